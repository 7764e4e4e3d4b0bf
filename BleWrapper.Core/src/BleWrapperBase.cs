/*
 * Sets up the wrapper's services in the container and sends the BLE plugin's trace output into the
 * app log. InitBase first registers the discovery, preparation, adapter and tracking services with
 * RegisterSingleton. It then adds the plugin's current adapter object as an instance and registers
 * parsers, protocols and helpers, mostly with plain Register. It ends by installing the trace
 * hook. LogBlePlugin(string, object[]) receives each plugin trace call, flattens its arguments and
 * writes the message to Log.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Adapter;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Discovery;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattAccess.Gap;
using BleWrapper.Core.Internals.LowLevel;
using BleWrapper.Core.Internals.Manager.AcousticAddressManager;
using BleWrapper.Core.Internals.Manager.BondingTableManager;
using BleWrapper.Core.Internals.Manager.ConfigurationManager;
using BleWrapper.Core.Internals.Manager.FapiServiceManager;
using BleWrapper.Core.Internals.Manager.FitBitDataManager;
using BleWrapper.Core.Internals.Manager.ProtocolsManager;
using BleWrapper.Core.Internals.Manager.StreamingManager;
using BleWrapper.Core.Internals.Prepare;
using BleWrapper.Core.Internals.Tracking;
using BleWrapper.Core.Utilities;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using System;
using System.Text;

namespace BleWrapper.Core
{
    internal static class BleWrapperBase
    {
        public static void InitBase(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.RegisterSingleton<IBleDiscovery, BleDiscovery>();
            serviceCollection.RegisterSingleton<IDiscoveryInformation, DiscoveryInformation>();
            serviceCollection.RegisterSingleton<IPrepareManager, PrepareManager>();
            serviceCollection.RegisterSingleton<IFapiCommunicationFactory, FapiCommunicationFactory>();
            serviceCollection.RegisterSingleton<IBleAdapter, BleAdapter>();
            serviceCollection.RegisterSingleton<IBleTrackHelper, BleTrackHelper>();

            // CrossBluetoothLE.Current is Plugin.BLE's static IBluetoothLE entry point, so
            // RegisterInstance hands every resolver that one existing adapter object.
            var bleAdapter = CrossBluetoothLE.Current;
            serviceCollection.RegisterInstance(bleAdapter);


            // The types from here on are mostly added with Register rather than RegisterSingleton,
            // unlike the block above.
            serviceCollection.Register<IAdvertisingDataParser, AdvertisingDataParser>();
            serviceCollection.Register<IGattVersionConverter, GattVersionConverter>();
            serviceCollection.Register<ISerialNumberParser, SerialNumberParser>();
            serviceCollection.Register<IStreamingSourceParser, StreamingSourceParser>();
            serviceCollection.Register<IActiveProgramInfoProtocol, ActiveProgramInfoProtocol>();
            serviceCollection.Register<IFapiCommandProtocol, FapiCommandProtocol>();
            serviceCollection.Register<IAdvancedCommandProtocol, AdvancedCommandProtocol>();
            serviceCollection.Register<IBasicCommandProtocol, BasicCommandProtocol>();
            serviceCollection.Register<IRandomArcAddressProvider, RandomArcAddressProvider>();
            serviceCollection.Register<ITaskHelper, TaskHelper>();
            serviceCollection.Register<IHiTypeParser, HiTypeParser>();
            // UnknownStepCallback is registered once under both listed interfaces,
            // IUndefinedParameterNotifier and FapiAccessLayer.IUnknownStepCallback.
            serviceCollection.RegisterManySingleton<UnknownStepCallback>(new Type[] { typeof(IUndefinedParameterNotifier), typeof(FapiAccessLayer.IUnknownStepCallback) });
            serviceCollection.Register<IBondingTableParser, BondingTableParser>();
            serviceCollection.RegisterSingleton<IConfigFileReader, ConfigFileReader>();
            serviceCollection.RegisterSingleton<IConfigFileParser, ConfigFileParser>();
            serviceCollection.RegisterSingleton<IGapService, GapService>();
            serviceCollection.RegisterSingleton<IGattDiscoveryService, GattDiscoveryService>();
            serviceCollection.Register<IFitBitDataReader, FitBitDataReader>();
            serviceCollection.Register<IFitBitDataParser, FitBitDataParser>();
            serviceCollection.RegisterSingleton<IHearingSystemUtils, HearingSystemUtilsNonStatic>();
            serviceCollection.RegisterSingleton<IBleWrapper, Internals.InternalBleWrapper>();
            // Runs after all registrations. A second InitBase call just assigns the same hook
            // again.
            LogBlePlugin();
        }

        private static void LogBlePlugin()
        {
            // The method group binds to the (string, params object[]) overload, the one matching
            // the delegate type. Assigning replaces any hook set earlier rather than adding to it.
            Trace.TraceImplementation = LogBlePlugin;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S3900:Parameters to \'public\' methods should be validated for nullness", Justification = "The validation would make no sense, as there's no real value for a case where the devices starts.")]
        private static void LogBlePlugin(string message, params object[] args)
        {
            // Each argument is followed by a semicolon, e.g. args { 3, "x" } gives "3;x;". With
            // null or empty args the builder stays empty and the log line ends in "Args = ".
            var argsString = new StringBuilder();
            if (args != null && args.Length > 0)
            {
                foreach (var arg in args)
                    argsString.Append($"{arg};");
            }

            // Being called on each advertising reception...
            if (message.Contains("Adv rec"))
                return;

            // The "[BLEPlugin]" prefix marks lines that come from the plugin's own tracing rather
            // than from the wrapper.
            Log.Message($"[BLEPlugin] {message}; Args = {argsString}");

        }
    }
}
