using System;
using System.Linq;
using System.Reflection;
using System.Text;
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
using BleWrapper.Ui.BasicCommands;
using DryIoc;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Ui.MVVM;
using Foundation.Locator.DryIoc;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Xunit;

namespace DebugUi.Tests
{
    /// <summary>
    /// BleWrapper.Ui's basic-commands page (the BLE wrapper's volume control) writes the volume of a
    /// simulated hearing aid of the Plugin.BLE stand-in through BleWrapper.Core's hearing system.
    /// </summary>
    public class BleWrapperUiTests
    {
        /// <summary>
        /// Same HiService ids as the other simulated aids. The Device Information ids below are the
        /// standard Bluetooth 0x180A service and 0x2A26 characteristic.
        /// </summary>
        private static readonly Guid HiService = Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid BasicControlCommand = Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid AdvancedControlCommand = Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid DeviceInformation = Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb");
        private static readonly Guid FirmwareRevision = Guid.Parse("00002a26-0000-1000-8000-00805f9b34fb");

        [Fact]
        public async Task VolumeSlider_WritesTheVolumeOfTheSimulatedHearingAid()
        {
            Register();
            var aid = ((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("Simulated left");
            var basic = aid.AddCharacteristic(HiService, BasicControlCommand, new byte[2]);
            aid.AddCharacteristic(HiService, AdvancedControlCommand, new byte[5]);
            // The firmware revision is given as UTF-8 text; the aids in the other tests expose no
            // Device Information service.
            aid.AddCharacteristic(DeviceInformation, FirmwareRevision, Encoding.UTF8.GetBytes("2.0.0"));
            var device = new BleDevice(aid) { Side = Side.Left };
            // Registration must come first, because connecting resolves from the locator that
            // Register initializes.
            Assert.True(await device.ConnectAsync(CancellationToken.None));
            var trackHelper = BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            var bleWrapper = new InternalBleWrapper(CrossBluetoothLE.Current, null, trackHelper)
            {
                SelectedHearingSystem = new BleHearingSystem(trackHelper, new BleHearingAid(device))
            };
            var viewModel = new BasicControlCommandViewModel(new FormsCommandFactoryService(new ErrorHandler()), bleWrapper)
            {
                LeftVolumeSliderValue = 12
            };

            await viewModel.VolumeLeftSliderFinished.ExecuteAsync(null);

            // Basic control command 0x04 (volume) with the position of slider step 12 of 16.
            Assert.Equal(new byte[] { 0x04, 16 - 12 }, basic.WrittenValues.Last());
        }

        /// <summary>The services BleWrapper.Core's BleWrapperBase registers for a hearing system, as BleStack.Tests sets them up.</summary>
        private static void Register()
        {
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
            // One proxy class serves all four interfaces, so a member-name match applies to
            // whichever interface declares it.
            locator.RegisterInstance<IOperatingSystemConnectionService>(DispatchProxy.Create<IOperatingSystemConnectionService, PhoneProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IBondingService, PhoneProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IDiscoveryInformation, PhoneProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IFapiCommandProtocol, PhoneProxy>());
        }

        /// <summary>Stand-in for the phone side (BleWrapper.Droid) and the FAPI protocol: manual connect through the adapter, nothing else.</summary>
        public class PhoneProxy : DispatchProxy
        {
            /// <summary>
            /// Property getters arrive as get_ names. Task&lt;bool&gt; is not typeof(Task), so
            /// RequestMtuAsync needs its own case. ConnectManuallyAsync expects (IBleDevice,
            /// CancellationToken) arguments. Other Task and void members complete without doing
            /// anything; every other member throws NotSupportedException.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
            {
                "ConnectManuallyAsync" => CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(((IBleDevice)args[0]).Device, default, (CancellationToken)args[1]),
                "RequestMtuAsync" => Task.FromResult(true),
                "get_SupportsAutoConnect" => false,
                _ when method.ReturnType == typeof(Task) => Task.CompletedTask,
                _ when method.ReturnType == typeof(void) => null,
                _ => throw new NotSupportedException(method.Name)
            };
        }
    }
}
