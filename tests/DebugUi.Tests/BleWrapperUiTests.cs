/*
 * Runs BleWrapper.Ui view models against hearing systems built inside the tests. The volume test
 * registers BleWrapper.Core services in a new DryIoc locator, connects a simulated aid that
 * exposes the characteristics the hearing system reads, and checks the bytes the slider command
 * writes. The other two tests need no Bluetooth: SilentHearingSystemProxy answers for the wrapper,
 * the hearing system and its managers and aids, so a test can raise their events by hand or let
 * every call time out. The volume and program info tests each initialize the static BasicLocator
 * with a new container, so no registrations carry over between them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Discovery;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattAccess.Gap;
using BleWrapper.Core.Internals.LowLevel;
using BleWrapper.Core.Internals.Manager.ProtocolsManager;
using BleWrapper.Core.Internals.Tracking;
using BleWrapper.Core.Models;
using BleWrapper.Ui.BasicCommands;
using BleWrapper.Ui.ReadFailure;
using BluetoothLE.Ui.DeviceInformation;
using DryIoc;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.BusinessLayer.MetaInformation;
using Foundation.Core.Models;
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
        /// The GATT service and characteristic ids the simulated aid exposes; the last two use the
        /// standard Bluetooth base UUID.
        /// </summary>
        private static readonly Guid HiService = Guid.Parse("c8f7d5ad-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid BasicControlCommand = Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid AdvancedControlCommand = Guid.Parse("c8f74ffb-21b2-45b8-87f8-bd49a13eff49");
        private static readonly Guid DeviceInformation = Guid.Parse("0000180a-0000-1000-8000-00805f9b34fb");
        private static readonly Guid FirmwareRevision = Guid.Parse("00002a26-0000-1000-8000-00805f9b34fb");

        [Fact]
        public async Task VolumeSlider_WritesTheVolumeOfTheSimulatedHearingAid()
        {
            // Register must run first, since the track helper is resolved from the locator it
            // fills.
            Register();
            // The cast works only if the platform adapter in this test build is the
            // SimulatedAdapter.
            var aid = ((SimulatedAdapter)CrossBluetoothLE.Current.Adapter).AddSimulatedHearingAid("Simulated left");
            // Starts at two zero bytes; the characteristic records every value written, which the
            // assert reads.
            var basic = aid.AddCharacteristic(HiService, BasicControlCommand, new byte[2]);
            aid.AddCharacteristic(HiService, AdvancedControlCommand, new byte[5]);
            aid.AddCharacteristic(DeviceInformation, FirmwareRevision, Encoding.UTF8.GetBytes("2.0.0"));
            var device = new BleDevice(aid) { Side = Side.Left };
            // The connection must succeed before the hearing system is built on this device.
            Assert.True(await device.ConnectAsync(CancellationToken.None));
            var trackHelper = BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            // The wrapper gets the platform Bluetooth instance and the track helper; its selected
            // hearing system holds only the left aid.
            var bleWrapper = new InternalBleWrapper(CrossBluetoothLE.Current, null, trackHelper)
            {
                SelectedHearingSystem = new BleHearingSystem(trackHelper, new BleHearingAid(device))
            };
            var viewModel = new BasicControlCommandViewModel(new FormsCommandFactoryService(new ErrorHandler()), bleWrapper)
            {
                LeftVolumeSliderValue = 12
            };

            // The write happens when the slider-finished command runs, and it is awaited so the
            // characteristic holds the value before the assert.
            await viewModel.VolumeLeftSliderFinished.ExecuteAsync(null);

            // Basic control command 0x04 (volume) with the position of slider step 12 of 16.
            Assert.Equal(new byte[] { 0x04, 16 - 12 }, basic.WrittenValues.Last());
        }

        [Fact]
        public void ActiveProgramInfoPage_LeftAndOpenedAgain_UpdatesOnlyWhileShownAndOnce()
        {
            // A new locator that holds only a wrapper whose selected hearing system is the silent
            // proxy.
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            // DispatchProxy.Create returns an object typed as the interface whose every call goes
            // to SilentHearingSystemProxy.Invoke.
            var hearingSystem = DispatchProxy.Create<IBleHearingSystem, SilentHearingSystemProxy>();
            locator.RegisterInstance(WrapperSelecting(hearingSystem));
            // BluetoothLE.Ui's bootstrapper registers the page's view model as one instance, so a return reuses it
            var viewModel = new ActiveProgramInfoViewModel();
            // Single fails unless exactly one property row is named Volume.
            var volumeRow = viewModel.Properties.Single(p => p.Name == "Volume");
            // The proxy caches the VolumeManager it returns, so this is the very object the view
            // model subscribed to, and it can be cast back to raise its events.
            var volumeEvents = (SilentHearingSystemProxy)(object)hearingSystem.VolumeManager;

            // Shown and left once: the event raised after leaving must not reach the row, so
            // ValueLeft stays null.
            viewModel.NavigatedTo(null);
            viewModel.NavigateFrom(null);
            volumeEvents.Raise("VolumeChanged", new VolumeChangedArgs(Side.Left, Volume.FromSlider(4)));

            Assert.Null(volumeRow.ValueLeft);

            // Shown again; the counter is attached after NavigatedTo, so exactly one update means
            // one handler, not one per visit.
            viewModel.NavigatedTo(null);
            var updates = 0;
            volumeRow.PropertyChanged += (sender, e) => updates++;
            volumeEvents.Raise("VolumeChanged", new VolumeChangedArgs(Side.Left, Volume.FromSlider(8)));

            // The expected text is the percentage of slider step 8 followed by " %".
            Assert.Equal($"{Volume.FromSlider(8).Percentage} %", volumeRow.ValueLeft);
            Assert.Equal(1, updates);
        }

        [Fact]
        public async Task StressTestOfBothSides_OnAidsThatDoNotAnswer_ShowsTheErrorOfEveryFailedCall()
        {
            // Every call on this system throws TimeoutException unless it is an event accessor,
            // the program count, ToString, an IEnumerable return or an interface return.
            var hearingSystem = DispatchProxy.Create<IBleHearingSystemInternal, SilentHearingSystemProxy>();
            // The view model type is looked up by name in the page's assembly and built by
            // reflection from the command factory and a wrapper selecting the silent system.
            var viewModelType = typeof(ResponseReadFailurePage).Assembly.GetType("BleWrapper.Ui.ReadFailure.ResponseReadFailureViewModel");
            var viewModel = Activator.CreateInstance(viewModelType, new FormsCommandFactoryService(new ErrorHandler()), WrapperSelecting(hearingSystem));

            // Both sides run at once, and Task.WhenAll waits until both stress runs finish.
            await Task.WhenAll(((IAsyncCommand)viewModelType.GetProperty("StressCommunicationLeft").GetValue(viewModel)).ExecuteAsync(null),
                ((IAsyncCommand)viewModelType.GetProperty("StressCommunicationRight").GetValue(viewModel)).ExecuteAsync(null));

            // per side seven loops of 50 passes, each pass failing once
            var messages = (string)viewModelType.GetProperty("ExceptionMessages").GetValue(viewModel);
            // 2 sides × 7 loops × 50 passes = 700 non-empty lines, one message per failed call.
            Assert.Equal(2 * 7 * 50, messages.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        /// <summary>
        /// The preset entry sits under the getter's method name, and the interface-returning branch
        /// looks there first through GetOrAdd, so SelectedHearingSystem returns the given system
        /// instead of a new proxy.
        /// </summary>
        private static IBleWrapper WrapperSelecting(IBleHearingSystem hearingSystem)
        {
            var bleWrapper = DispatchProxy.Create<IBleWrapper, SilentHearingSystemProxy>();
            ((SilentHearingSystemProxy)(object)bleWrapper).Members["get_SelectedHearingSystem"] = hearingSystem;
            return bleWrapper;
        }

        /// <summary>
        /// Stand-in for a selected hearing system whose aids do not answer: its managers and aids keep the handlers attached to
        /// their events, the program count reads 1, every other call (but ToString) fails.
        /// </summary>
        public class SilentHearingSystemProxy : DispatchProxy
        {
            /// <summary>
            /// Holds event handler chains keyed by event name and cached return values keyed by
            /// method name; it is concurrent because the stress test calls the proxies from both
            /// sides at once.
            /// </summary>
            public ConcurrentDictionary<string, object> Members { get; } = new ConcurrentDictionary<string, object>();

            /// <summary>
            /// Calls the handlers attached under that event name with this proxy as sender; does
            /// nothing when none are attached.
            /// </summary>
            public void Raise(string eventName, object args) => ((Delegate)Members.GetValueOrDefault(eventName))?.DynamicInvoke(this, args);

            protected override object Invoke(MethodInfo method, object[] args)
            {
                var name = method.Name;
                // Event accessors keep the chain under the event's name; Delegate.Combine with a
                // null chain returns the new handler alone, so the first add needs no special
                // case.
                if (name.StartsWith("add_") || name.StartsWith("remove_"))
                {
                    // add_VolumeChanged, for example, is stored under VolumeChanged.
                    var eventName = name.Substring(name.IndexOf('_') + 1);
                    var handlers = (Delegate)Members.GetValueOrDefault(eventName);
                    Members[eventName] = name.StartsWith("add_") ? Delegate.Combine(handlers, (Delegate)args[0]) : Delegate.Remove(handlers, (Delegate)args[0]);
                    return null;
                }
                if (name == "GetNumberOfProgramsAsync")
                {
                    return new ValueTask<int>(1);
                }
                if (name == "ToString")
                {
                    return "Silent aid";
                }
                // An IEnumerable<T> return gets an empty T[], so loops over aids or lists end at
                // once without a failing call.
                if (method.ReturnType.IsGenericType && method.ReturnType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    return Array.CreateInstance(method.ReturnType.GetGenericArguments()[0], 0);
                }
                if (method.ReturnType.IsInterface)
                {
                    // managers and aids: the same one on every call
                    return Members.GetOrAdd(name, _ => DispatchProxy.Create(method.ReturnType, typeof(SilentHearingSystemProxy)));
                }
                // Any other member, getters and async methods included, throws from Invoke itself
                // instead of returning a faulted task.
                throw new TimeoutException("The hearing aid does not answer.");
            }
        }

        /// <summary>The services BleWrapper.Core's BleWrapperBase registers for a hearing system, as BleStack.Tests sets them up.</summary>
        private static void Register()
        {
            // A new locator with BleWrapper.Core's own services; the OS connection, bonding,
            // discovery information and FAPI protocol come from PhoneProxy.
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            // Services that resolve the Bluetooth instance get the same one whose adapter holds
            // the simulated aid.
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
            locator.RegisterInstance<IOperatingSystemConnectionService>(DispatchProxy.Create<IOperatingSystemConnectionService, PhoneProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IBondingService, PhoneProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IDiscoveryInformation, PhoneProxy>());
            locator.RegisterInstance(DispatchProxy.Create<IFapiCommandProtocol, PhoneProxy>());
        }

        /// <summary>Stand-in for the phone side (BleWrapper.Droid) and the FAPI protocol: manual connect through the adapter, nothing else.</summary>
        public class PhoneProxy : DispatchProxy
        {
            /// <summary>
            /// Manual connect goes through the adapter, with args[0] taken as the IBleDevice and
            /// args[1] as the token; an MTU request reports success and auto connect reads false.
            /// Other Task methods complete at once and void methods do nothing; any other member
            /// throws NotSupportedException with its name, so an unexpected call stands out.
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
