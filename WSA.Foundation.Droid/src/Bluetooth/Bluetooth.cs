using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Bluetooth.Abstractions;

namespace WSA.Foundation.Bluetooth.Droid
{
    /// <summary>
    /// Registers the Bluetooth services of the Android app.
    /// </summary>
    public static class Bluetooth
    {
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator locator)
        {
            serviceCollection.RegisterSingleton<IAdapter, BluetoothAdapterService>();
        }
    }
}
