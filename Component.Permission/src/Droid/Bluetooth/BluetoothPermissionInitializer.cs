using Component.Permission.Abstractions.Bluetooth;
using Foundation.Core.BusinessLayer.Locator;

namespace Component.Permission.Droid.Bluetooth
{
    /// <summary>
    /// Registers the Android Bluetooth permission of the permission component.
    /// </summary>
    public static class BluetoothPermissionInitializer
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IBluetoothPermissionManager, BluetoothPermissionManager>();
        }
    }
}
