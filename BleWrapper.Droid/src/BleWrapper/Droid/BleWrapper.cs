/*
 * Registers the Android Bluetooth wrapper with a service collection. The shared base services are
 * set up first, then the FapiProtocol layer, and then the Android adapter, bonding, discovery and
 * operating-system connection services as singletons.
 */
using Foundation.Core.BusinessLayer.Locator;
using BleWrapper.Core;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Droid.Services;
using FapiProtocol.Droid;

namespace BleWrapper.Droid
{
    public static class BleWrapper
    {
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            BleWrapperBase.InitBase(serviceCollection);

            FapiProtocol.Droid.FapiProtocol.Init(serviceCollection);

            serviceCollection.RegisterSingleton<IAdapterService, AdapterService>();
            serviceCollection.RegisterSingleton<IBondingService, BondingService>();
            serviceCollection.RegisterSingleton<IDiscoveryService, DiscoveryService>();
            serviceCollection.RegisterSingleton<IOperatingSystemConnectionService, OperatingSystemConnectionService>();
        }
    }
}
