/*
 * Wires the protocol's core services into a caller-supplied service collection, binding each
 * interface to one implementation as a singleton, so every consumer resolving an interface shares
 * one instance.
 */
using Foundation.Core.BusinessLayer.Locator;
using FapiProtocol.Core.Internals;
using FapiProtocol.Core.Internals.Accessory;
using FapiProtocol.Core.Internals.Logging;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiProtocol.Core.Contracts;

namespace FapiProtocol.Core
{
    internal static class FapiProtocolBase
    {
        public static void RegisterCoreClasses(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.RegisterSingleton<IFapiProtocolTrackHelper, FapiProtocolTrackHelper>();
            serviceCollection.RegisterSingleton<IFapiAccessoryArgsFactory, FapiAccessoryArgsFactory>();

            serviceCollection.RegisterSingleton<IFapiCommunicationFactory, FapiCommunicationFactory>();


            #region serializer

            // The function factory and error code parser form the serializer group, set apart by
            // the region from the tracking, accessory and communication services above.
            serviceCollection.RegisterSingleton<IFapiProtocolFunctionFactory, FapiProtocolFunctionFactory>();
            serviceCollection.RegisterSingleton<IFapiErrorCodeParser, FapiErrorCodeParser>();

            #endregion
        }
    }
}
