/*
 * Shows the live state of a pair of hearing aids as a two-column table, with one row per property
 * of the nested ActiveProgramInfo type and a left and a right value in each row. The constructor
 * builds the rows by reflection and creates one snapshot object per side. NavigatedTo requests
 * each aid's arc address and then subscribes handlers to the selected hearing system's managers.
 * Each handler writes one field of the matching side's snapshot and calls Update, which re-renders
 * that side's whole column and stamps DateReceived. NavigateFrom detaches the same handlers, so
 * the two navigation calls need to alternate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using FoundationUI.Core.Resources;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace BluetoothLE.Ui.DeviceInformation
{
    /// <summary>
    /// The left and right snapshots are written only by the event handlers and read only by Update,
    /// which copies them into the rows of Properties.
    /// </summary>
    public class ActiveProgramInfoViewModel : PropertyChangedHandlerBase, INavigateable
    {
        /// <summary>
        /// Backing list of table rows, one DeviceProperty per ActiveProgramInfo property. It is
        /// created in the constructor, and Update afterwards only edits its rows in place.
        /// </summary>
        private ObservableCollection<DeviceProperty> _properties;
        private string _dateReceived;
        /// <summary>
        /// Latest known values for the left aid. Fields keep their defaults until the matching
        /// event arrives, and the object is never replaced, so Update always reads the same
        /// instance.
        /// </summary>
        private readonly ActiveProgramInfo _leftActiveProgramInfo;
        private readonly ActiveProgramInfo _rightActiveProgramInfo;
        /// <summary>
        /// Resolved once at construction; SelectedHearingSystem is read from it again on each
        /// navigation call.
        /// </summary>
        private readonly IBleWrapper _bleWrapper;

        /// <summary>
        /// Update searches whatever collection this currently holds, so a replacement without rows
        /// of matching name and type leaves Update nothing to fill.
        /// </summary>
        public ObservableCollection<DeviceProperty> Properties { get => _properties; set => SetValue(ref _properties, value); }
        /// <summary>
        /// Local time of the last Update for either side, in hours, minutes and seconds, e.g.
        /// 14:05:09. It stays null until the first handled event.
        /// </summary>
        public string DateReceived
        {
            get => _dateReceived;
            set => SetValue(ref _dateReceived, value);

        }

        /// <summary>
        /// Page heading, taken from the app's string resources in the constructor.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The rows are built here before any handler can be attached, because Update only fills
        /// rows it finds and never adds new ones.
        /// </summary>
        public ActiveProgramInfoViewModel()
        {
            // Only the wrapper is resolved here; the hearing system itself is looked up on each
            // navigation, so a selection made after construction is still picked up.
            _bleWrapper = BasicLocator.CurrentBasic.Resolve<IBleWrapper>();
            Properties = new ObservableCollection<DeviceProperty>();
            Title = AppResources.ActiveProgramInfoPage_Title;
            FillPropertyNames();
            // Both snapshots start with default values. Bands is the only property given an
            // initial object.
            _leftActiveProgramInfo = new ActiveProgramInfo();
            _rightActiveProgramInfo = new ActiveProgramInfo();

        }

        /// <summary>
        /// Builds one row per property of ActiveProgramInfo, holding its name and type so Update
        /// can find it again, and leaves the value columns for Update to fill. Clearing first means
        /// a second call rebuilds the list instead of doubling it.
        /// </summary>
        private void FillPropertyNames()
        {
            // Because the rows come from reflection, adding a property to ActiveProgramInfo adds a
            // row with no other change. To show a value, a handler must also write that property.
            var properties = typeof(ActiveProgramInfo).GetRuntimeProperties();
            Properties.Clear();
            foreach (var property in properties)
            {
                var deviceProperty = new DeviceProperty
                {
                    Name = property.Name,
                    Type = property.PropertyType
                };
                Properties.Add(deviceProperty);
            }
        }

        /// <summary>
        /// Re-renders one side's column from that side's snapshot. Every row of the side is
        /// rewritten, not only the row whose event fired, so a single event refreshes all values
        /// for that aid.
        /// </summary>
        private void Update(Side side)
        {
            // GetProperties returns the public instance properties, which here are all of
            // ActiveProgramInfo's properties and so match the rows FillPropertyNames made.
            var properties = typeof(ActiveProgramInfo).GetProperties() ??  new PropertyInfo[0];
            ActiveProgramInfo value = null;


            // For a side other than Left or Right, value stays null. GetValue then throws and the
            // message is caught, but the final switch writes it nowhere, so no row changes and
            // DateReceived is still stamped.
            switch (side)
            {
                case Side.Left:
                    value = _leftActiveProgramInfo;
                    break;
                case Side.Right:
                    value = _rightActiveProgramInfo;
                    break;
            }
            foreach (var property in properties)
            {
                if (property != null)
                {

                    // Rows are matched on both name and type, so a row only takes a value when a
                    // property with exactly that name and type exists.
                    DeviceProperty deviceProp = Properties.FirstOrDefault(x => (x.Type == property.PropertyType) && (x.Name.Equals(property.Name)));
                    if (deviceProp != null)
                    {
                        string ss;
                        try
                        {
                            // A property holding null, such as FitBitDataAvailable before its
                            // first event, makes ToString throw. The catch below then puts the
                            // exception message in the cell instead of a value.
                            ss = property.GetValue(value).ToString();
                            // These five properties hold percentages, so their text gets a unit: a
                            // Volume of 42 is shown as 42 %. Any other value shows its ToString
                            // text unchanged.
                            switch (property.Name)
                            {
                                case "MicrophoneVolume":
                                case "CrosVolume":
                                case "BatteryStatus":
                                case "TinnitusVolume":
                                case "Volume": ss += " %"; break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed read does not stop the loop. The remaining rows are still
                            // rendered, and the failing cell shows the message text.
                            ss = ex.Message;
                        }

                        // Writes into the row object in place. The collection itself is not
                        // changed, so its count and order stay as FillPropertyNames left them.
                        switch (side)
                        {
                            case Side.Left:
                                deviceProp.ValueLeft = ss;
                                break ;
                            case Side.Right:
                                deviceProp.ValueRight = ss;
                                break;
                        }
                    }
                }
            }
            // Stamped after every Update, whichever side it was for and whether or not any row
            // changed, so it shows a single time for both sides: the latest.
            DateReceived = $"{DateTime.Now:HH:mm:ss}";
        }




        /// <summary>
        /// Runs when the page is shown. Because it is async void, it returns to its caller at the
        /// first await, and the try/catch keeps exceptions from the awaited calls or the
        /// subscriptions from escaping. After a failure, the handlers not yet reached stay
        /// detached.
        /// </summary>
        public async void NavigatedTo(BaseNavigationArgs arg)
        {
            try
            {
                // With no hearing system selected, nothing is requested or attached, and the table
                // keeps whatever it last showed.
                IBleHearingSystem bleHearingSystem = _bleWrapper.SelectedHearingSystem;

                if (bleHearingSystem == null)
                {
                    return;
                }

                // Each aid's arc address is requested and awaited one after another before any
                // handler is attached. A failure for one aid skips the remaining requests and all
                // subscriptions.
                foreach (var ha in bleHearingSystem.HearingAids)
                {
                    await bleHearingSystem.AcousticAddressManager.GetArcAddressAsync(ha.Side, default);
                }

                // Each subscription here has a matching removal in NavigateFrom. A second
                // NavigatedTo without a NavigateFrom in between would attach every handler again,
                // and each event would then run its handler twice.
                bleHearingSystem.AcousticAddressManager.ArcAddressChanged += OnArcAddressChanged;
                bleHearingSystem.MicrophoneVolumeManager.MicrophoneVolumeChanged += OnMicrophoneVolumeChanged;
                bleHearingSystem.CrosVolumeManager.CrosVolumeChanged += OnCrosVolumeChanged;
                bleHearingSystem.FitBitDataManager.NewFitBitDataAvailable += OnNewFitBitDataAvailable;
                bleHearingSystem.NeleManager.NeleStateChanged += OnNeleEnabledChanged;
                bleHearingSystem.OperationTimerManager.OperationTimerChanged += OnOperationTimerChanged;
                bleHearingSystem.BatteryManager.BatteryLevelChanged += OnBatterLevelChanged;
                bleHearingSystem.BatteryManager.LowBatteryBeepIntervalChanged += OnLowBatteryBeepIntervalChanged;
                bleHearingSystem.BatteryManager.PowerOnDelayChanged += OnPowerOnDelayChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorProgramChangeChanged += OnSoundIndicatorProgramChangeChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorIntelliZoomUpDownLimitChanged += OnSoundIndicatorIntelliZoomUpDownLimitChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorLowBatteryChanged += OnSoundIndicatorLowBatteryChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorPowerOnOffChanged += OnSoundIndicatorPowerOnOffChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorVcScChangeChanged += OnSoundIndicatorVcScChangeChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorVcScDefaultChanged += OnSoundIndicatorVcScDefaultChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorVcScUpDownChanged += OnSoundIndicatorVcScUpDownChanged;
                bleHearingSystem.SystemSoundsManager.SoundLoudnessChanged += OnSoundLoudnessChanged;
                bleHearingSystem.StreamingManager.StreamingSourceChanged += OnStreamingSourceChanged;
                bleHearingSystem.TeleAudiologyManager.TeleAudiologyEqualizerGainsChanged += OnTeleAudiologyChanged;
                bleHearingSystem.AudioShoeManager.AudioShoeDetectedChanged += OnAudioShoeDetectedChanged;
                bleHearingSystem.IntelliZoomManager.IntelliZoomChanged += OnIntelliZoomInfoChanged;
                bleHearingSystem.MicrophoneMuteManager.MicrophoneStateChanged += OnMicrophoneMutedChanged;
                bleHearingSystem.ProgramManager.ProgramChanged += OnProgramChanged;
                bleHearingSystem.SlnfManager.SlnfInfoChanged += OnSlnfInfoChanged;
                bleHearingSystem.SoundBalanceManager.SoundBalanceChanged += OnSoundBalanceChanged;
                bleHearingSystem.TeleCoilManager.TeleCoilDetectedChanged += OnTeleCoilDetectedChanged;
                bleHearingSystem.TinnitusManager.TinnitusVolumeChanged += OnTinnitusVolumeChanged;
                bleHearingSystem.VolumeManager.VolumeChanged += OnVolumeChanged;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller is not told that the page
                // may be only partly subscribed.
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Every handler below follows the same three steps: log, store the value in the snapshot
        /// of e.Side, then Update that side. Here the event carries a volume object, and only its
        /// Percentage is stored.
        /// </summary>
        private void OnVolumeChanged(object sender, VolumeChangedArgs e)
        {
            Log.Message($"Volume changed to {e.Volume} % for {e.Side} hearing aid.");
            // A side other than Left or Right stores nothing, but Update still runs and stamps
            // DateReceived.
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.Volume = e.Volume.Percentage;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.Volume = e.Volume.Percentage;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the tinnitus volume percentage, which Update shows with a % sign.
        /// </summary>
        private void OnTinnitusVolumeChanged(object sender, TinnitusVolumeChangedArgs e)
        {
            Log.Message($"Tinnitus changed to {e.TinnitusVolume} % for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.TinnitusVolume = e.TinnitusVolume.Percentage;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.TinnitusVolume = e.TinnitusVolume.Percentage;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the state value as received; its cell shows that value's ToString text.
        /// </summary>
        private void OnTeleCoilDetectedChanged(object sender, TeleCoilDetectedChangedArgs e)
        {
            Log.Message($"TeleCoil detected changed to {e.TeleCoilState} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.TeleCoilState = e.TeleCoilState;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.TeleCoilState = e.TeleCoilState;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Only the percentage is stored. Unlike the volumes, SoundBalance is not in Update's unit
        /// list, so its cell shows the bare number, e.g. 50.
        /// </summary>
        private void OnSoundBalanceChanged(object sender, SoundBalanceChangedArgs e)
        {
            Log.Message($"Sound balance changed to {e.SoundBalance} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SoundBalance = e.SoundBalance.Percentage;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SoundBalance = e.SoundBalance.Percentage;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the SLNF object itself; its cell shows whatever that type's ToString returns.
        /// </summary>
        private void OnSlnfInfoChanged(object sender, SlnfChangedArgs e)
        {
            Log.Message($"SLNF changed to {e.Value.ToString()} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SlnfInfo = e.Value;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SlnfInfo = e.Value;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the program id; the log line and the cell both use its ToString text.
        /// </summary>
        private void OnProgramChanged(object sender, ProgramInfoChangedArgs e)
        {
            Log.Message($"Program changed to {e.ProgramId} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.Program = e.ProgramId;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.Program = e.ProgramId;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// The event's MicrophoneState is stored under the row named MicrophoneMuted, because rows
        /// are named after the snapshot's properties, not after the event's.
        /// </summary>
        private void OnMicrophoneMutedChanged(object sender, MicrophoneMutedChangedArgs e)
        {
            Log.Message($"Mic Muted changed to {e.MicrophoneState} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.MicrophoneMuted = e.MicrophoneState;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.MicrophoneMuted = e.MicrophoneState;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// The event's Position goes into the row named IntelliZoomInfo.
        /// </summary>
        private void OnIntelliZoomInfoChanged(object sender, IntelliZoomChangedArgs e)
        {
            Log.Message($"IntelliZoom SoundBalanceInPercent changed to {e.Position.ToString()} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.IntelliZoomInfo = e.Position;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.IntelliZoomInfo = e.Position;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Only the reporting side's state changes; the other side keeps its last value.
        /// </summary>
        private void OnAudioShoeDetectedChanged(object sender, AudioShoeDetectedChangedArgs e)
        {
            Log.Message($"Audio Shoe detected changed to {e.AudioShoeState} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.AudioShoeState = e.AudioShoeState;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.AudioShoeState = e.AudioShoeState;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Only the Bands part of the tele-audiology data is kept. It replaces the Bands object the
        /// snapshot started with.
        /// </summary>
        private void OnTeleAudiologyChanged(object sender, TeleAudiologyChangedArgs e)
        {
            Log.Message($"Program changed to {e.TeleAudiology} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.Bands = e.TeleAudiology.Bands;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.Bands = e.TeleAudiology.Bands;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the streaming source as received, with no unit added by Update.
        /// </summary>
        private void OnStreamingSourceChanged(object sender, StreamingSourceChangedArgs e)
        {
            Log.Message($"Streaming source changed to {e.Source} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.StreamingSource = e.Source;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.StreamingSource = e.Source;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Loudness is stored as the event gives it, and Update adds no unit.
        /// </summary>
        private void OnSoundLoudnessChanged(object sender, SoundLoudnessChangedArgs e)
        {
            Log.Message($"Sound loudness changed to {e.Loudness} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SoundLoudness = e.Loudness;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SoundLoudness = e.Loudness;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// The seven sound-indicator handlers share one args type and differ only in which snapshot
        /// property receives e.IndicatorEnabled.
        /// </summary>
        private void OnSoundIndicatorVcScUpDownChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator VcScUpDown changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiVcScUpDown = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiVcScUpDown = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        private void OnSoundIndicatorVcScDefaultChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator VcScDefault changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiVcScDefault = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiVcScDefault = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        private void OnSoundIndicatorVcScChangeChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator VcScChange changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiVcScChange = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiVcScChange = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        private void OnSoundIndicatorPowerOnOffChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator PowerOnOff changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiPowerOnOff = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiPowerOnOff = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        private void OnSoundIndicatorLowBatteryChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator LowBattery changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiLowBattery = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiLowBattery = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        private void OnSoundIndicatorIntelliZoomUpDownLimitChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator IntelliZoomUpDownLimit changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiIntelliZoomUpDownLimit = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiIntelliZoomUpDownLimit = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// The program-change indicator is stored in SiHpChange, so its row appears under that
        /// name.
        /// </summary>
        private void OnSoundIndicatorProgramChangeChanged(object sender, SoundIndicatorChangedArgs e)
        {
            Log.Message($"Sound Indicator HpChange changed to {e.IndicatorEnabled} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.SiHpChange = e.IndicatorEnabled;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.SiHpChange = e.IndicatorEnabled;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Only the Timer value of the operation timer is kept, as an int.
        /// </summary>
        private void OnOperationTimerChanged(object sender, OperationTimerChangedArgs e)
        {
            Log.Message($"OperationTimer changed to {e.OperationTimer} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.OperationTimer = e.OperationTimer.Timer;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.OperationTimer = e.OperationTimer.Timer;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the delay object; its cell shows that object's ToString text.
        /// </summary>
        private void OnPowerOnDelayChanged(object sender, PowerOnDelayChangedArgs e)
        {
            Log.Message($"PowerOnDelay changed to {e.Delay.ToString()} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.PowerOnDelay = e.Delay;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.PowerOnDelay = e.Delay;
                    break;
            }
            Update(e.Side);
        }

        private void OnLowBatteryBeepIntervalChanged(object sender, LowBatteryBeepIntervalChangedArgs e)
        {
            Log.Message($"Low Battery Beep interval changed to {e.Interval} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.LowBatteryBeepInterval = e.Interval;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.LowBatteryBeepInterval = e.Interval;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// The battery level in percent goes into BatteryStatus, which Update shows with a % sign,
        /// e.g. 80 %.
        /// </summary>
        private void OnBatterLevelChanged(object sender, BatteryLevelChangedArgs e)
        {
            Log.Message($"Battery status changed to {e.LevelInPercent} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.BatteryStatus = e.LevelInPercent;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.BatteryStatus = e.LevelInPercent;
                    break;
            }
            Update(e.Side);
        }

        private void OnNeleEnabledChanged(object sender, NeleEnabledChangedArgs e)
        {
            Log.Message($"Nele enabled changed to {e.NeleState} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.NeleState = e.NeleState;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.NeleState = e.NeleState;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Replaces the whole stored list with the event's list. Until the first such event the
        /// snapshot holds null, and the row shows an exception message instead of a value.
        /// </summary>
        private void OnNewFitBitDataAvailable(object sender, FitBitDataChangedArgs e)
        {
            Log.Message($"New fit bit data available: {e.FitBitData} for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.FitBitDataAvailable = e.FitBitData;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.FitBitDataAvailable = e.FitBitData;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the CROS volume percentage, which is shown with a % sign.
        /// </summary>
        private void OnCrosVolumeChanged(object sender, CrosLevelChangedArgs e)
        {
            Log.Message($"Cros volume changed to {e.CrosVolume} % for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.CrosVolume = e.CrosVolume.Percentage;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.CrosVolume = e.CrosVolume.Percentage;
                    break;
            }
            Update(e.Side);
        }

        /// <summary>
        /// Stores the microphone volume percentage, which is shown with a % sign.
        /// </summary>
        private void OnMicrophoneVolumeChanged(object sender, MicrophoneVolumeChangedArgs e)
        {
            Log.Message($"Microphone volume changed to {e.MicrophoneVolume} % for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    _leftActiveProgramInfo.MicrophoneVolume = e.MicrophoneVolume.Percentage;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.MicrophoneVolume = e.MicrophoneVolume.Percentage;
                    break;
            }
            Update(e.Side);
        }

        private void OnArcAddressChanged(object sender, AcousticAddressChangedArgs e)
        {

            Log.Message($"Arc Address changed to {e.AcousticAddress} % for {e.Side} hearing aid.");
            switch (e.Side)
            {
                case Side.Left:
                    // Only the numeric Address of the acoustic address object is kept.
                    _leftActiveProgramInfo.ArcAddress = e.AcousticAddress.Address;
                    break;
                case Side.Right:
                    _rightActiveProgramInfo.ArcAddress = e.AcousticAddress.Address;
                    break;
            }
            Update(e.Side);
        }



        /// <summary>
        /// Detaches what NavigatedTo attached, so the page stops updating while it is away and a
        /// return attaches each handler once.
        /// </summary>
        public void NavigateFrom(BaseNavigationArgs arg)
        {
            try
            {
                // The system is looked up again rather than remembered, so handlers are removed
                // from whichever system is selected now. With none selected, nothing is removed.
                IBleHearingSystem bleHearingSystem = _bleWrapper.SelectedHearingSystem;
                if (bleHearingSystem == null)
                {
                    return;
                }

                // Mirrors the subscriptions in NavigatedTo one for one. A handler added there but
                // not removed here would keep updating this view model after the page is left.
                bleHearingSystem.AcousticAddressManager.ArcAddressChanged -= OnArcAddressChanged;
                bleHearingSystem.MicrophoneVolumeManager.MicrophoneVolumeChanged -= OnMicrophoneVolumeChanged;
                bleHearingSystem.CrosVolumeManager.CrosVolumeChanged -= OnCrosVolumeChanged;
                bleHearingSystem.FitBitDataManager.NewFitBitDataAvailable -= OnNewFitBitDataAvailable;
                bleHearingSystem.NeleManager.NeleStateChanged -= OnNeleEnabledChanged;
                bleHearingSystem.OperationTimerManager.OperationTimerChanged -= OnOperationTimerChanged;
                bleHearingSystem.BatteryManager.BatteryLevelChanged -= OnBatterLevelChanged;
                bleHearingSystem.BatteryManager.LowBatteryBeepIntervalChanged -= OnLowBatteryBeepIntervalChanged;
                bleHearingSystem.BatteryManager.PowerOnDelayChanged -= OnPowerOnDelayChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorProgramChangeChanged -= OnSoundIndicatorProgramChangeChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorIntelliZoomUpDownLimitChanged -= OnSoundIndicatorIntelliZoomUpDownLimitChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorLowBatteryChanged -= OnSoundIndicatorLowBatteryChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorPowerOnOffChanged -= OnSoundIndicatorPowerOnOffChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorVcScChangeChanged -= OnSoundIndicatorVcScChangeChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorVcScDefaultChanged -= OnSoundIndicatorVcScDefaultChanged;
                bleHearingSystem.SystemSoundsManager.SoundIndicatorVcScUpDownChanged -= OnSoundIndicatorVcScUpDownChanged;
                bleHearingSystem.SystemSoundsManager.SoundLoudnessChanged -= OnSoundLoudnessChanged;
                bleHearingSystem.StreamingManager.StreamingSourceChanged -= OnStreamingSourceChanged;
                bleHearingSystem.TeleAudiologyManager.TeleAudiologyEqualizerGainsChanged -= OnTeleAudiologyChanged;
                bleHearingSystem.AudioShoeManager.AudioShoeDetectedChanged -= OnAudioShoeDetectedChanged;
                bleHearingSystem.IntelliZoomManager.IntelliZoomChanged -= OnIntelliZoomInfoChanged;
                bleHearingSystem.MicrophoneMuteManager.MicrophoneStateChanged -= OnMicrophoneMutedChanged;
                bleHearingSystem.ProgramManager.ProgramChanged -= OnProgramChanged;
                bleHearingSystem.SlnfManager.SlnfInfoChanged -= OnSlnfInfoChanged;
                bleHearingSystem.SoundBalanceManager.SoundBalanceChanged -= OnSoundBalanceChanged;
                bleHearingSystem.TeleCoilManager.TeleCoilDetectedChanged -= OnTeleCoilDetectedChanged;
                bleHearingSystem.TinnitusManager.TinnitusVolumeChanged -= OnTinnitusVolumeChanged;
                bleHearingSystem.VolumeManager.VolumeChanged -= OnVolumeChanged;
            }
            catch (Exception ex)
            {
                // As in NavigatedTo, the exception is logged, and any handlers after the failing
                // line stay attached.
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Per-side snapshot of the shown values. Its property names and types define the table
        /// rows, so renaming a property changes the row label.
        /// </summary>
        private class ActiveProgramInfo
        {
            public int ArcAddress { get; set; }
            public int MicrophoneVolume { get; set; }
            public int CrosVolume { get; set; }
            /// <summary>
            /// Null until the first fit-bit event; Update shows an exception message for it until
            /// then.
            /// </summary>
            public List<FitBitData> FitBitDataAvailable { get; set; }
            public NeleState NeleState { get; set; }
            public int OperationTimer { get; set; }
            public Delay PowerOnDelay { get; set; }
            public BeepInterval LowBatteryBeepInterval { get; set; }
            public  int BatteryStatus { get; set; }
            public IndicatorEnabled SiHpChange { get; set; }
            public IndicatorEnabled SiIntelliZoomUpDownLimit { get; set; }
            public IndicatorEnabled SiLowBattery { get; set; }
            public IndicatorEnabled SiPowerOnOff { get; set; }
            public IndicatorEnabled SiVcScChange { get; set; }
            public IndicatorEnabled SiVcScDefault { get; set; }
            public IndicatorEnabled SiVcScUpDown { get; set; }
            public SystemSoundLoudness SoundLoudness { get; set; }
            public StreamingSource StreamingSource { get; set; }
            public AudioShoeState AudioShoeState { get; set; }
            public IntelliZoomPosition IntelliZoomInfo { get; set; }
            public MicrophoneState MicrophoneMuted { get; set; }
            public ProgramId Program { get; set; }
            public SlnfInfo SlnfInfo { get; set; }
            public int SoundBalance { get; set; }
            /// <summary>
            /// No handler here sets IsInStandby, so its row shows False on both sides once Update
            /// has run.
            /// </summary>
            public bool IsInStandby { get; set; }
            public TeleCoilState TeleCoilState { get; set; }
            public int TinnitusVolume { get; set; }
            public int Volume { get; set; }
            /// <summary>
            /// The only property given an initial object. If Update runs before any tele-audiology
            /// event, this cell shows that new object's text instead of an exception message.
            /// </summary>
            public Bands Bands { get; set; } = new Bands();
        }
    }
}
