/*
 * Provides a test page for a connected hearing system, with one button handler per action. Each
 * handler clears or overwrites the view model's TextField, runs the left and right sides in
 * parallel where both exist, and shows the per-side results or the exception message. A raw data
 * area parses comma-separated byte text for characteristic writes and reads, subscribes to program
 * notifications and drives the programming and FAPI services. A connection stress test loops
 * disconnects and reconnects per aid, using state shared with the Stop button and the failure
 * toggle. Long-lived event subscriptions on the hearing system are set up once and only log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Internals.LowLevel;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Foundation.Core.Ui.Navigation;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BleWrapper.Ui
{
    public partial class BleWrapperDetailsPage : ContentPage
    {
        /// <summary>
        /// Marks a hex entry in GetValuesAsByte. The match ignores case, so "0x1A" and "0X1A" both
        /// parse as hex.
        /// </summary>
        private const string HexPrefix = "0x";

        /// <summary>
        /// The three handler delegates are created once in the constructor, so Subscribe and
        /// Unsubscribe, and Start and Stop programming, pass the same delegate instance for a side.
        /// </summary>
        private readonly EventHandler<CharacteristicEventArgs> _notificationEventHandlerRight;
        private readonly EventHandler<CharacteristicEventArgs> _notificationEventHandlerLeft;
        private readonly EventHandler<CharacteristicEventArgs> _dataResponseEventHandler;
        /// <summary>
        /// Read by every stress-test state handler on each event. Stop clears it, and a failure
        /// sets it to _continueStressTestOnFailure. It can be written from a thread-pool task as
        /// well as the UI thread.
        /// </summary>
        private bool _stressTestOngoing;
        /// <summary>
        /// Set by the toggle as the inverse of the switch value. When true, a detected failure
        /// leaves the stress test running, and the progress line also shows the failed count.
        /// </summary>
        private bool _continueStressTestOnFailure;
        /// <summary>
        /// Makes InitEvents subscribe the hearing-system events only once. Without it, each
        /// OnAppearing call would add another copy of every handler.
        /// </summary>
        private bool _eventsInitialized;
        /// <summary>
        /// Holds one closure per aid that removes that aid's stress-test handler. It is filled by
        /// each test start and drained by DetachStressTestHandlers.
        /// </summary>
        private readonly List<Action> _stressTestHandlerDetachers = new List<Action>();
        /// <summary>
        /// Resolved in OnAppearing and used only by Handle_Unselect. It stays null until the page
        /// has appeared once.
        /// </summary>
        private IBleDiscovery _bleDiscovery;
        /// <summary>
        /// Null when BindingContext is missing or of another type. Callers other than InitEvents
        /// dereference it without a check.
        /// </summary>
        private HearingAidDetailsViewModel ViewModel => BindingContext as HearingAidDetailsViewModel;

        /// <summary>
        /// Uses a hard cast, so a hearing system that does not implement the internal interface
        /// throws InvalidCastException on first use. A null ViewModel throws NullReferenceException
        /// here.
        /// </summary>
        private IBleHearingSystemInternal HearingSystem => (IBleHearingSystemInternal)ViewModel.Hs;
        public BleWrapperDetailsPage()
        {
            InitializeComponent();
            _notificationEventHandlerRight = OnCharacteristicChangedRight;
            _notificationEventHandlerLeft = OnCharacteristicChangedLeft;
            _dataResponseEventHandler = OnDataChannelResponseReceived;
            // If no view model is bound yet, InitEvents returns without subscribing, and
            // OnAppearing tries again.
            InitEvents();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Refreshes both Store/Remove button labels from the persisted application properties
            // each time the page shows.
            UpdateStoreOrRemoveAddress1();
            UpdateStoreOrRemoveAddress2();
            InitEvents();
            // Resolved on every appearance, so Handle_Unselect uses the instance from the most
            // recent resolve.
            _bleDiscovery = BasicLocator.CurrentBasic.Resolve<IBleDiscovery>();
        }

        /// <summary>
        /// Toggles a persisted entry keyed by the first firmware-version string. For "1.2", the key
        /// "Device_1.2" is removed if present and added otherwise, and the button label is then
        /// refreshed to match.
        /// </summary>
        private async void Handle_Clicked1(object sender, EventArgs e)
        {
            ViewModel.TextField = string.Empty;
            // With no firmware string, nothing is stored or saved, and the label update below also
            // leaves the button text unchanged.
            if (ViewModel.FirmwareVersionAsString1 != null)
            {
                string key = "Device_" + ViewModel.FirmwareVersionAsString1;
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey(key))
                    Xamarin.Forms.Application.Current.Properties.Remove(key);
                else
                    Xamarin.Forms.Application.Current.Properties[key] = ViewModel.FirmwareVersionAsString1;

                // Properties changes are only in memory until SavePropertiesAsync writes them out.
                await Xamarin.Forms.Application.Current.SavePropertiesAsync();
            }

            UpdateStoreOrRemoveAddress1();
        }

        /// <summary>
        /// Same toggle as Handle_Clicked1, but for the second firmware-version string and its own
        /// button.
        /// </summary>
        private async void Handle_Clicked2(object sender, EventArgs e)
        {
            ViewModel.TextField = string.Empty;
            if (ViewModel.FirmwareVersionAsString2 != null)
            {
                string key = "Device_" + ViewModel.FirmwareVersionAsString2;
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey(key))
                    Xamarin.Forms.Application.Current.Properties.Remove(key);
                else
                    Xamarin.Forms.Application.Current.Properties[key] = ViewModel.FirmwareVersionAsString2;

                await Xamarin.Forms.Application.Current.SavePropertiesAsync();
            }

            UpdateStoreOrRemoveAddress2();
        }

        /// <summary>
        /// Runs the prepare sequence for the bound hearing system and reports each step while it
        /// runs. The elapsed time is shown only when the result is Ok.
        /// </summary>
        public async void Handle_Prepare(object sender, EventArgs eventArgs)
        {
            ViewModel.TextField = string.Empty;
            IBleHearingSystem hs = ViewModel.Hs;
            IPrepareManager prepareManager = Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<IPrepareManager>();
            // A Progress<T> created here captures the current SynchronizationContext, so when the
            // page is on the UI thread, OnProgressChanged runs there and may set TextField
            // directly.
            Progress<PrepareStateModel> progress = new Progress<PrepareStateModel>();
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();

            progress.ProgressChanged += OnProgressChanged;
            stopwatch.Start();

            PrepareResult prepareResult = await prepareManager.PrepareAsync(hs, progress: progress);

            stopwatch.Stop();
            // The handler is detached after PrepareAsync completes, so later reports from this
            // progress object no longer reach the page.
            progress.ProgressChanged -= OnProgressChanged;

            ViewModel.TextField = prepareResult == PrepareResult.Ok
                ? $"Prepare successful: {prepareResult}, after {stopwatch.ElapsedMilliseconds} ms"
                : $"Prepare failed: {prepareResult}";
        }

        /// <summary>
        /// Shows the step as, for example, "SomeState (2/5)" for the second of five steps. Each
        /// report overwrites the previous one.
        /// </summary>
        private void OnProgressChanged(object sender, PrepareStateModel e)
        {
            ViewModel.TextField = $"{e.State} ({e.IndexOfCurrentStep}/{e.TotalNumberOfSteps})";
        }

        public async void OnReadSomeValuesClicked(object sender, EventArgs eventArgs)
        {
            ViewModel.TextField = string.Empty;
            await ReadSomeValues();
        }

        /// <summary>
        /// First writes a fixed volume and then reads the values of each present side in turn, left
        /// before right. An exception on the left side stops the right side from being read.
        /// </summary>
        private async Task ReadSomeValues()
        {
            await this.HearingSystem.VolumeManager.WriteVolumeAsync(Volume.FromPercentage(66, 15));

            if (this.HearingSystem.HasLeft())
                await ReadSomeValues(Side.Left);
            if (this.HearingSystem.HasRight())
                await ReadSomeValues(Side.Right);
        }

        /// <summary>
        /// Queries and logs one side's feature flags, versions and current settings in a fixed
        /// order. Each call is awaited before the next, so one failing call skips every query after
        /// it, except the streaming-volume read, which has its own catch.
        /// </summary>
        private async Task ReadSomeValues(Side side)
        {
            bool clmSupport = await HearingSystem.MaskModeManager.IsChannelGainModificationSupportedAsync(side);
            Log.Message($"[TestPage] channelGainModificationSupported?  {clmSupport} ", this.HearingSystem.ToString(side), LogChannels.business);

            bool featureSupported = await HearingSystem.MaskModeManager.IsMaskModeFeatureSupportedAsync(side);
            Log.Message($"[TestPage] maskModeFeatureSupported? {featureSupported}", this.HearingSystem.ToString(side), LogChannels.business);

            if (await this.HearingSystem.FitBitDataManager.IsFitBitDataFeatureSupported(side))
            {
                // Removing before adding keeps exactly one copy of the handler, even though each
                // button press runs this block again.
                this.HearingSystem.FitBitDataManager.NewFitBitDataAvailable -= OnNewFitBitDataAvailable;
                this.HearingSystem.FitBitDataManager.NewFitBitDataAvailable += OnNewFitBitDataAvailable;
                await this.HearingSystem.FitBitDataManager.StartFitBitDataUpdatesAsync(side);
            }

            BatteryLevel batteryLevel = await this.HearingSystem.BatteryManager.GetBatteryLevelAsync(side);
            Log.Message($"[TestPage] Battery Level is {batteryLevel.Percentage} %", this.HearingSystem.ToString(side), LogChannels.business);

            BondedAccessories bondedAccessories = await this.HearingSystem.StreamingManager.GetAvailableStreamingDevicesAsync(side);
            Log.Message($"[TestPage] Available streaming devices are {bondedAccessories}", this.HearingSystem.ToString(side), LogChannels.business);

            StreamingSource source = await this.HearingSystem.StreamingManager.GetStreamingSourceAsync(side);
            Log.Message($"[TestPage] Streaming Source is {source}", this.HearingSystem.ToString(side), LogChannels.business);

            // Only BleWrapperException from the streaming-volume read is logged and skipped. Any
            // other exception type still ends this method.
            try
            {
                StreamingVolume streamingVolume = await this.HearingSystem.StreamingManager.GetStreamingVolumeAsync(side);
                Log.Message($"[TestPage] Streaming Volume is {streamingVolume}", this.HearingSystem.ToString(side), LogChannels.business);
            }
            catch (BleWrapperException e)
            {
                Log.Exception(e, null, LogChannels.business, this.HearingSystem.ToString(side));
            }

            Volume volume = await this.HearingSystem.VolumeManager.GetVolumeAsync(side);
            Log.Message($"[TestPage] Volume is {volume.Percentage} %", this.HearingSystem.ToString(side), LogChannels.business);

            ProgramId program = await this.HearingSystem.ProgramManager.GetCurrentProgramIdAsync(side);
            Log.Message($"[TestPage] Program is {program}", this.HearingSystem.ToString(side), LogChannels.business);

            bool isFapiSupported = this.HearingSystem.ProtocolsManager.SupportsFapiProtocol(side);
            Log.Message($"[TestPage] Supports Fapi: {isFapiSupported}", this.HearingSystem.ToString(side), LogChannels.business);

            bool isSpsSupported = this.HearingSystem.ProtocolsManager.SupportsProgrammingService(side);
            Log.Message($"[TestPage] Supports Sps: {isSpsSupported}", this.HearingSystem.ToString(side), LogChannels.business);

            // The internal protocol queries below exist only on the internal interface, so they
            // run inside this cast check.
            IBleHearingSystemInternal hs = this.HearingSystem as IBleHearingSystemInternal;
            if (hs != null)
            {
                Version activeProgramInfoVersion = await hs.ProtocolsManagerInternal.GetActiveProgramInfoVersion(side);
                Log.Message($"[TestPage] Active Program Info Version: {activeProgramInfoVersion}", this.HearingSystem.ToString(side), LogChannels.business);

                bool supportsAdvanced = await hs.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side);
                Log.Message($"[TestPage] Supports Advanced: {supportsAdvanced}", this.HearingSystem.ToString(side), LogChannels.business);

                bool supportsBasicControlProtocol = await hs.ProtocolsManagerInternal.SupportsBasicControlProtocol(side);
                Log.Message($"[TestPage] Supports Basic Control: {supportsBasicControlProtocol}", this.HearingSystem.ToString(side), LogChannels.business);

                bool supportsConfigFileProtocol = await hs.ProtocolsManagerInternal.SupportsConfigFileProtocol(side);
                Log.Message($"[TestPage] Supports Config File: {supportsConfigFileProtocol}", this.HearingSystem.ToString(side), LogChannels.business);
            }

            // The rule-set version is read only when the side reports support, checked
            // synchronously before the async read.
            if (this.HearingSystem.RuleSetVersionManager.SupportsRuleSet(side))
            {
                Version ruleSetVersion = await HearingSystem.RuleSetVersionManager.GetRuleSetVersionAsync(side);
                Log.Message($"[TestPage] RuleSet Version: {ruleSetVersion}", HearingSystem.ToString(side), LogChannels.business);
            }

            Version firmwareVersion = await this.HearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side);
            Log.Message($"[TestPage] Firmware Version: {firmwareVersion}", this.HearingSystem.ToString(side), LogChannels.business);

            Version gattVersion = await this.HearingSystem.GattVersionManager.GetGattVersionAsync(side);
            Log.Message($"[TestPage] Gatt Version: {gattVersion}", this.HearingSystem.ToString(side), LogChannels.business);

            Version rfVersion = await this.HearingSystem.RfVersionManager.GetRfVersionAsync(side);
            Log.Message($"[TestPage] RF Version: {rfVersion}", this.HearingSystem.ToString(side), LogChannels.business);

            bool neleVersion = await this.HearingSystem.NeleManager.IsNeleFeatureSupportedAsync(side);
            Log.Message($"[TestPage] Nele Version: {neleVersion}", this.HearingSystem.ToString(side), LogChannels.business);

            var slnfVersion = await this.HearingSystem.SlnfManager.IsSlnfFeatureSupportedAsync(side);
            Log.Message($"[TestPage] SLNF Version: {slnfVersion}", this.HearingSystem.ToString(side), LogChannels.business);

        }


        /// <summary>
        /// Logs only and does not touch TextField. It is attached in ReadSomeValues once fit-bit
        /// data is supported on a side.
        /// </summary>
        private void OnNewFitBitDataAvailable(object sender, FitBitDataChangedArgs e)
        {
            Log.Message("[TestPage] New Fit Bit data received", this.HearingSystem.ToString(e.Side), LogChannels.business);
        }

        /// <summary>
        /// Enables flight mode on the whole hearing system with one call, not per side, and shows
        /// the success flag and error. Exceptions are logged and their message is shown instead.
        /// </summary>
        public async void Handle_RfOff(object sender, EventArgs eventArgs)
        {
            ViewModel.TextField = string.Empty;

            try
            {
                ExecutionResult result = await ViewModel.Hs.FlightModeManager.EnableFlightModeAsync();
                ViewModel.TextField = $"EnableFM: {result.ExecutionSuccessful} ({result.Error})";
            }
            catch (Exception e)
            {
                Log.Exception(e);
                ViewModel.TextField = e.Message;
            }
        }

        /// <summary>
        /// Counterpart of Handle_RfOff: disables flight mode and reports the same fields.
        /// </summary>
        public async void Handle_RfOn(object sender, EventArgs eventArgs)
        {
            ViewModel.TextField = string.Empty;

            try
            {
                ExecutionResult result = await ViewModel.Hs.FlightModeManager.DisableFlightModeAsync();
                ViewModel.TextField = $"DisableFM: {result.ExecutionSuccessful} ({result.Error})";
            }
            catch (Exception e)
            {
                Log.Exception(e);
                ViewModel.TextField = e.Message;
            }
        }

        /// <summary>
        /// Writes the bytes typed in TextField to the AppData characteristic of each present aid.
        /// For example, "[0x01, 10]" sends 01-0A to both sides.
        /// </summary>
        private async void Handle_Send(object sender, EventArgs e)
        {
            try
            {
                var data = GetValuesAsByte(ViewModel.TextField);
                // The input is parsed before TextField is cleared, because the text is the data
                // source.
                ViewModel.TextField = string.Empty;

                var tasks = new List<Task<bool>>();

                Task<bool> taskLeft = null;
                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingAidLeft = this.ViewModel.Hs.Left as IBleHearingAidInternal;
                    // A side whose aid does not implement the internal interface is skipped, and
                    // its result stays null.
                    if (hearingAidLeft != null)
                    {
                        taskLeft = hearingAidLeft.WriteAsync(AppData.Characteristic, data);
                        tasks.Add(taskLeft);
                    }
                }
                Task<bool> taskRight = null;
                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingAidRight = this.ViewModel.Hs.Right as IBleHearingAidInternal;
                    if (hearingAidRight != null)
                    {
                        taskRight = hearingAidRight.WriteAsync(AppData.Characteristic, data);
                        tasks.Add(taskRight);
                    }
                }

                // Both writes already run once their tasks are created. WhenAll waits for both and
                // rethrows a failure, which the catch below shows.
                await Task.WhenAll(tasks);

                // A missing or skipped side prints as empty, as in "Left: True; Right: ".
                ViewModel.TextField = $"Left: {taskLeft?.Result}; Right: {taskRight?.Result}";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Reads the AppData characteristic from each present aid in parallel and shows both values
        /// as dash-separated hex, such as "Left: 01-0A; Right: 01-0A".
        /// </summary>
        private async void Handle_Receive(object sender, EventArgs e)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var tasks = new List<Task<CharacteristicEventArgs>>();

                Task<CharacteristicEventArgs> taskLeft = null;
                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingAidLeft = this.ViewModel.Hs.Left as IBleHearingAidInternal;
                    if (hearingAidLeft != null)
                    {
                        taskLeft = hearingAidLeft.ReadAsync(AppData.Characteristic);
                        tasks.Add(taskLeft);
                    }
                }
                Task<CharacteristicEventArgs> taskRight = null;
                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingAidRight = this.ViewModel.Hs.Right as IBleHearingAidInternal;
                    if (hearingAidRight != null)
                    {
                        taskRight = hearingAidRight.ReadAsync(AppData.Characteristic);
                        tasks.Add(taskRight);
                    }
                }

                await Task.WhenAll(tasks);

                // When a side is missing, its data is shown as empty.
                ViewModel.TextField = "Left: " + BitConverter.ToString(taskLeft?.Result.Data ?? new byte[0])
                                      + "; Right: " + BitConverter.ToString(taskRight?.Result.Data ?? new byte[0]);
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Subscribes to ActiveProgramInfo on each present aid. Each side gets its own handler, so
        /// incoming notifications show which side they came from.
        /// </summary>
        public async void Handle_Subscribe(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var listOfTasks = new List<Task>();

                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingAidLeft = this.ViewModel.Hs.Left as IBleHearingAidInternal;
                    if (hearingAidLeft != null)
                    {
                        listOfTasks.Add(hearingAidLeft.SubscribeAsync(ActiveProgramInfo.Characteristic, _notificationEventHandlerLeft));
                    }
                }

                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingAidRight = this.ViewModel.Hs.Right as IBleHearingAidInternal;
                    if (hearingAidRight != null)
                    {
                        listOfTasks.Add(hearingAidRight.SubscribeAsync(ActiveProgramInfo.Characteristic, _notificationEventHandlerRight));
                    }
                }

                await Task.WhenAll(listOfTasks);

                ViewModel.TextField = "Subscribe finished.";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Passes the same per-side handler instances that Handle_Subscribe used, so each
        /// unsubscribe refers to the delegate that was registered.
        /// </summary>
        public async void Handle_Unsubscribe(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var listOfTasks = new List<Task>();

                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingAidLeft = this.ViewModel.Hs.Left as IBleHearingAidInternal;
                    if (hearingAidLeft != null)
                    {
                        listOfTasks.Add(hearingAidLeft.UnsubscribeAsync(ActiveProgramInfo.Characteristic, _notificationEventHandlerLeft));
                    }
                }

                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingAidRight = this.ViewModel.Hs.Right as IBleHearingAidInternal;
                    if (hearingAidRight != null)
                    {
                        listOfTasks.Add(hearingAidRight.UnsubscribeAsync(ActiveProgramInfo.Characteristic, _notificationEventHandlerRight));
                    }
                }

                await Task.WhenAll(listOfTasks);

                ViewModel.TextField = "Unsubscribe finished.";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Starts the programming service on each present side, with the shared data-response
        /// handler that shows incoming data as "Programming: …".
        /// </summary>
        public async void Handle_StartProgramming(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var tasks = new List<Task<bool>>();

                Task<bool> taskLeft = null;
                if (this.ViewModel.Hs.HasLeft())
                {
                    taskLeft = this.ViewModel.Hs.ProgrammingServiceManager.StartProgrammingServiceAsync(
                        Side.Left,
                        _dataResponseEventHandler);
                    tasks.Add(taskLeft);
                }
                Task<bool> taskRight = null;
                if (this.ViewModel.Hs.HasRight())
                {
                    taskRight = this.ViewModel.Hs.ProgrammingServiceManager.StartProgrammingServiceAsync(
                        Side.Right,
                        _dataResponseEventHandler);
                    tasks.Add(taskRight);
                }

                await Task.WhenAll(tasks);

                ViewModel.TextField = $"Left: {taskLeft?.Result}; Right: {taskRight?.Result}";
            }
            catch (PhoneDisconnectedOnEnteringHighPerformanceModeException)
            {
                ViewModel.TextField = "Disconnect on entering HP mode";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Stops the programming service per side and passes the same handler instance given at
        /// start.
        /// </summary>
        public async void Handle_StopProgramming(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var tasks = new List<Task<bool>>();

                Task<bool> taskLeft = null;
                if (this.ViewModel.Hs.HasLeft())
                {
                    taskLeft = this.ViewModel.Hs.ProgrammingServiceManager.StopProgrammingServiceAsync(
                        Side.Left,
                    _dataResponseEventHandler);
                    tasks.Add(taskLeft);
                }
                Task<bool> taskRight = null;
                if (this.ViewModel.Hs.HasRight())
                {
                    taskRight = this.ViewModel.Hs.ProgrammingServiceManager.StopProgrammingServiceAsync(
                        Side.Right,
                        _dataResponseEventHandler);
                    tasks.Add(taskRight);
                }

                await Task.WhenAll(tasks);

                ViewModel.TextField = $"Left: {taskLeft?.Result}; Right: {taskRight?.Result}";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Writes a fixed 16-byte frame to the programming service of each present side. On success
        /// it shows nothing itself: TextField stays empty unless a handler or the catch below
        /// writes it.
        /// </summary>
        public async void Handle_GetComId(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;
                var data = new byte[] { 0xAB, 0x05, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0xB8, 0x1E, 0x31, 0xC5 };

                var tasks = new List<Task<bool>>();

                if (this.ViewModel.Hs.HasLeft())
                {
                    var taskLeft = this.ViewModel.Hs.ProgrammingServiceManager.WriteProgrammingDataAsync(Side.Left, data);
                    tasks.Add(taskLeft);
                }

                if (this.ViewModel.Hs.HasRight())
                {
                    var taskRight = this.ViewModel.Hs.ProgrammingServiceManager.WriteProgrammingDataAsync(Side.Right, data);
                    tasks.Add(taskRight);
                }

                await Task.WhenAll(tasks);
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Starts the FAPI service on each present side and shows the result per side.
        /// </summary>
        public async void Handle_StartFapi(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var tasks = new List<Task<bool>>();

                Task<bool> taskLeft = null;
                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingSystemInternal = this.ViewModel.Hs as IBleHearingSystemInternal;
                    if (hearingSystemInternal != null)
                    {
                        taskLeft = hearingSystemInternal.FapiServiceManager.StartFapiServiceAsync(Side.Left);
                        tasks.Add(taskLeft);
                    }
                }

                Task<bool> taskRight = null;
                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingSystemInternal = this.ViewModel.Hs as IBleHearingSystemInternal;
                    if (hearingSystemInternal != null)
                    {
                        taskRight = hearingSystemInternal.FapiServiceManager.StartFapiServiceAsync(Side.Right);
                        tasks.Add(taskRight);
                    }
                }

                await Task.WhenAll(tasks);

                ViewModel.TextField = $"Left: {taskLeft?.Result}; Right: {taskRight?.Result}";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Counterpart of Handle_StartFapi: stops the FAPI service on each present side that
        /// exposes the internal interface and shows the per-side results.
        /// </summary>
        public async void Handle_StopFapi(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                var tasks = new List<Task<bool>>();

                Task<bool> taskLeft = null;
                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingSystemInternal = this.ViewModel.Hs as IBleHearingSystemInternal;
                    if (hearingSystemInternal != null)
                    {
                        taskLeft = hearingSystemInternal.FapiServiceManager.StopFapiServiceAsync(Side.Left);
                        tasks.Add(taskLeft);
                    }
                }

                Task<bool> taskRight = null;
                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingSystemInternal = this.ViewModel.Hs as IBleHearingSystemInternal;
                    if (hearingSystemInternal != null)
                    {
                        taskRight = hearingSystemInternal.FapiServiceManager.StopFapiServiceAsync(Side.Right);
                        tasks.Add(taskRight);
                    }
                }

                await Task.WhenAll(tasks);

                ViewModel.TextField = $"Left: {taskLeft?.Result}; Right: {taskRight?.Result}";
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Sends a protocol-version request to each present side and then shows every request's
        /// answer stream from the request objects themselves. With two sides the text becomes
        /// "FAPI: xx-xx, FAPI: xx-xx".
        /// </summary>
        public async void Handle_GetFapiVersion(object sender, EventArgs eventArgs)
        {
            try
            {
                ViewModel.TextField = string.Empty;

                FapiDiscovery fapi = new FapiDiscovery();
                var tasks = new List<Task<bool>>();

                var fapiCommandList = new List<FapiRequest>();

                if (this.ViewModel.Hs.HasLeft())
                {
                    var hearingSystemInternal = this.ViewModel.Hs as IBleHearingSystemInternal;
                    if (hearingSystemInternal != null)
                    {
                        // Each side gets its own request object, because the answer is read back
                        // from the request after the write finishes.
                        var fap = fapi.GetFapiProtocolVersionRequest();
                        fapiCommandList.Add(fap);

                        Task<bool> taskLeft = hearingSystemInternal.FapiServiceManager.WriteFapiDataAsync(Side.Left, fap);
                        tasks.Add(taskLeft);
                    }
                }

                if (this.ViewModel.Hs.HasRight())
                {
                    var hearingSystemInternal = this.ViewModel.Hs as IBleHearingSystemInternal;
                    if (hearingSystemInternal != null)
                    {
                        var fap = fapi.GetFapiProtocolVersionRequest();
                        fapiCommandList.Add(fap);

                        Task<bool> taskRight = hearingSystemInternal.FapiServiceManager.WriteFapiDataAsync(Side.Right, fap);
                        tasks.Add(taskRight);
                    }
                }

                await Task.WhenAll(tasks);

                foreach (var fapiData in fapiCommandList)
                {
                    // Takes the first data entry's first FapiRequestData answer. First throws on
                    // an empty collection, and that reaches the catch below. A null answer stream
                    // becomes an empty array, so the text shows "FAPI: ".
                    var answer = fapiData?.Data.First().Value.Data.Cast<FapiRequestData>().First().AnswerStream;
                    var answerAsFapiString = BitConverter.ToString(answer ?? new byte[]{});

                    Log.Message("Fapi Response received: " + answerAsFapiString);
                    // Appends to the current TextField with a comma separator instead of
                    // overwriting, so answers from both sides stay visible.
                    var textBuilderFapi = new StringBuilder(ViewModel.TextField);
                    if (textBuilderFapi.Length > 0)
                    {
                        textBuilderFapi.Append(", ");
                    }
                    textBuilderFapi.Append("FAPI: " + answerAsFapiString);
                    ViewModel.TextField = textBuilderFapi.ToString();

                }
            }
            catch (Exception exception)
            {
                ViewModel.TextField = exception.Message;
                Log.Message(exception.Message + "; " + exception.StackTrace);
            }
        }


        /// <summary>
        /// Opens the volume control page through the navigation service and passes the current
        /// hearing system as the navigation payload.
        /// </summary>
        public void Handle_Volume(object sender, EventArgs eventArgs)
        {
            IBasicLocator basicLocator = BasicLocator.CurrentBasic;
            INavigationService<PropertyChangedHandlerBase> navigationService = basicLocator.Resolve<INavigationService<PropertyChangedHandlerBase>>();
            VolumeControlViewModel volumeViewModel = basicLocator.CreateInstance<VolumeControlViewModel>();
            navigationService.Navigate(volumeViewModel, new BaseNavigationArgs { Payload = ViewModel.Hs });
        }

        /// <summary>
        /// Each notification replaces TextField, so only the latest value from either side stays
        /// visible, while every value is logged.
        /// </summary>
        private void OnCharacteristicChangedRight(object sender, CharacteristicEventArgs eventArgs)
        {
            var result = BitConverter.ToString(eventArgs.Data);
            Log.Message("Notification received Right: value=" + result);
            ViewModel.TextField = "Notification Right: " + result;
        }

        private void OnCharacteristicChangedLeft(object sender, CharacteristicEventArgs eventArgs)
        {
            var result = BitConverter.ToString(eventArgs.Data);
            Log.Message("Notification received Left: value=" + result);
            ViewModel.TextField = "Notification Left: " + result;
        }

        /// <summary>
        /// Receives programming-service data for both sides; the output does not say which side
        /// sent it.
        /// </summary>
        private void OnDataChannelResponseReceived(object sender, CharacteristicEventArgs eventArgs)
        {
            var result = BitConverter.ToString(eventArgs.Data);
            Log.Message("Data Channel Response received: " + result);
            ViewModel.TextField = "Programming: " + result;
        }

        /// <summary>
        /// Appends each FAPI answer to the existing text with the same ", FAPI: " format used by
        /// Handle_GetFapiVersion.
        /// </summary>
        private void OnFapiResponseReceived(object sender, byte[] data)
        {
            var result = BitConverter.ToString(data);
            Log.Message("Fapi Response received: " + result);
            var textBuilderFapi = new StringBuilder(ViewModel.TextField);
            if (textBuilderFapi.Length > 0)
            {
                textBuilderFapi.Append(", ");
            }
            textBuilderFapi.Append("FAPI: " + result);
            ViewModel.TextField = textBuilderFapi.ToString();
        }

        /// <summary>
        /// Sets the button to "Remove" when the "Device_" key for the first firmware string is
        /// persisted and to "Store" otherwise. With no firmware string, the text is left as it is.
        /// </summary>
        private void UpdateStoreOrRemoveAddress1()
        {
            if (ViewModel.FirmwareVersionAsString1 != null)
            {
                StoreOrRemoveAddress1.Text = Xamarin.Forms.Application.Current.Properties.ContainsKey("Device_" + ViewModel.FirmwareVersionAsString1) ? "Remove" : "Store";
            }
        }

        /// <summary>
        /// Same label logic as UpdateStoreOrRemoveAddress1, for the second firmware string and
        /// button.
        /// </summary>
        private void UpdateStoreOrRemoveAddress2()
        {
            if (ViewModel.FirmwareVersionAsString2 != null)
            {
                StoreOrRemoveAddress2.Text = Xamarin.Forms.Application.Current.Properties.ContainsKey("Device_" + ViewModel.FirmwareVersionAsString2) ? "Remove" : "Store";
            }
        }


        /// <summary>
        /// Parses text such as "[0x1A, 20, zz]" into bytes: brackets are stripped, the text is
        /// split on commas, each entry is trimmed, and "0x" entries are read as hex, others as
        /// decimal. That example gives 1A-14-00. Null or empty input gives an empty array.
        /// </summary>
        private static byte[] GetValuesAsByte(string str)
        {
            string[] arr = new string[0];
            if (!string.IsNullOrEmpty(str))
            {
                str = Regex.Replace(str, @"[\[\]]", string.Empty);
                arr = str.Split(',');
            }

            byte[] firmwareVersionValue = new byte[arr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                var eintrag = arr[i].Trim();
                byte wert;
                if (eintrag.StartsWith(HexPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    // TryParse leaves wert at 0 on failure, so bad hex, a bare "0x" or a value
                    // over FF is stored as 0 rather than rejected.
                    byte.TryParse(eintrag.Substring(HexPrefix.Length), System.Globalization.NumberStyles.HexNumber, null, out wert);
                }
                else
                {
                    // Decimal entries outside 0–255, empty entries from ",,", or non-numeric text
                    // also become 0, so the output length always equals the number of
                    // comma-separated entries.
                    byte.TryParse(eintrag, out wert);
                }
                firmwareVersionValue[i] = wert;
            }
            return firmwareVersionValue;
        }

        /// <summary>
        /// Deselects this page's hearing system through the discovery service resolved in
        /// OnAppearing.
        /// </summary>
        private async void Handle_Unselect(object btn, EventArgs e)
        {
            await _bleDiscovery.DeselectAsync(this.HearingSystem);
        }

        /// <summary>
        /// Runs a disconnect/reconnect loop per hearing aid. Each aid gets its own handler, which
        /// is detached when a state change arrives after the test stops, or when the next test
        /// starts. A reconnect is
        /// expected to follow every disconnect, so the loop is driven entirely by
        /// ConnectionStateChanged events.
        /// </summary>
        private async void Handle_Stress_Test_Start(object btn, EventArgs e)
        {
            // Handlers left from an earlier run are removed first, so an aid never has two loops
            // reacting to the same events.
            DetachStressTestHandlers();
            _stressTestOngoing = true;
            ViewModel.TextField = "Start Connection Stress Test!";

            // Both counters are declared outside the loop, so every aid's handler and background
            // task add to the same totals.
            int errorCounter = 0;
            int successCounter = 0;
            foreach (var hearingAid in this.HearingSystem.HearingAids)
            {
                // Reads the aid's BleDevice property by reflection. First throws if the runtime
                // type has no property with that name, which aborts the start.
                var property = hearingAid.GetType().GetRuntimeProperties().First(x => x.Name.Equals("BleDevice"));
                var bleDevice = (BleDevice)property.GetValue(hearingAid);

                // Tracked separately per aid. Starting at Disconnected means the first event after
                // the initial disconnect never counts as a failure.
                ConnectionState previousConnectionState = ConnectionState.Disconnected;
                // Declared as null first so the lambda can refer to itself and detach itself.
                EventHandler<ConnectionState> onConnectionStateChanged = null;
                onConnectionStateChanged = (sender, state) =>
                {
                    // Stopping only takes effect on the next state change. An aid that raises no
                    // more events keeps its handler attached until the next test starts.
                    if (!_stressTestOngoing)
                    {
                        hearingAid.ConnectionStateChanged -= onConnectionStateChanged;
                        ViewModel.TextField = $"Done! Success: {successCounter} Error: {errorCounter}";
                        return;
                    }

                    Log.Message($"State received: {state}", hearingAid.ToString());

                    // A step from Disconnecting straight to Connected means the requested
                    // disconnect did not take place. That counts as one failure and stops the test
                    // unless continue-on-failure is set.
                    if (previousConnectionState == ConnectionState.Disconnecting && state == ConnectionState.Connected)
                    {
                        Log.Error($"!!!===  FAILURE;  Success: {successCounter} Error: {Interlocked.Increment(ref errorCounter)} ===!!!", hearingAid.ToString());

                        ViewModel.TextField = $"Done! Success: {successCounter} Error: {errorCounter}";
                        _stressTestOngoing = _continueStressTestOnFailure;
                        return;
                    }

                    // Updated only after the failure check, so that check compares the new state
                    // against the state before it.
                    previousConnectionState = state;

                    // Once the aid is BondedAndReady, the write/read check and the next disconnect
                    // run on a thread-pool task. That task updates the shared counters atomically
                    // and posts ViewModel.TextField changes to the UI thread.
                    if (state == ConnectionState.BondedAndReady)
                    {
                        Log.Warning($"!!!=== SUCCESS;  Success: {Interlocked.Increment(ref successCounter)} Error: {errorCounter} ===!!!", hearingAid.ToString());
                        Task.Run(async () =>
                        {
                            try
                            {
                                var hearingAidInternal = (IBleHearingAidInternal)hearingAid;

                                await Task.Delay(1000);

                                // The current success count becomes the test value. For a count of
                                // 3 this is 4 bytes, 03-00-00-00 on a little-endian device, so
                                // consecutive rounds write different data.
                                var valueToSetAndCheck = BitConverter.GetBytes(successCounter);

                                await hearingAidInternal.WriteAsync(AppData.Characteristic, valueToSetAndCheck);

                                var eventArgs = await hearingAidInternal.ReadAsync(AppData.Characteristic);

                                // A mismatch counts as an error and ends the round without a
                                // disconnect. Since no further event is raised for that aid, its
                                // loop halts.
                                if (!eventArgs.Data.SequenceEqual(valueToSetAndCheck))
                                {
                                    var errors = Interlocked.Increment(ref errorCounter);
                                    Log.Error($"!!!===  READ/WRITE FAILED; Expected: {BitConverter.ToString(valueToSetAndCheck)} but was: {BitConverter.ToString(eventArgs.Data)}  ===!!!", hearingAid.ToString());
                                    _stressTestOngoing = _continueStressTestOnFailure;

                                    Device.BeginInvokeOnMainThread(() => ViewModel.TextField = $"Done! Success: {successCounter} Error: {errors}");
                                    return;
                                }

                                // The disconnect here starts the next round, and the reconnect
                                // that follows leads back to BondedAndReady.
                                var closeResult = await bleDevice.DisconnectAsync();
                                Log.Message($"CloseConnectionAsync: {closeResult}", hearingAid.ToString());
                            }
                            catch (Exception exception)
                            {
                                var errors = Interlocked.Increment(ref errorCounter);
                                Log.Exception(exception);
                                _stressTestOngoing = _continueStressTestOnFailure;

                                Device.BeginInvokeOnMainThread(() => ViewModel.TextField = $"Done! Success: {successCounter} Error: {errors} ({exception.Message})");
                            }
                        });
                    }
                    // Runs on every state change while the test is ongoing. The failed count is
                    // shown only in continue-on-failure mode.
                    ViewModel.TextField = $"Successful attempts: {successCounter}" + (_continueStressTestOnFailure ? $" Failed attempts: {errorCounter}" : "");
                };
                hearingAid.ConnectionStateChanged += onConnectionStateChanged;
                // Stores the exact handler instance, so a later detach removes this aid's handler
                // and no other.
                _stressTestHandlerDetachers.Add(() => hearingAid.ConnectionStateChanged -= onConnectionStateChanged);

                // The first disconnect starts each aid's loop. Aids are started one after another,
                // each after the previous disconnect call completes.
                await bleDevice.DisconnectAsync();
            }
        }

        /// <summary>
        /// Clears the list after running every detacher, so a detacher never runs twice across test
        /// starts.
        /// </summary>
        private void DetachStressTestHandlers()
        {
            foreach (var detach in _stressTestHandlerDetachers)
                detach();
            _stressTestHandlerDetachers.Clear();
        }

        /// <summary>
        /// Only sets the flag. Each aid stops when its next state change arrives, and a background
        /// round already running still finishes its write, read and disconnect.
        /// </summary>
        private void Handle_Stress_Test_Stop(object sender, EventArgs e)
        {
            _stressTestOngoing = false;
        }

        /// <summary>
        /// Inverted mapping: switch on means stop on the first failure, and switch off means keep
        /// going and count failures.
        /// </summary>
        private void Handle_Stress_test_Toggle(object sender, ToggledEventArgs e)
        {
            _continueStressTestOnFailure = !e.Value;
        }

        /// <summary>
        /// Subscribes the logging handlers once, and only when both a view model and its hearing
        /// system exist. Otherwise it returns quietly, so a later call can try again.
        /// </summary>
        private void InitEvents()
        {
            if (this.ViewModel == null)
                return;

            if (this.HearingSystem == null)
                return;

            if (_eventsInitialized)
                return;

            this.HearingSystem.ConnectionStateChanged += OnConnectionStateChanged;
            this.HearingSystem.BatteryManager.BatteryLevelChanged += OnBatteryInformationChanged;
            this.HearingSystem.StreamingManager.StreamingVolumeChanged += OnStreamingVolumeChanged;
            this.HearingSystem.StreamingManager.StreamingSourceChanged += OnStreamingSourceChanged;
            this.HearingSystem.VolumeManager.VolumeChanged += OnVolumeChanged;
            this.HearingSystem.ProgramManager.ProgramChanged += OnProgramChanged;

            _eventsInitialized = true;
        }

        /// <summary>
        /// Labels the log entry with the aid for the event's side, via GetHearingAidInternal.
        /// </summary>
        private void OnProgramChanged(object sender, ProgramInfoChangedArgs e)
        {
            Log.Message($"[TestPage] {e.Side} Program Change: {e.ProgramId}", this.HearingSystem.GetHearingAidInternal(e.Side).ToString());
        }

        private void OnVolumeChanged(object sender, VolumeChangedArgs e)
        {
            Log.Message($"[TestPage] {e.Side} Volume: {e.Volume} %", this.HearingSystem.GetHearingAidInternal(e.Side).ToString());
        }

        private void OnStreamingSourceChanged(object sender, StreamingSourceChangedArgs e)
        {
            Log.Message($"[TestPage] {e.Side} Streaming Source: {e.Source}", this.HearingSystem.GetHearingAidInternal(e.Side).ToString());
        }

        private void OnStreamingVolumeChanged(object sender, StreamingVolumeChangedArgs e)
        {
            Log.Message($"[TestPage] {e.Side} Streaming Volume: {e.StreamingVolume.Percentage}", this.HearingSystem.GetHearingAidInternal(e.Side).ToString());
        }

        private void OnBatteryInformationChanged(object sender, BatteryLevelChangedArgs e)
        {
            Log.Message($"[TestPage] {e.Side} Battery Level: {e.LevelInPercent}", this.HearingSystem.GetHearingAidInternal(e.Side).ToString());
        }

        /// <summary>
        /// Logs the system-wide connection state, without a side or aid label.
        /// </summary>
        private void OnConnectionStateChanged(object sender, ConnectionStateChangeArgs e)
        {
            Log.Message($"[TestPage] Connection State: {e.ConnectionState}");
        }
    }
}
