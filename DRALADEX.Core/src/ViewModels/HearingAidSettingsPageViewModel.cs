/*
 * Backs the hearing aid settings page. It builds a list of setting rows for low battery interval,
 * power-on delay, motion sensor and Bluetooth mode, based on the feature set, and keeps those rows
 * in step with active program info, connection changes and stored configuration. OnAppearing
 * resets the input flags, subscribes to program info and builds the list. After that, switch
 * events reach SwitchToggled and taps reach OnItemSelected. A Bluetooth mode change disables its
 * switch and sends the request, either through the selected system's flight mode manager or the HI
 * command queue. It then starts a timer, and the list is rebuilt when the connection changes or
 * the timer runs out. The flags _isUserInput, _isUpdatingMotionSensorSwitch and
 * _isSwitchStateSetAfterTimerExpired are shared across these paths so that switch values written
 * by code are not treated as user actions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;

using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.FeatureManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.MotionDetection;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;

using Builder = Foundation.Core.BusinessLayer.HiCommands.Builder;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using ITimer = Foundation.Core.BusinessLayer.Utilities.ITimer;
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Receives list callbacks through IListViewNotification; switch rows call SwitchToggled,
    /// tappable rows go through ItemTappedCommand.
    /// </summary>
    public class HearingAidSettingsPageViewModel : BaseViewModel, IListViewNotification
    {
#region Members

        /// <summary>
        /// An interval index of -1 is never written to configuration; both the low battery and the
        /// power-on delay setters check against it.
        /// </summary>
        private const int _invalidLbiValue = -1;

        private const string _emptyString = "";

        /// <summary>
        /// Passed to the timer when a Bluetooth mode request succeeds; if no connection change
        /// rebuilds the list first, FlightModeTimerExpired resets the switch when it runs out.
        /// </summary>
        private const long FlightModeTimeOut = 45000;

        /// <summary>
        /// Shared by both flight mode directions; whether it is running decides if OnDisappearing
        /// dismisses the loader and if a new start is skipped.
        /// </summary>
        private readonly ITimer _timer;

        private readonly IBleWrapper _bleWrapper;

        private readonly IMotionDetectionService _motionDetectionService;

        private readonly Services.Utilities.AppStatus _appStatus;

        private readonly IColors _colors;

        private readonly ICommandFactoryService _commandFactoryService;

        private readonly IConfigurationManager _configurationManager;

        private readonly IFeatureManager _featureManager;

        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        private readonly NavigationServiceManager _navigationServiceManager;

        private readonly INotificationsService _notificationsService;

        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;

        private readonly IUiThreadProvider _uiThreadProvider;

        private readonly IAcousticCommandIssueCallback _acousticCommandIssueCallback;

        private readonly IHiCommandQueue _hiCommandQueue;

        private readonly INativeActivityIndicator _nativeActivityIndicator;

        private readonly IBluetoothAdapterService _bluetoothAdapterService;

        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;

        private readonly IPlatformService _platformService;

        private readonly IRgNotificationHelper _rgNotificationHelper;

        /// <summary>
        /// Fresh copy of the feature manager's set on each list build; it is indexed directly by
        /// FeatureSet keys, so each key read here must be present.
        /// </summary>
        private IDictionary<FeatureSet, Feature> _featureSet;

        private ObservableCollection<SettingsListModel> _hiSettingsList;

        /// <summary>
        /// Row references kept so the Bluetooth mode and motion sensor rows can be found with
        /// Contains and IndexOf; a list rebuild replaces them.
        /// </summary>
        private SettingsListModel _flightModeSettingsListModel;
        private SettingsListModel _motionDetectionSettingsListModel;

        /// <summary>
        /// Last indexes read from active program info; only the power-on delay index is compared
        /// against its previous value.
        /// </summary>
        private int _lowBatteryIntervalIndex;
        private int _powerOnDelayIntervalIndex;

        /// <summary>
        /// Last connection state seen, so ConnectionStateChanged rebuilds the list only when the
        /// state actually changes.
        /// </summary>
        private HearingSystemCommunicationState _hearingSystemCommunicationState;

        private string _lowBatteryIntervalTime;
        private string _powerOnDelayIntervalTime;

        private bool _motionSensorSwitchToggled;

        /// <summary>
        /// Mirrors the Bluetooth mode switch: true means radio on (flight mode off), false means
        /// flight mode requested.
        /// </summary>
        private bool _bluetoothSwitchToggle;

        /// <summary>
        /// False while rows are being built or switches set by code, so toggle handlers skip the
        /// events this causes; each handler sets it back to true when done.
        /// </summary>
        private bool _isUserInput;
        /// <summary>
        /// Set only for the moment ReloadMotionDetectionSwitch writes the switch, so
        /// MotionSensonSwitchAction does not handle that write as user input.
        /// </summary>
        private bool _isUpdatingMotionSensorSwitch;

        /// <summary>
        /// True while SetBluetoothModeSwitchState writes the stored Bluetooth state back into the
        /// switch, so FlightModeSwitchAction sends no command for it.
        /// </summary>
        private bool _isSwitchStateSetAfterTimerExpired;

        /// <summary>
        /// Resolved on every access from the currently selected hearing system; the flight mode
        /// methods use it only after checking SelectedHearingSystem is not null.
        /// </summary>
        private IBleFlightModeManager _flightModeManager => _bleWrapper.SelectedHearingSystem.FlightModeManager;

#endregion

        #region Constructor

        /// <summary>
        /// Only stores dependencies and sets up the title and tap command; the settings list is
        /// first built in OnAppearing.
        /// </summary>
        public HearingAidSettingsPageViewModel(IColors colors, NavigationServiceManager navigationServiceManager, IConfigurationManager configurationManager, IFeatureManager featureManager, IFoundationConfigurationManager foundationConfigurationManager, IMotionDetectionService motionDetectionService, ICommandFactoryService commandFactoryService, Services.Utilities.AppStatus appStatus, IUiThreadProvider uiThreadProvider,
            ISelectedHearingSystemProvider selectedHearingSystemProvider, INotificationsService notificationsService, INavigationService<PropertyChangedHandlerBase> navigationService, INativeActivityIndicator nativeActivityIndicator, ITimer timer, IBleWrapper bleWrapper,
            IHiCommandQueue hiCommandQueue, IBluetoothAdapterService bluetoothAdapterService, IAcousticCommandIssueCallback acousticCommandIssueCallback, IPlatformService platformService, IRgNotificationHelper rgNotificationHelper)
        {
            PageTitle = UpdateLocalizedText(AppResources.HearingAidSettingsPage_Title);

            _colors = colors;
            _navigationServiceManager = navigationServiceManager;
            _configurationManager = configurationManager;
            _featureManager = featureManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _motionDetectionService = motionDetectionService;
            _commandFactoryService = commandFactoryService;
            _appStatus = appStatus;
            _uiThreadProvider = uiThreadProvider;
            _notificationsService = notificationsService;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _navigationService = navigationService;
            _nativeActivityIndicator = nativeActivityIndicator;
            _timer = timer;
            _bleWrapper = bleWrapper;
            _bluetoothAdapterService = bluetoothAdapterService;
            _hiCommandQueue = hiCommandQueue;
            _acousticCommandIssueCallback = acousticCommandIssueCallback;
            _platformService = platformService;
            _rgNotificationHelper = rgNotificationHelper;

            InitializeCommands();
        }

        #endregion

        #region Public Properties

        public ICommand ItemTappedCommand { get; private set; }

        public string PageTitle { get; set; }

        public bool MotionSensorSwitchToggled
        {
            get { return _motionSensorSwitchToggled; }
            set { _motionSensorSwitchToggled = value; }
        }

        public bool BluetoothSwitchToggle
        {
            get { return _bluetoothSwitchToggle; }
            set { _bluetoothSwitchToggle = value; }
        }

        /// <summary>
        /// Used as the right-hand text when the low battery row is first created; later refreshes
        /// write GetDisplayText output straight into the row instead.
        /// </summary>
        public string LowBatteryIntervalTime
        {
            get { return _lowBatteryIntervalTime; }
            set { SetValue(ref _lowBatteryIntervalTime, value); }
        }

        public string PowerOnDelayIntervalTime
        {
            get { return _powerOnDelayIntervalTime; }
            set { SetValue(ref _powerOnDelayIntervalTime, value); }
        }

        public ObservableCollection<SettingsListModel> HiSettingsList
        {
            get { return _hiSettingsList; }
            set { SetValue(ref _hiSettingsList, value); }
        }

        #endregion

        #region Private Methods

        private void InitializeCommands()
        {
            // Tapping a row calls OnItemSelected with that row's model.
            ItemTappedCommand = _commandFactoryService.Create(OnItemSelected);
        }

        private void ShowLoader(string message)
        {
            _nativeActivityIndicator.ShowLoadingView(message, true);
        }

        public void HideLoader()
        {
            _nativeActivityIndicator?.DismissLoadingView();
        }

        /// <summary>
        /// Accepts only objects whose runtime type is exactly SettingsListModel, because GetType is
        /// compared rather than using a cast check; other rows' switches are ignored.
        /// </summary>
        public async void SwitchToggled(BaseModel model)
        {
            if (model == null || model.GetType() != typeof(SettingsListModel))
            {
                return;
            }

            SettingsListModel settingListModel = (SettingsListModel)model;

            switch (settingListModel.SettingsCellId)
            {
                case SettingsCellId.MotionSensor:
                    await MotionSensonSwitchAction(settingListModel);
                    break;

                case SettingsCellId.FlightMode:
                    await FlightModeSwitchAction(settingListModel);
                    break;

                default:
                    break;
            }
        }

        private async Task FlightModeSwitchAction(SettingsListModel settingListModel)
        {
            // In ArcMode with Bluetooth stored as on, the row is greyed out on every event,
            // including ones written by code.
            if (_foundationConfigurationManager.AppMode == AppMode.ArcMode && _configurationManager.IsDeviceBluetoothEnabled)
            {
                HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.IsEnabled = false;
                HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.GreyedTextColor = _colors.ControlEventsColor;
            }

            // The new switch position is recorded before the guard, so
            // IsFlightModeStateChangeRequired compares against it.
            BluetoothSwitchToggle = settingListModel.SettingsItemData.SettingsCellSwitch;

            // A command is sent only for a real user event that is not a reset from stored state,
            // where the switch now differs from the stored Bluetooth state and the row is enabled.
            // Example: stored true, user turns the switch off, _bluetoothSwitchToggle becomes
            // false, the states differ, so flight mode is activated.
            if (_isUserInput && !_isSwitchStateSetAfterTimerExpired && IsFlightModeStateChangeRequired() && IsBtModeSwitchEnabled(settingListModel))
            {
                // The switch stays disabled until the request returns, which stops a second tap
                // from starting another change.
                DisableSwitch();

                if (_bluetoothSwitchToggle)
                {
                    await DeactivateFlightModeAsync().ConfigureAwait(false);
                    EnableSwitch();
                }
                else
                {
                    await ActivateFlightModeAsync().ConfigureAwait(false);
                    EnableSwitch();
                }
            }

            // Both flags are reset after every event so the next toggle is treated as user input
            // again.
            _isSwitchStateSetAfterTimerExpired = false;
            _isUserInput = true;
        }

        private bool IsFlightModeStateChangeRequired()
        {
            // True when the switch position and the stored Bluetooth state differ, meaning a
            // change has been asked for.
            return !(_bluetoothSwitchToggle == _configurationManager.IsDeviceBluetoothEnabled);
        }

        private bool IsBtModeSwitchEnabled(SettingsListModel settingListModel)
        {
            return settingListModel.SettingsItemData.IsEnabled;
        }

        private void DisableSwitch()
        {
            HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.IsEnabled = false;
            HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.GreyedTextColor = _colors.ControlEventsColor;
        }

        private void EnableSwitch()
        {
            HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.IsEnabled = true;
            HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.GreyedTextColor = _colors.PrimaryContentColor;
        }

        private async Task MotionSensonSwitchAction(SettingsListModel settingListModel)
        {
            // Events caused by list builds or by ReloadMotionDetectionSwitch are skipped, but
            // _isUserInput is still re-armed below.
            if (_isUserInput && !_isUpdatingMotionSensorSwitch)
            {
                Log.Message("user interacted with motion sensor switch");

                if (!await _motionDetectionService.IsMotionDetectionPermissionGranted())
                {
                    Log.Message("Activity detection permission not granted");

                    Log.Message("RequestingActivity detection permission from OS");

                    // If the OS prompt grants permission, the switch value is applied at once.
                    if (await _motionDetectionService.RequestMotionDetectionPermission())
                    {
                        await UpdateMotionDetectionState(settingListModel).ConfigureAwait(false);
                    }
                    else
                    {
                        Log.Message("Requesting Activity detection permission from OS was denied");

                        // After the OS refuses, a custom dialog offers the settings page, and the
                        // switch is then set back to the stored IsAadEnabled value because nothing
                        // was changed.
                        await RequestMotionDetectionPermission();

                        ReloadMotionDetectionSwitch();
                    }
                }
                else
                {
                    Log.Message("Activity detection permission was granted");

                    await UpdateMotionDetectionState(settingListModel).ConfigureAwait(false);
                }
            }

            _isUserInput = true;
        }

        /// <summary>
        /// Copies the switch into MotionSensorSwitchToggled and the stored IsAadEnabled flag, marks
        /// the change on AppStatus, then starts or stops the motion detection service to match.
        /// </summary>
        private async Task UpdateMotionDetectionState(SettingsListModel settingListModel)
        {
            MotionSensorSwitchToggled = settingListModel.SettingsItemData.SettingsCellSwitch;

            _appStatus.IsAadStateChanged = true;
            _foundationConfigurationManager.IsAadEnabled = MotionSensorSwitchToggled;

            if (MotionSensorSwitchToggled)
            {
                await _motionDetectionService.StartAsync().ConfigureAwait(false);
            }
            else
            {
                await _motionDetectionService.StopAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Bound to the help image on the motion sensor row; the disclaimer dialog is shown on the
        /// UI thread.
        /// </summary>
        private void OnItemTapped()
        {
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.Motion_Sensor_Disclaimer));
            });
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // Flags are reset before the list is built so that switch values set during the build
            // are not treated as taps.
            InitializeViewStateOnAppearing();
            _notificationsService.SubscribeActiveProgramInfo(this);

            InitializeHiSettingsList();

            // In RfMode, the current program info of each side is applied straight away; a missing
            // side passes null, which still refreshes the list.
            if (AppMode.RfMode == _foundationConfigurationManager.AppMode)
            {
                ProcessActiveProgramInfo(_selectedHearingSystemProvider.Left?.ActiveProgramInformation);
                ProcessActiveProgramInfo(_selectedHearingSystemProvider.Right?.ActiveProgramInformation);
            }
        }

        private void InitializeViewStateOnAppearing()
        {
            _isUserInput = false;
            _isSwitchStateSetAfterTimerExpired = false;

            if (_foundationConfigurationManager.AppMode == AppMode.RfMode)
            {
                // RfMode always starts with the Bluetooth switch mirrored as on, matching
                // IsBluetoothModeEnabled.
                _bluetoothSwitchToggle = true;
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            // A running timer means a Bluetooth mode request is still pending, so its loader is
            // dismissed when the page goes away.
            if (_timer.IsTimerRunning())
            {
                HideLoader();
            }

            _notificationsService.UnSubscribeActiveProgramInfo(this);
        }

        /// <summary>
        /// Every notification reprocesses both sides, not just the one that sent the update.
        /// </summary>
        public override void ActiveProgramInfoReceived(ActiveInfos activeInfos)
        {
            ProcessActiveProgramInfo(_selectedHearingSystemProvider.Left?.ActiveProgramInformation);
            ProcessActiveProgramInfo(_selectedHearingSystemProvider.Right?.ActiveProgramInformation);
        }

        /// <summary>
        /// The first call creates the rows; later calls only refresh their texts and switch in
        /// place. ProcessActiveProgramInfo passes false so that program info updates never rewrite
        /// the Bluetooth switch.
        /// </summary>
        private void InitializeHiSettingsList(bool isFlightModeUpdateRequired = true)
        {
            PageTitle = UpdateLocalizedText(AppResources.HearingAidSettingsPage_Title);

            _featureSet = new Dictionary<FeatureSet, Feature>(_featureManager.GetFeatureSet());

            if (HiSettingsList == null)
            {
                HiSettingsList = new ObservableCollection<SettingsListModel>();
                AddSettingsConfigured();
            }
            else
            {
                UpdateSettingsChanged(isFlightModeUpdateRequired);
            }

            // IsBluetoothModeEnabled also writes true to the stored state in RfMode; when the
            // result is off, user input is re-armed here.
            if (!IsBluetoothModeEnabled())
            {
                _isUserInput = true;
            }
        }

        /// <summary>
        /// The item is cast directly, so it must be a SettingsListModel. Navigation happens only
        /// when the feature is enabled, so greyed rows do nothing; switch rows fall to the default
        /// case.
        /// </summary>
        public void OnItemSelected(object item)
        {
            var settingsItem = ((SettingsListModel)item);

            switch (settingsItem.SettingsCellId)
            {
                case SettingsCellId.LowBatteryInterval:
                    if (_featureSet[FeatureSet.LowBatteryInterval].IsEnabled)
                    {
                        NavigateToLowBatteryIntervalPage();
                    }
                    break;

                case SettingsCellId.PowerOnDelay:
                    if (_featureSet[FeatureSet.PowerOnDelay].IsEnabled)
                    {
                        NavigateToPowerOnDelayIntervalPage();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Row 0 is low battery when it is available, and power-on delay follows it, in the order
        /// AddSettingsConfigured adds them. The Count checks only prevent out-of-range access.
        /// </summary>
        private void UpdateSettingsChanged(bool isFlightModeUpdateRequired = true)
        {
            if (_featureSet[FeatureSet.LowBatteryInterval].IsAvailable && HiSettingsList.Count > 0)
            {
                HiSettingsList[0].SettingsItemData.SettingsCellRightText = GetDisplayText(DisplayType.LBI, _configurationManager.LowBatteryIntervalTimeSelected);
                _isUserInput = true;
            }

            // Power-on delay comes right after the low battery row if that row exists. Example:
            // low battery available gives row 1, otherwise row 0.
            var powerOnDelayRow = _featureSet[FeatureSet.LowBatteryInterval].IsAvailable ? 1 : 0;
            if (_featureSet[FeatureSet.PowerOnDelay].IsAvailable && HiSettingsList.Count > powerOnDelayRow)
            {
                HiSettingsList[powerOnDelayRow].SettingsItemData.SettingsCellRightText = GetDisplayText(DisplayType.POD, _configurationManager.PowerOnDelayIntervalSelected);
                _isUserInput = true;
            }

            // Skipped when called with false from program info updates, which leaves the Bluetooth
            // switch to connection and timer handling.
            if (_featureSet[FeatureSet.FlightMode].IsAvailable && isFlightModeUpdateRequired)
            {
                if (HiSettingsList.Count > 1 && HiSettingsList.Contains(_flightModeSettingsListModel))
                {
                    HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.SettingsCellSwitch = _configurationManager.IsDeviceBluetoothEnabled;
                    _isUserInput = true;
                }
            }
        }

        /// <summary>
        /// The Count check requires at least one row before the motion sensor row is searched for.
        /// </summary>
        private void ReloadMotionDetectionSwitch()
        {
            if (HiSettingsList.Count > 0 && HiSettingsList.Contains(_motionDetectionSettingsListModel))
            {
                Log.Message("Reload motion sensor row");

                // The flag is raised only around the write, so it guards a toggle event only if
                // that event is raised during the assignment.
                _isUpdatingMotionSensorSwitch = true;
                HiSettingsList[HiSettingsList.IndexOf(_motionDetectionSettingsListModel)].SettingsItemData.SettingsCellSwitch = _foundationConfigurationManager.IsAadEnabled;
                _isUpdatingMotionSensorSwitch = false;
            }
        }

        /// <summary>
        /// Turns a stored index into a number through DraladexBleUtility and appends a localized
        /// suffix. Any other DisplayType gives "0 " followed by an empty suffix.
        /// </summary>
        private string GetDisplayText(DisplayType displayTexType, int value)
        {
            var time = 0;
            string text = _emptyString;

            if (DisplayType.LBI == displayTexType)
            {
                time = new DraladexBleUtility().GetLowBatteryIntervalValue(value);
                text = UpdateLocalizedText(AppResources.Interval);
            }
            else if (DisplayType.POD == displayTexType)
            {
                time = new DraladexBleUtility().GetPowerOndelayValue(value);
                text = UpdateLocalizedText(AppResources.POD_Interval_Hint);
            }

            // Example: if the utility maps the index to 10, the result is "10", a space, then the
            // localized interval text.
            return Convert.ToString(time) + " " + text;
        }

        private void NavigateToLowBatteryIntervalPage()
        {
            LowBatteryIntervalViewModel viewModel = BasicLocator.CurrentBasic.CreateInstance<LowBatteryIntervalViewModel>();
            _navigationServiceManager.NavigateTo(viewModel);
        }

        private void NavigateToPowerOnDelayIntervalPage()
        {
            PowerOnDelayViewModel viewModel = BasicLocator.CurrentBasic.CreateInstance<PowerOnDelayViewModel>();
            _navigationServiceManager.NavigateTo(viewModel);
        }

        /// <summary>
        /// Values are stored only when power management data is present, but the list is refreshed
        /// even for null input, with the Bluetooth switch left as it is.
        /// </summary>
        private void ProcessActiveProgramInfo(ActiveProgramInformation activeProgramInfo)
        {
            if (activeProgramInfo?.PowerManagement != null)
            {
                SetLowBatteryIntervalTime(activeProgramInfo);
                SetPowerOnDelayInterval(activeProgramInfo);
            }

            InitializeHiSettingsList(false);
        }

        private void SetPowerOnDelayInterval(ActiveProgramInformation activeProgramInfo)
        {
            // A report equal to the last seen index is ignored. Because the field starts at 0, a
            // first report of 0 is also skipped.
            if (_powerOnDelayIntervalIndex == activeProgramInfo.PowerManagement.PowerOnDelay)
            {
                return;
            }

            _powerOnDelayIntervalIndex = activeProgramInfo.PowerManagement.PowerOnDelay;

            // Written only when it differs from the stored selection and is not -1.
            if (_powerOnDelayIntervalIndex != _configurationManager.PowerOnDelayIntervalSelected && _invalidLbiValue != _powerOnDelayIntervalIndex)
            {
                _configurationManager.PowerOnDelayIntervalSelected = _powerOnDelayIntervalIndex;
            }
        }

        /// <summary>
        /// Unlike power-on delay, every valid report is stored, even if it matches the previous
        /// one.
        /// </summary>
        private void SetLowBatteryIntervalTime(ActiveProgramInformation activeProgramInfo)
        {
            _lowBatteryIntervalIndex = activeProgramInfo.PowerManagement.LowBatteryBeepInterval;
            Log.Message($"Low battery interval in the active program info is  : {activeProgramInfo.PowerManagement.LowBatteryBeepInterval}");

            if (_invalidLbiValue != _lowBatteryIntervalIndex)
            {
                _configurationManager.LowBatteryIntervalTimeSelected = _lowBatteryIntervalIndex;
            }
        }

        /// <summary>
        /// The order rows are added in fixes the positions UpdateSettingsChanged relies on: low
        /// battery, power-on delay, motion sensor, then Bluetooth mode. _isUserInput is cleared
        /// before each switch row so that initial values are ignored.
        /// </summary>
        private void AddSettingsConfigured()
        {
            if (_featureSet[FeatureSet.LowBatteryInterval].IsAvailable)
            {
                AddHiSettingsOptionLowBattery();
            }

            if (_featureSet[FeatureSet.PowerOnDelay].IsAvailable)
            {
                AddHiSettingsPowerOnDelay();
            }

            if (_featureSet[FeatureSet.Aad].IsAvailable)
            {
                _isUserInput = false;
                AddHiSettingsAad();
            }

            if (_featureSet[FeatureSet.FlightMode].IsAvailable)
            {
                _isUserInput = false;
                AddHiSettingsFlightMode();
            }
        }

        /// <summary>
        /// The switch starts from the stored IsAadEnabled value. The row is enabled and coloured
        /// from the feature's IsEnabled, and its image tap opens the disclaimer.
        /// </summary>
        private void AddHiSettingsAad()
        {
            SettingsItemData settingsItemData = new SettingsItemData(_emptyString, UpdateLocalizedText(AppResources.Motion_Sensor_Text), _foundationConfigurationManager.IsAadEnabled, _emptyString, UpdateLocalizedText(AppResources.Motion_Sensor_Text), _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

            settingsItemData.IsEnabled = _featureSet[FeatureSet.Aad].IsEnabled;
            settingsItemData.GreyedTextColor = settingsItemData.IsEnabled ? _colors.PrimaryContentColor : _colors.ControlEventsColor;

            _motionDetectionSettingsListModel = new SettingsListModel(SettingsCellId.MotionSensor, SettingsCellType.TextImageAndSwitch, true, settingsItemData, null);
            _motionDetectionSettingsListModel.SettingsItemData.ImageTapped = new Component.Command.AsyncCommand(_ =>
            {
                OnItemTapped();
                return Task.CompletedTask;
            });

            HiSettingsList.Add(_motionDetectionSettingsListModel);
        }

        private void AddHiSettingsOptionLowBattery()
        {
            if (_featureSet[FeatureSet.LowBatteryInterval].IsAvailable)
            {
                // The row stays enabled even when the feature is disabled; only the colour shows
                // it, and OnItemSelected blocks navigation.
                SettingsItemData settingsItemData = new SettingsItemData(_emptyString, UpdateLocalizedText(AppResources.LowBatteryInterval), false, _emptyString, LowBatteryIntervalTime, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

                if (!_featureSet[FeatureSet.LowBatteryInterval].IsEnabled)
                {
                    settingsItemData.GreyedTextColor = _colors.ControlEventsColor;
                }


                SettingsListModel listModel = new SettingsListModel(SettingsCellId.LowBatteryInterval, SettingsCellType.TextTextAndImage, true, settingsItemData, null);

                HiSettingsList.Add(listModel);
            }
        }

        private void AddHiSettingsFlightMode()
        {
            // Called before the row is created because in RfMode it first writes true to the
            // stored state, which the switch below then reads.
            _bluetoothSwitchToggle = IsBluetoothModeEnabled();

            // Whether the cell can be used comes from IsBluetoothModeCellEnabled, so in ArcMode it
            // is locked once Bluetooth is on.
            SettingsItemData settingsItemData = new SettingsItemData(UpdateLocalizedText(AppResources.HearingAidSettings_BluetoothMode), _configurationManager.IsDeviceBluetoothEnabled, _colors.PrimaryContentColor, IsBluetoothModeCellEnabled());

            settingsItemData.GreyedTextColor = settingsItemData.IsEnabled ? _colors.PrimaryContentColor : _colors.ControlEventsColor;
            _flightModeSettingsListModel = new SettingsListModel(SettingsCellId.FlightMode, SettingsCellType.TextAndSwitch, true, settingsItemData, null);

            HiSettingsList.Add(_flightModeSettingsListModel);
        }

        private void AddHiSettingsPowerOnDelay()
        {
            if (_featureSet[FeatureSet.PowerOnDelay].IsAvailable)
            {
                // Like the low battery row, a disabled feature only changes the text colour;
                // navigation is blocked in OnItemSelected.
                SettingsItemData settingsItemData = new SettingsItemData(_emptyString, UpdateLocalizedText(AppResources.PowerOnDelay_Subtitle), false, _emptyString, PowerOnDelayIntervalTime, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);

                if (!_featureSet[FeatureSet.PowerOnDelay].IsEnabled)
                {
                    settingsItemData.GreyedTextColor = _colors.ControlEventsColor;
                }

                SettingsListModel listModel = new SettingsListModel(SettingsCellId.PowerOnDelay, SettingsCellType.TextTextAndImage, true, settingsItemData, null);

                HiSettingsList.Add(listModel);
            }
        }

        /// <summary>
        /// Updates the stored Bluetooth state: BleConnecting sets it true, any other state sets it
        /// false while the switch is off, and otherwise it is unchanged. On a real state change
        /// other than RfModeReconnecting, the switch is reset and the list rebuilt on the UI
        /// thread, which also stops the flight mode timer and hides the loader.
        /// </summary>
        public override void ConnectionStateChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args)
        {
            base.ConnectionStateChanged(connectionState, args);

            if (_bluetoothSwitchToggle == false && connectionState != HearingSystemCommunicationState.BleConnecting)
            {
                _configurationManager.IsDeviceBluetoothEnabled = false;
            }
            else if (connectionState == HearingSystemCommunicationState.BleConnecting)
            {
                _configurationManager.IsDeviceBluetoothEnabled = true;
            }

            if (_hearingSystemCommunicationState != connectionState && connectionState != HearingSystemCommunicationState.RfModeReconnecting)
            {
                _uiThreadProvider.ExecuteOnUiThread(() =>
                {
                    SetBluetoothModeSwitchState();
                    ReloadListViewOnConnectionChange();
                });
            }

            _hearingSystemCommunicationState = connectionState;
        }

        /// <summary>
        /// A power-on delay update rebuilds the whole list, just like a connection change.
        /// </summary>
        public override void PowerOnDelayInformationUpdated(object sender)
        {
            _uiThreadProvider.ExecuteOnUiThread(ReloadListViewOnConnectionChange);
        }

        /// <summary>
        /// Clearing the list makes InitializeHiSettingsList create new rows and new row references
        /// instead of updating them. User input is suppressed during the rebuild and re-armed
        /// afterwards, and any pending flight mode wait is ended.
        /// </summary>
        private void ReloadListViewOnConnectionChange()
        {
            _isUserInput = false;
            HiSettingsList = null;
            _featureSet = new Dictionary<FeatureSet, Feature>(_featureManager.GetFeatureSet());
            InitializeHiSettingsList();
            _isUserInput = true;
            _timer.StopTimer();
            HideLoader();
        }

        /// <summary>
        /// Turns the radio off. It uses the flight mode manager when a hearing system is selected,
        /// and otherwise sends an RfOff command through the queue. On success the loader stays up
        /// until a connection change or the timer ends the wait; on failure it is hidden, the issue
        /// is reported and the switch is reset from stored state.
        /// </summary>
        private async Task ActivateFlightModeAsync()
        {
            ShowLoader(UpdateLocalizedText(AppResources.HearingAidSettings_BluetoothMode_TurnOff));

            ExecutionResult result;
            if (_bleWrapper.SelectedHearingSystem == null)
            {
                result = await SendActivateFlightModeCommand().ConfigureAwait(false);
            }
            else
            {
                result = await _flightModeManager.EnableFlightModeAsync(CancellationToken.None).ConfigureAwait(false);
            }

            if (result.ExecutionSuccessful)
            {
                StartActivateFlightModeTimer();
            }
            else
            {
                HideLoader();
                _acousticCommandIssueCallback.CommandIssueCallback(result.IssueCode);
                SetBluetoothModeSwitchState();
            }
        }

        private void StartActivateFlightModeTimer()
        {
            // A timer that is already running is not restarted, so a second request does not
            // extend the wait.
            if (!_timer.IsTimerRunning())
            {
                _timer.StartTimer(FlightModeTimeOut, FlightModeTimerExpired);
            }
        }

        /// <summary>
        /// Bluetooth must be on before radio can be turned back on. The adapter is checked a second
        /// time because the user may decline the enable request. In that case an alert is shown, no
        /// command is sent and the switch is reset to the stored state.
        /// </summary>
        private async Task DeactivateFlightModeAsync()
        {
            // If Bluetooth is off the user is asked to turn it on, and the adapter is then checked
            // again.
            if (await _bluetoothAdapterService.IsBluetoothEnabled().ConfigureAwait(false) == false)
            {
                await _bluetoothAdapterService.RequestTheUserToEnableBluetooth().ConfigureAwait(false);
            }

            if (await _bluetoothAdapterService.IsBluetoothEnabled().ConfigureAwait(false) == false)
            {
                await _bluetoothAdapterService.DisplayBluetoothNotEnabledAlert().ConfigureAwait(false);
                SetBluetoothModeSwitchState();

                return;
            }
            ShowLoader(UpdateLocalizedText(AppResources.HearingAidSettings_BluetoothMode_TurnOn));

            ExecutionResult result;
            if (_bleWrapper.SelectedHearingSystem == null)
            {
                // With no selected hearing system, an RfOn command goes through the HI command
                // queue instead of the flight mode manager.
                result = await SendDeactivateFlightModeCommand().ConfigureAwait(false);
            }
            else
            {
                result = await _flightModeManager.DisableFlightModeAsync(CancellationToken.None);
            }

            // Success and failure are handled the same way as in ActivateFlightModeAsync.
            if (result.ExecutionSuccessful)
            {
                StartDeactivateFlightModeTimer();
            }
            else
            {
                HideLoader();
                _acousticCommandIssueCallback.CommandIssueCallback(result.IssueCode);
                SetBluetoothModeSwitchState();
            }
        }

        private void StartDeactivateFlightModeTimer()
        {
            if (!_timer.IsTimerRunning())
            {
                _timer.StartTimer(FlightModeTimeOut, FlightModeTimerExpired);
            }
        }

        private void FlightModeTimerExpired()
        {
            // Expiry handling is the same as an explicit stop: the switch is reset and the list
            // rebuilt.
            StopFlightModeTimer();
        }

        /// <summary>
        /// Stop the Flight Mode timer
        /// </summary>
        private void StopFlightModeTimer()
        {
            // The switch is reset on the calling thread, and only the list rebuild is posted to
            // the UI thread.
            SetBluetoothModeSwitchState();

            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                ReloadListViewOnConnectionChange();
            });
        }

        /// <summary>
        /// Writes the stored Bluetooth state into the switch with
        /// _isSwitchStateSetAfterTimerExpired raised, so FlightModeSwitchAction does not send a
        /// command for it. Nothing is written if the list or the row is missing.
        /// </summary>
        private void SetBluetoothModeSwitchState()
        {
            _isSwitchStateSetAfterTimerExpired = true;
            if (HiSettingsList != null && HiSettingsList.Contains(_flightModeSettingsListModel))
            {
                HiSettingsList[HiSettingsList.IndexOf(_flightModeSettingsListModel)].SettingsItemData.SettingsCellSwitch = _configurationManager.IsDeviceBluetoothEnabled;
            }
            _isSwitchStateSetAfterTimerExpired = false;
        }

        /// <summary>
        /// Has a side effect: in RfMode it stores true before returning, so callers always get true
        /// in that mode.
        /// </summary>
        private bool IsBluetoothModeEnabled()
        {
            if (_foundationConfigurationManager.AppMode == AppMode.RfMode)
            {
                // Force on BtMode switch if AppMode is RfMode.
                _configurationManager.IsDeviceBluetoothEnabled = true;
            }

            return _configurationManager.IsDeviceBluetoothEnabled;
        }

        /// <summary>
        /// ArcMode with Bluetooth off gives true, RfMode gives true, and every other case gives
        /// false, including ArcMode with Bluetooth on.
        /// </summary>
        private bool IsBluetoothModeCellEnabled()
        {
            if (_foundationConfigurationManager.AppMode == AppMode.ArcMode && !_configurationManager.IsDeviceBluetoothEnabled)
            {
                return true;
            }

            if (_foundationConfigurationManager.AppMode == AppMode.RfMode)
            {
                return true;
            }

            return false;
        }

        private async Task<ExecutionResult> SendActivateFlightModeCommand(CancellationToken cancellationToken = default)
        {
            // The command targets the provider's SystemBasic and is sent and awaited through
            // ProcessCommand.
            RfOffHiCommand rfOffCommand = new Builder.RfOffHiCommandBuilder().ForHearingSystem(_selectedHearingSystemProvider.SystemBasic).Build();

            return await ProcessCommand(rfOffCommand, cancellationToken);
        }

        private async Task<ExecutionResult> SendDeactivateFlightModeCommand(CancellationToken cancellationToken = default)
        {
            RfOnHiCommand rfOnCommand = new Builder.RfOnHiCommandBuilder().ForHearingSystem(_selectedHearingSystemProvider.SystemBasic).Build();

            return await ProcessCommand(rfOnCommand, cancellationToken);
        }

        /// <summary>
        /// Turns the queue's callbacks into an awaitable result. An issue callback fails the result
        /// with its code and discards the command. A processed callback succeeds, or fails as
        /// cancelled or timed out. TrySetResult means only the first callback counts, and the await
        /// completes only after one of them fires.
        /// </summary>
        private async Task<ExecutionResult> ProcessCommand(HiCommandBase flightModeCommand, CancellationToken cancellationToken)
        {
            var taskCompletionSource = new TaskCompletionSource<ExecutionResult>();

            // The command is forced onto the broadcast channel.
            var hiCommandArgs = new Builder.HiCommandArgsBuilder().AddHiCommand(flightModeCommand).WithForcedChannel(HiCommandChannels.BroadcastHiCommandChannel).WithCommandIssueCallback(args =>
            {
                var resolveArgs = new HiCommandIssueResolveArgs { DiscardCommand = true };
                taskCompletionSource.TrySetResult(new ExecutionResult(false, args.IssueCode));
                return Task.FromResult(resolveArgs);
            }).WithCommandProcessedCallback(args =>
            {
                if (args.CompletionSuccessful)
                {
                    taskCompletionSource.TrySetResult(new ExecutionResult(true));
                }
                else
                {
                    taskCompletionSource.TrySetResult(new ExecutionResult(false, args.IsCancelled ? ExecutionResult.ErrorCode.HearingAidOperationCancelled : ExecutionResult.ErrorCode.HearingInstrumentTimeout));
                }
            }).WithCancellationToken(cancellationToken).Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Shows a confirm dialog and waits for it; confirming opens the platform settings page on
        /// the UI thread.
        /// </summary>
        private async Task RequestMotionDetectionPermission()
        {
            Log.Message("Requesting Activity detection permission with custom pop up");

            await _rgNotificationHelper.ShowConfirmDialogAndWait(UpdateLocalizedText(AppResources.MotionDetectionPermissionRequest_Msg), UpdateLocalizedText(AppResources.MotionDetectionPermissionRequest_Title), cancelButtonText: UpdateLocalizedText(AppResources.Cancel), confirmAction: () =>
            {
                _uiThreadProvider.ExecuteOnUiThread(() =>
                {
                    _platformService.OpenSettingsPage();
                });
            });
        }

#endregion

        #region SettingItemsNames

        /// <summary>
        /// Chooses which index conversion and localized suffix GetDisplayText uses.
        /// </summary>
        public enum DisplayType
        {
            LBI = 1,
            POD = 2,
        }

#endregion
    }
}
