/*
 * Runs HiCommands through BleWrapper.Core's BLE stack against simulated aids. RegisterServices
 * builds a fresh DryIoc locator with the services the stack resolves. It fills the services these
 * tests never reach with proxies that throw, and wires the FAPI communication factory with
 * FapiRequestTests' client keys; FapiMigrationTests calls it too. The volume test connects one aid
 * and installs an InternalBleWrapper with that aid as the selected hearing system, so
 * FapiHiCommandExecution writes through it. The basic-command test sends one volume command to a
 * disconnected left aid and a connected right aid, and checks that each ear gets its own result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Discovery;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattAccess.Gap;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Internals.LowLevel;
using BleWrapper.Core.Internals.Manager.ProtocolsManager;
using BleWrapper.Core.Internals.Tracking;
using BleWrapper.Core.Models;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.CommandFactory;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using DryIoc;
using Fapi.Core.Internals.BasicHiCommand;
using FapiProtocol.Core.Internals.Accessory;
using FapiProtocol.Core.Internals.Logging;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Locator.DryIoc;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Xunit;
using EnumEarSide = Foundation.Core.BusinessLayer.Configuration.EnumEarSide;
using BleFapiCommunicationFactory = BleWrapper.Core.Internals.Manager.FapiServiceManager.FapiCommunicationFactory;
using ProtocolFapiCommunicationFactory = FapiProtocol.Core.Internals.FapiCommunicationFactory;

namespace Fapi.Tests
{
    /// <summary>
    /// BluetoothLE.Fapi.Core's execution as the program runs it (UseBleWrapperForExecution): the selected hearing system
    /// of BleWrapper.Core's BLE stack opens and authenticates the FAPI session and writes the request.
    /// </summary>
    [Collection("FapiRepository")]
    public class FapiOverBleStackTests
    {
        [Fact]
        public async Task SetVolumeIsWrittenThroughTheSelectedHearingSystem()
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var device = adapter.AddSimulatedHearingAid("left");
            // Answers the FAPI traffic on this device and records authentication, rejected
            // requests and received commands for the assertions.
            var aid = new SimulatedFapiHearingAid(device);
            var locator = RegisterServices();
            var bleDevice = new BleDevice(device) { Side = Side.Left };
            Assert.True(await bleDevice.ConnectAsync(CancellationToken.None));
            var trackHelper = BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            // The wrapper shares the track helper instance the locator holds, so the wrapper and
            // the services resolved from the locator use the same one.
            var bleWrapper = new InternalBleWrapper(CrossBluetoothLE.Current, null, trackHelper)
            {
                SelectedHearingSystem = new BleHearingSystem(trackHelper, new BleHearingAid(bleDevice))
            };
            // The execution below gets null for everything but the factory, so the write reaches
            // the aid through this registered wrapper and its selected hearing system.
            locator.RegisterInstance<IBleWrapper>(bleWrapper);
            // Set before the AidParStore is created, because it copies this list when constructed;
            // UserConfigurableFeatures 2.5 is the only service it knows here.
            FapiRepository.AvailableFapiServices = new[] { new FapiServiceDto("UserConfigurableFeatures", 35, new Version(2, 5)) };
            var factory = new FapiHiCommandFactory();
            new FapiHiCommandFactoryRegistration(new FapiOverBleTests.AidParStore(), factory).RegisterFapiCommands();
            var execution = new FapiHiCommandExecution(factory, null, null, null, null);
            var processed = new List<HiCommandProcessedArgs<object>>();

            await execution.ExecuteHiCommandAsync(new HiCommandArgs<object>
            {
                HiCommand = { new VolumeHiCommand(EnumEarSide.Left, 4, SoundIndicator.Beep) },
                HiCommandProcessedCallback = processed.Add
            });

            Assert.True(aid.Authenticated);
            Assert.Equal(0, aid.RejectedRequests);
            // One command, with arguments 11 and 0: the volume position 15 - 4 = 11 and the beep
            // indicator.
            Assert.Equal(new uint[] { 11, 0 }, Assert.Single(aid.Commands).Arguments);
            Assert.True(Assert.Single(processed).CompletionSuccessful);
            // The result carries the position 11 that was written, not the requested volume 4.
            Assert.Equal(11, processed[0].CommandResultValue);
        }

        /// <summary>The services BleWrapper.Core's hearing system resolves, as BleWrapperBase and FapiProtocolBase register them.</summary>
        internal static DryIocLocatorAdapter RegisterServices()
        {
            // Each call makes a new container and makes it current through BasicLocator, so
            // registrations from earlier tests do not carry over.
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            locator.RegisterInstance(CrossBluetoothLE.Current);
            locator.RegisterInstance<IBleTrackHelper>(new BleTrackHelper(new EnvironmentInfoProvider(), null));
            // Plain Register gives a new instance on each resolve, while the GATT discovery, GAP
            // and lifecycle services below are singletons shared by all who resolve them.
            locator.Register<ITaskHelper, TaskHelper>();
            locator.RegisterSingleton<IGattDiscoveryService, GattDiscoveryService>();
            locator.RegisterSingleton<IGapService, GapService>();
            locator.RegisterSingleton<ILifecycleManager, LifecycleManager>();
            locator.Register<IActiveProgramInfoProtocol, ActiveProgramInfoProtocol>();
            locator.Register<IAdvancedCommandProtocol, AdvancedCommandProtocol>();
            locator.Register<IBasicCommandProtocol, BasicCommandProtocol>();
            locator.Register<IGattVersionConverter, GattVersionConverter>();
            locator.RegisterInstance<IOperatingSystemConnectionService>(new PhoneConnectionService());
            // the Android bonding and discovery services (BleWrapper.Droid) and BleWrapper.Core's own FAPI protocol: not asked here
            locator.RegisterInstance(DispatchProxy.Create<IBondingService, NotSupportedProxy>());
            // Proxies made from NotSupportedProxy satisfy the registrations and fail loudly if any
            // of these services is called.
            locator.RegisterInstance(DispatchProxy.Create<IDiscoveryInformation, NotSupportedProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IFapiCommandProtocol, NotSupportedProxy>());
            // The same keys object fills both provider positions of the accessory factory, so
            // certificate and key come from one source.
            var keys = new FapiRequestTests.ClientKeys();
            var accessory = new FapiAccessoryArgsFactory(keys, new EcdsaCalculation(), new DiffieHellmanCalculation(), keys, new HmacCalculation());
            // BleWrapper.Core's factory wraps the FAPI protocol's own factory; the using aliases
            // at the top tell the two same-named classes apart.
            locator.RegisterInstance<IFapiCommunicationFactory>(new BleFapiCommunicationFactory(
                new ProtocolFapiCommunicationFactory(accessory, new FapiProtocolTrackHelper(new FapiProtocol.Core.Internals.FapiErrorCodeParser()))));
            Options.SetRandomId(new byte[] { 1, 2, 3, 4, 5, 6 });
            return locator;
        }

        /// <summary>
        /// Every call on a proxy of this type throws NotSupportedException carrying the called
        /// method's name, so an unexpected use of a service fails with that name in the message.
        /// </summary>
        public class NotSupportedProxy : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => throw new NotSupportedException(targetMethod?.Name);
        }

        /// <summary>Stand-in for the phone's connection service: no auto connect, the MTU stays as it is.</summary>
        private sealed class PhoneConnectionService : IOperatingSystemConnectionService
        {
            /// <summary>
            /// Left false unless someone sets it.
            /// </summary>
            public bool SupportsAutoConnect { get; set; }
            /// <summary>
            /// Connects through the simulated adapter with default connection parameters, honouring
            /// the cancellation token.
            /// </summary>
            public Task ConnectManuallyAsync(IBleDevice bleDevice, CancellationToken cancellationToken) =>
                CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(bleDevice.Device, default, cancellationToken);
            public Task WaitForHearingAidProfileToBeReconnected(Guid id, CancellationToken cancellationToken) => Task.CompletedTask;
            public void CloseGatt(IBleDevice bleDevice) { }
            public void AddErrorDescription(DeviceErrorEventArgs errorEventArgs) { }
            public Task<bool> RequestMtuAsync(IBleDevice bleDevice, CancellationToken cancellationToken) => Task.FromResult(true);
            public void ForceDisconnect(IBleDevice bleDevice) => CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(bleDevice.Device);
            public Task WorkaroundAshBondingIssue(IBleDevice bleDevice) => Task.CompletedTask;
        }

        [Fact]
        public async Task ABasicCommandToBothEarsReportsEachEarByItsOwnWrite()
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            RegisterServices();
            var left = new BleDevice(adapter.AddSimulatedHearingAid("basic left")) { Side = Side.Left }; // not connected: its write fails
            var rightDevice = adapter.AddSimulatedHearingAid("basic right");
            // Only the right aid gets the basic control characteristic under the HI service, and
            // its written values are what the test counts.
            var basicControl = rightDevice.AddCharacteristic(Guid.Parse(HiService.Id1), Guid.Parse(BasicControlCommand.Id1));
            var right = new BleDevice(rightDevice) { Side = Side.Right };
            Assert.True(await right.ConnectAsync(CancellationToken.None));
            var processed = new List<HiCommandProcessedArgs<object>>();

            // One VolumeHiCommand names both aids; the execution writes to each ear on its own and
            // calls back once per ear.
            await new BasicHiCommandExecution(new BasicHiCommandFactory()).ExecuteHiCommandAsync(new HiCommandArgs<object>
            {
                HiCommand = { new VolumeHiCommand(new BleHearingAid(left), new BleHearingAid(right), 4, SoundIndicator.Beep) },
                HiCommandProcessedCallback = processed.Add
            });

            // Only the connected right aid's characteristic receives a write.
            Assert.Single(basicControl.WrittenValues);
            // Results are told apart by ProcessedEarSide, not by callback order.
            Assert.False(processed.Single(p => p.ProcessedEarSide == EnumEarSide.Left).CompletionSuccessful);
            Assert.True(processed.Single(p => p.ProcessedEarSide == EnumEarSide.Right).CompletionSuccessful);
        }
    }
}
