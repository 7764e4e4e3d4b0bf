/*
 * Builds one connected simulated left hearing aid for the component tests and returns the
 * BleWrapper.Core wrapper that has it selected. ConnectAsync first resets the global locator with
 * the services the wrapper needs. It then adds the aid's characteristics and hooks the advanced
 * control characteristic so frame requests are answered from the given FIT packets. Finally it
 * connects the aid through BleDevice and wraps it in a hearing system. The FIT packets are served
 * in order, and a packet counter captured by the handler persists across requests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Discovery;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattAccess.Gap;
using BleWrapper.Core.Internals.LowLevel;
using BleWrapper.Core.Internals.Manager.FitBitDataManager;
using BleWrapper.Core.Internals.Manager.ProtocolsManager;
using BleWrapper.Core.Internals.Tracking;
using BleWrapper.Core.Models;
using DryIoc;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Locator.DryIoc;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Components.Tests
{
    /// <summary>
    /// One simulated left hearing aid of the Plugin.BLE stand-in, connected through BleWrapper.Core's GAP service
    /// and selected in BleWrapper.Core's BLE wrapper. Its firmware answers each FIT frame request written to the
    /// advanced control command with that frame of its FIT packet on the FB4H data characteristic.
    /// </summary>
    internal sealed class SimulatedHearingAid
    {
        private static readonly Guid HiServiceId = Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid BasicControlCommandId = Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid AdvancedControlCommandId = Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid ActiveProgramInfoId = Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid Fb4HDataId = Guid.Parse("c8f73c59-21b2-45b8-87f8-bd49a13eff49");

        public IBleWrapper BleWrapper { get; private set; }

        /// <summary>
        /// Connects an aid whose active program info says FIT packets are ready; it hands them over
        /// one after the other. A packet: 15 records (own voice, wind | quiet, car | music, noise |
        /// speech in noise, speech in quiet | max level | mean level, levels in half dB) and the
        /// 3-byte operation time.
        /// </summary>
        public static async Task<SimulatedHearingAid> ConnectAsync(params byte[][] fitPackets)
        {
            // Index of the packet being served; the handler below captures it and advances it.
            var current = 0;
            // Must run before the lookups below, since the wrapper resolves its services from the
            // locator set here.
            RegisterServices();
            var aid = ((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("Simulated left");
            aid.AddCharacteristic(HiServiceId, BasicControlCommandId, new byte[2]);
            var advanced = aid.AddCharacteristic(HiServiceId, AdvancedControlCommandId, new byte[5]);
            var activeProgramInfo = new byte[20];
            // Fixed bytes of the active program info value; the remaining bytes stay zero.
            activeProgramInfo[0] = 0x30;
            activeProgramInfo[4] = 0x05;
            activeProgramInfo[5] = 0x01;
            aid.AddCharacteristic(HiServiceId, ActiveProgramInfoId, activeProgramInfo);
            var fb4H = aid.AddCharacteristic(HiServiceId, Fb4HDataId, new byte[20]);

            // Updates are started before the handler is attached, so each write to this
            // characteristic raises ValueUpdated.
            await advanced.StartUpdatesAsync();
            advanced.ValueUpdated += (o, e) =>
            {
                var request = e.Characteristic.Value;
                // Only 5-byte writes that begin with 0x27, 0x09 count as FIT frame requests; any
                // other write is ignored.
                if (request.Length == 5 && request[0] == 0x27 && request[1] == 0x09)
                {
                    var frame = request[4];
                    // The reply is the frame number followed by that frame's slice of the packet:
                    // 19 bytes from offset frame*19, or 17 for frame 4. For example, frame 2 gives
                    // bytes 38 to 56, and frame 4 gives bytes 76 to 92, so frames 0 to 4 cover a
                    // 93-byte packet.
                    fb4H.SetValue(new[] { frame }.Concat(fitPackets[current].Skip(frame * 19).Take(frame == 4 ? 17 : 19)).ToArray());
                    // After frame 4 the next packet is served, except for the last packet, which
                    // is served again on later requests.
                    if (frame == 4 && current < fitPackets.Length - 1)
                    {
                        current++;
                    }
                }
            };

            var bleDevice = new BleDevice(aid) { Side = Side.Left };
            // The aid is connected through BleDevice, which uses the GAP service registered above;
            // a failed connection throws instead of returning an unusable aid.
            if (!await bleDevice.ConnectAsync(CancellationToken.None))
            {
                throw new InvalidOperationException("The simulated hearing aid did not connect.");
            }

            // This is the same BleTrackHelper instance registered in RegisterServices.
            var trackHelper = BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            var bleWrapper = new InternalBleWrapper(CrossBluetoothLE.Current, null, trackHelper)
            {
                SelectedHearingSystem = new BleHearingSystem(trackHelper, new BleHearingAid(bleDevice))
            };
            return new SimulatedHearingAid { BleWrapper = bleWrapper };
        }

        private static void RegisterServices()
        {
            // Each call builds a new container and makes it global, so registrations from a
            // previous ConnectAsync are dropped.
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            locator.RegisterInstance(CrossBluetoothLE.Current);
            locator.RegisterInstance<IBleTrackHelper>(new BleTrackHelper(new EnvironmentInfoProvider(), null));
            locator.Register<ITaskHelper, TaskHelper>();
            locator.RegisterSingleton<IGattDiscoveryService, GattDiscoveryService>();
            locator.RegisterSingleton<IGapService, GapService>();
            locator.RegisterSingleton<ILifecycleManager, LifecycleManager>();
            locator.Register<IActiveProgramInfoProtocol, ActiveProgramInfoProtocol>();
            locator.Register<IAdvancedCommandProtocol, AdvancedCommandProtocol>();
            locator.Register<IBasicCommandProtocol, BasicCommandProtocol>();
            locator.Register<IGattVersionConverter, GattVersionConverter>();
            locator.Register<IFitBitDataReader, FitBitDataReader>();
            locator.Register<IFitBitDataParser, FitBitDataParser>();
            // Stand-ins: the Android connection/bonding services (BleWrapper.Droid) and the FAPI protocol, which does not build yet.
            locator.RegisterInstance<IOperatingSystemConnectionService>(new PhoneConnectionService());
            // Any call on these three services throws NotSupportedException naming the method, so
            // a test that reaches them fails at once.
            locator.RegisterInstance(NotSupported<IBondingService>());
            locator.RegisterInstance(NotSupported<IDiscoveryInformation>());
            locator.RegisterInstance(NotSupported<IFapiCommandProtocol>());
        }

        private static T NotSupported<T>() where T : class => DispatchProxy.Create<T, NotSupportedProxy>();

        public class NotSupportedProxy : DispatchProxy
        {
            /// <summary>
            /// The method name is read with ?., so a null MethodInfo still yields an exception.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                throw new NotSupportedException(targetMethod?.Name);
        }

        /// <summary>Stand-in for the phone's connection service: no auto connect, the MTU stays as it is.</summary>
        private sealed class PhoneConnectionService : IOperatingSystemConnectionService
        {
            /// <summary>
            /// Defaults to false; the wrapper can still set it.
            /// </summary>
            public bool SupportsAutoConnect { get; set; }
            public Task ConnectManuallyAsync(IBleDevice bleDevice, CancellationToken cancellationToken) =>
                CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(bleDevice.Device, default, cancellationToken);
            public Task WaitForHearingAidProfileToBeReconnected(Guid id, CancellationToken cancellationToken) => Task.CompletedTask;
            public void CloseGatt(IBleDevice bleDevice) { }
            public void AddErrorDescription(DeviceErrorEventArgs errorEventArgs) { }
            /// <summary>
            /// Reports success without changing the MTU.
            /// </summary>
            public Task<bool> RequestMtuAsync(IBleDevice bleDevice, CancellationToken cancellationToken) => Task.FromResult(true);
            /// <summary>
            /// The disconnect task is not awaited.
            /// </summary>
            public void ForceDisconnect(IBleDevice bleDevice) => CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(bleDevice.Device);
            public Task WorkaroundAshBondingIssue(IBleDevice bleDevice) => Task.CompletedTask;
        }
    }
}
