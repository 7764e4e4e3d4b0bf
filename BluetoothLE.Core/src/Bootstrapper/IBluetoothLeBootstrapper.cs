/*
 * Contract for registering the BLE module, either through a full locator or through a separate
 * service collection and locator.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Core.BusinessLayer.Bootstrapper
{
    public interface IBluetoothLeBootstrapper
    {
        void RegisterBluetoothLeClasses(ILocator locator);

        void RegisterBluetoothLeClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator);
    }
}
