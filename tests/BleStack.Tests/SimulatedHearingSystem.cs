/*
 * Builds a connected BleHearingSystem over simulated Plugin.BLE aids for the manager tests. Every
 * connect first gives BasicLocator a new DryIoc container holding the services BleWrapper.Core
 * resolves. It then adds an aid with a basic control command, an advanced control command and an
 * active program info characteristic under one service, connects it through BleDevice and wraps it
 * in BleHearingAid. Callers get the simulated characteristics back so they can inspect what the
 * managers wrote. Services the tests never reach are DispatchProxy objects, and every call on them
 * throws NotSupportedException.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Discovery;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattAccess.Gap;
using BleWrapper.Core.Internals.LowLevel;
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

namespace BleStack.Tests
{
    /// <summary>
    /// One simulated left hearing aid (or a left and right pair) of the Plugin.BLE stand-in, connected through BleWrapper.Core's GAP service
    /// and wrapped in BleWrapper.Core's hearing system, with the services BleWrapperBase registers.
    /// </summary>
    internal sealed class SimulatedHearingSystem
    {
        // GATT ids as BleWrapper.Core's GattServices name them (HiService, Basic and Advanced Control Command, Active Program Info v2 and v1).
        public static readonly Guid HiServiceId = Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49");
        public static readonly Guid BasicControlCommandId = Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49");
        public static readonly Guid AdvancedControlCommandId = Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49");
        public static readonly Guid ActiveProgramInfoId = Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49");
        public static readonly Guid ActiveProgramInfoV1Id = Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864");

        /// <summary>
        /// Records each value written to it; tests compare WrittenValues against the expected
        /// command bytes.
        /// </summary>
        public SimulatedCharacteristic BasicControlCommand { get; }
        public SimulatedCharacteristic AdvancedControlCommand { get; }
        public SimulatedCharacteristic ActiveProgramInfo { get; }
        /// <summary>The right aid's basic control command, when connected as a pair.</summary>
        public SimulatedCharacteristic RightBasicControlCommand { get; private init; }
        /// <summary>
        /// Built over the already connected aids, with the track helper taken from the container
        /// that RegisterServices filled.
        /// </summary>
        internal BleHearingSystem HearingSystem { get; }

        /// <summary>
        /// The constructor is private, so instances come only from ConnectAsync and
        /// ConnectPairAsync; RightBasicControlCommand stays null unless ConnectPairAsync sets it.
        /// </summary>
        private SimulatedHearingSystem(SimulatedCharacteristic basic, SimulatedCharacteristic advanced,
            SimulatedCharacteristic activeProgramInfo, BleHearingSystem hearingSystem)
        {
            BasicControlCommand = basic;
            AdvancedControlCommand = advanced;
            ActiveProgramInfo = activeProgramInfo;
            HearingSystem = hearingSystem;
        }

        public static async Task<SimulatedHearingSystem> ConnectAsync(byte[] activeProgramInfo, Guid? activeProgramInfoId = null)
        {
            // Runs first so the locator already holds its services when the aid connects and when
            // the track helper is resolved below.
            RegisterServices();
            // Without an explicit id, the aid exposes the v2 active program info characteristic.
            var (device, basic, advanced, info) = await ConnectAidAsync("Simulated left", Side.Left, activeProgramInfoId ?? ActiveProgramInfoId, activeProgramInfo);

            var trackHelper = BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            return new SimulatedHearingSystem(basic, advanced, info, new BleHearingSystem(trackHelper, new BleHearingAid(device)));
        }

        /// <summary>A left and a right aid in one hearing system, each with its own active program info version.</summary>
        public static async Task<SimulatedHearingSystem> ConnectPairAsync(Guid leftActiveProgramInfoId, Guid rightActiveProgramInfoId)
        {
            RegisterServices();
            // Both aids start with an all-zero 20-byte active program info, because the pair test
            // checks only writes.
            var left = await ConnectAidAsync("Simulated left", Side.Left, leftActiveProgramInfoId, new byte[20]);
            var right = await ConnectAidAsync("Simulated right", Side.Right, rightActiveProgramInfoId, new byte[20]);

            var trackHelper = BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            return new SimulatedHearingSystem(left.Basic, left.Advanced, left.Info,
                new BleHearingSystem(trackHelper, new BleHearingAid(left.Device), new BleHearingAid(right.Device)))
            {
                // Only the right aid's basic control command is kept; its advanced and active
                // program info characteristics are not exposed.
                RightBasicControlCommand = right.Basic
            };
        }

        private static async Task<(BleDevice Device, SimulatedCharacteristic Basic, SimulatedCharacteristic Advanced, SimulatedCharacteristic Info)> ConnectAidAsync(
            string name, Side side, Guid activeProgramInfoId, byte[] activeProgramInfo)
        {
            var adapter = (SimulatedAdapter)CrossBluetoothLE.Current.Adapter;
            var aid = adapter.AddSimulatedHearingAid(name);
            // Starting values of 2 and 5 bytes match the lengths of the basic and advanced
            // commands the tests expect.
            var basic = aid.AddCharacteristic(HiServiceId, BasicControlCommandId, new byte[2]);
            var advanced = aid.AddCharacteristic(HiServiceId, AdvancedControlCommandId, new byte[5]);
            var info = aid.AddCharacteristic(HiServiceId, activeProgramInfoId, activeProgramInfo);

            // The side is set before connecting, so the wrapped aid is left or right from the
            // start.
            var bleDevice = new BleDevice(aid) { Side = side };
            // A failed connect throws, so a test stops in setup instead of asserting against an
            // unconnected aid.
            if (!await bleDevice.ConnectAsync(CancellationToken.None))
            {
                throw new InvalidOperationException("The simulated hearing aid did not connect.");
            }
            return (bleDevice, basic, advanced, info);
        }

        private static void RegisterServices()
        {
            // Each call builds a new container, so instances registered for one test's aids are
            // not carried into the next.
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            locator.RegisterInstance(CrossBluetoothLE.Current);
            // The track helper is registered as a single instance, which the connect methods also
            // resolve directly.
            locator.RegisterInstance<IBleTrackHelper>(new BleTrackHelper(new EnvironmentInfoProvider(), null));
            locator.Register<ITaskHelper, TaskHelper>();
            locator.RegisterSingleton<IGattDiscoveryService, GattDiscoveryService>();
            locator.RegisterSingleton<IGapService, GapService>();
            locator.RegisterSingleton<ILifecycleManager, LifecycleManager>();
            locator.Register<IActiveProgramInfoProtocol, ActiveProgramInfoProtocol>();
            locator.Register<IAdvancedCommandProtocol, AdvancedCommandProtocol>();
            locator.Register<IBasicCommandProtocol, BasicCommandProtocol>();
            locator.Register<IGattVersionConverter, GattVersionConverter>();
            // Stand-ins: the Android connection/bonding services (BleWrapper.Droid) and the FAPI protocol, which does not build yet.
            locator.RegisterInstance<IOperatingSystemConnectionService>(new PhoneConnectionService());
            // Any member call on these three proxies throws NotSupportedException carrying the
            // method name, so a path that reaches one fails with a readable message.
            locator.RegisterInstance(NotSupported<IBondingService>());
            locator.RegisterInstance(NotSupported<IDiscoveryInformation>());
            locator.RegisterInstance(NotSupported<IFapiCommandProtocol>());
        }

        /// <summary>
        /// DispatchProxy.Create needs T to be an interface and the proxy type to be non-sealed with
        /// a public parameterless constructor, which NotSupportedProxy meets.
        /// </summary>
        private static T NotSupported<T>() where T : class => DispatchProxy.Create<T, NotSupportedProxy>();

        public class NotSupportedProxy : DispatchProxy
        {
            /// <summary>
            /// The null-conditional keeps the throw working even when no method is passed, leaving
            /// the message empty.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                throw new NotSupportedException(targetMethod?.Name);
        }

        /// <summary>Stand-in for the phone's connection service: no auto connect, the MTU stays as it is.</summary>
        private sealed class PhoneConnectionService : IOperatingSystemConnectionService
        {
            /// <summary>
            /// Stays false unless set, so callers see no auto connect support.
            /// </summary>
            public bool SupportsAutoConnect { get; set; }
            /// <summary>
            /// Connects through the adapter with default connection parameters and the caller's
            /// cancellation token.
            /// </summary>
            public Task ConnectManuallyAsync(IBleDevice bleDevice, CancellationToken cancellationToken) =>
                CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(bleDevice.Device, default, cancellationToken);
            /// <summary>
            /// The reconnect wait completes at once; the GATT close, error description and bonding
            /// workaround members here do nothing.
            /// </summary>
            public Task WaitForHearingAidProfileToBeReconnected(Guid id, CancellationToken cancellationToken) => Task.CompletedTask;
            public void CloseGatt(IBleDevice bleDevice) { }
            public void AddErrorDescription(DeviceErrorEventArgs errorEventArgs) { }
            /// <summary>
            /// Reports success without negotiating, leaving the MTU as it is.
            /// </summary>
            public Task<bool> RequestMtuAsync(IBleDevice bleDevice, CancellationToken cancellationToken) => Task.FromResult(true);
            /// <summary>
            /// Starts the adapter disconnect without waiting for it to finish, since the method
            /// returns void.
            /// </summary>
            public void ForceDisconnect(IBleDevice bleDevice) => CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(bleDevice.Device);
            public Task WorkaroundAshBondingIssue(IBleDevice bleDevice) => Task.CompletedTask;
        }
    }
}
