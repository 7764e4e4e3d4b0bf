/*
 * Backs the volume tab, which shows one coupled slider or a left and right pair. It fills the
 * sliders from the current program, taken either from the program repository or from the active
 * program information that the hearing aids report. When a slider moves, it sends a volume command
 * and, in ArcMode, saves the value to the program. Update is the main entry: it sets the slider
 * range, loads the program, decides whether the speech-focus and relax controls appear, and ends
 * in UpdateSliderValue. Notifications and connection changes reach the same path through
 * ProcessActiveProgramInfo. The type also opens a debug page after repeated taps on the volume
 * label.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using FoundationUI.Core.Views.DebugView;
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.RemoteFitting;
using SQLite;
using Xamarin.Forms;
using ICommand = System.Windows.Input.ICommand;
using Program = Component.RemoteControl.Models.Program;
using IConfigFileManager = DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB.IConfigFileManager;

namespace DRALADEX.Core.ViewModels
{
    public class VolumeViewModel : TabContentViewModel, IConnectionChangeTabViewModel
    {
        /// <summary>
        /// Tap count that opens the debug page. The counter resets only when it reaches this value,
        /// so taps add up with no time limit.
        /// </summary>
        private const int _numberOfTaps = 6;

        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly HomeScreenManager _homeScreenManager;
        private readonly HomeModuleConstantKeys _homeModuleConstantKeys;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly Services.DBManager.FoundationDB.ProgramDB.IProgramRepository _programManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IConfigFileManager _configFileManager;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IFirmwareVolumeManager _firmwareVolumeManager;

        private ControlModel _controlModel;
        private Program _currentProgram;
        /// <summary>
        /// Last rounded values sent for each slider, written by the three slider handlers.
        /// </summary>
        private int _leftValue;
        private int _rightValue;
        private int _coupledValue;
        /// <summary>
        /// Set by EnableVolumeSlider and read right after it by UpdateSliderValue to enable or
        /// disable the slider.
        /// </summary>
        private bool _isVolumeEnabled = false;
        private DecoupledValueModel _decoupledSliderModel;
        private readonly IBabyBoomerService _babyBoomerService;
        private bool _isBabyBoomerVisible;
        private BabyBoomerEnable _babyBoomerCurrentState;
        private string _zoomImage;
        private string _relaxImage;
        private double _zoomImageOpacity;
        private double _relaxImageOpacity;
        private bool _isZoomEnabled;
        private bool _isRelaxEnabled;
        private bool _isBabyBoomerTextEnabled;
        private bool _isVolumeControlEnabled;

        public Program CurrentProgram { get { return _currentProgram; } set { SetValue(ref _currentProgram, value); } }
        public ICommand MainVolumeLabelTapped { get; set; }
        public DecoupledValueModel DecoupledSliderModel
        {
            get
            {
                return _decoupledSliderModel;
            }

            set
            {
                SetValue(ref _decoupledSliderModel, value);
            }
        }

        /// <summary>
        /// Raises the change notification on every set, even when the same instance is assigned
        /// again.
        /// </summary>
        public ControlModel ControlModel { get => _controlModel; set { _controlModel = value; NotifyPropertyChange(nameof(ControlModel)); } }
        public int DebugTaps { get; set; }
        public ICommand ZoomCommand { get; set; }
        public ICommand RelaxCommand { get; set; }

        /// <summary>
        /// Grid width as a string: "*" gives the zoom and relax column the remaining space and "0"
        /// collapses it. Only SetBabyBoomerVisibility writes it, together with IsBabyBoomerVisible.
        /// </summary>
        private string _babyBoomerGridWidth = "0";
        public string BabyBoomerGridWidth
        {
            get
            {
                return _babyBoomerGridWidth;
            }

            set
            {
                SetValue(ref _babyBoomerGridWidth, value);
            }
        }

        public bool IsBabyBoomerVisible
        {
            get
            {
                return _isBabyBoomerVisible;
            }

            set
            {
                SetValue(ref _isBabyBoomerVisible, value);
            }
        }

        public BabyBoomerEnable BabyBoomerCurrentState
        {
            get
            {
                return _babyBoomerCurrentState;
            }
            set
            {
                SetValue(ref _babyBoomerCurrentState, value);
            }
        }

        public string ZoomImage
        {
            get
            {
                return _zoomImage;
            }
            set
            {
                SetValue(ref _zoomImage, value);
            }
        }

        public string RelaxImage
        {
            get
            {
                return _relaxImage;
            }
            set
            {
                SetValue(ref _relaxImage, value);
            }
        }

        public double ZoomImageOpacity
        {
            get
            {
                return _zoomImageOpacity;
            }

            set
            {
                SetValue(ref _zoomImageOpacity, value);
            }
        }

        public double RelaxImageOpacity
        {
            get
            {
                return _relaxImageOpacity;
            }

            set
            {
                SetValue(ref _relaxImageOpacity, value);
            }
        }

        public bool IsZoomEnabled
        {
            get
            {
                return _isZoomEnabled;
            }
            set
            {
                SetValue(ref _isZoomEnabled, value);
            }
        }

        public bool IsRelaxEnabled
        {
            get
            {
                return _isRelaxEnabled;
            }

            set
            {
                SetValue(ref _isRelaxEnabled, value);
            }
        }

        public bool IsBabyBoomerTextEnabled
        {
            get
            {
                return _isBabyBoomerTextEnabled;
            }

            set
            {
                SetValue(ref _isBabyBoomerTextEnabled, value);
            }
        }

        public bool IsVolumeControlEnabled { get => _isVolumeControlEnabled; set => SetValue(ref _isVolumeControlEnabled, value); }

        /// <summary>
        /// Stores the dependencies and wires the slider and button commands. The slider starts
        /// disabled, and Update enables it. Building the view model also registers a remote fitting
        /// entry on the debug page.
        /// </summary>
        public VolumeViewModel(IFoundationConfigurationManager foundationConfigurationManager, Services.DBManager.FoundationDB.ProgramDB.IProgramRepository programManager,
                                HomeScreenManager homeScreenManager, HomeModuleConstantKeys homeModuleConstantKeys,
                                ICommandFactoryService commandFactoryService,
                                NavigationServiceManager navigationServiceManager,
                                IFirmwareVolumeManager firmwareVolumeManager,
                                ISelectedHearingSystemProvider selectedHearingSystemProvider,
                                IBabyBoomerService babyBoomerService,
                                IConfigFileManager configFileManager,
                                IFeatureToggleService featureToggleService)
        {
            ControlModel = new ControlModel();
            _foundationConfigurationManager = foundationConfigurationManager;
            _programManager = programManager;
            _homeScreenManager = homeScreenManager;
            _homeModuleConstantKeys = homeModuleConstantKeys;
            _navigationServiceManager = navigationServiceManager;
            _firmwareVolumeManager = firmwareVolumeManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _configFileManager = configFileManager;
            _featureToggleService = featureToggleService;
            _babyBoomerService = babyBoomerService;

            // Each slider change command rounds the value, sends it to the hearing aid, and in
            // ArcMode saves it to the current program.
            DecoupledSliderModel = new DecoupledValueModel()
            {
                IsSliderViewEnabled = false,
                OnLeftValueChangedCommand = commandFactoryService.Create((parameter) => OnLeftSliderValueChanged(parameter)),
                OnRightValueChangedCommand = commandFactoryService.Create((parameter) => OnRightSliderValueChanged(parameter)),
                OnCoupledValueChangedCommand = commandFactoryService.Create((parameter) => OnCoupledSliderValueChanged(parameter))
            };

            MainVolumeLabelTapped = commandFactoryService.Create(() => OnMainVolumeLabelTapped());
            RelaxCommand = commandFactoryService.Create(OnRelaxButtonClicked);
            ZoomCommand = commandFactoryService.Create(OnZoomButtonClicked);
            AddRemoteFittingEntryToDebugPage();
        }

        /// <summary>
        /// Visibility comes from whether the feature is available. The state is then read and the
        /// buttons are enabled. UpdateBabyBoomerUi reads the state again, synchronously, to pick
        /// the images.
        /// </summary>
        private async Task InitializeBabyBoomer()
        {
            // The service asks the hearing aid whether the feature is offered.
            var isBabyBoomerAvailable = await _babyBoomerService.IsBabyBoomerAvailable();

            SetBabyBoomerVisibility(isBabyBoomerAvailable);

            // The service result is cast straight to BabyBoomerEnable, so the two must share
            // numeric values.
            BabyBoomerCurrentState = (BabyBoomerEnable)await _babyBoomerService.GetBabyBoomerCurrentState();

            EnableBabyBoomerFeature();
            UpdateBabyBoomerUi();
        }

        /// <summary>
        /// Zoom maps to Enable1, which UpdateBabyBoomerUi shows with the active speech-focus image.
        /// </summary>
        private void OnZoomButtonClicked()
        {
            UpdateBabyBoomerValue(BabyBoomerEnable.Enable1);
        }

        /// <summary>
        /// Relax maps to Enable2, which UpdateBabyBoomerUi shows with the active relax image.
        /// </summary>
        private void OnRelaxButtonClicked()
        {
            UpdateBabyBoomerValue(BabyBoomerEnable.Enable2);
        }

        /// <summary>
        /// Casts the value to the service's own enum by number and passes the app mode along. The
        /// images are then refreshed from the state the service reports, not from the value
        /// requested here.
        /// </summary>
        private void UpdateBabyBoomerValue(BabyBoomerEnable babyBoomerValue)
        {
            _babyBoomerService.ApplyBabyBoomerValue((Foundation.Core.Models.BabyBoomer)babyBoomerValue, _foundationConfigurationManager.AppMode);
            UpdateBabyBoomerUi();
        }

        void UpdateBabyBoomerUi()
        {
            // .Result blocks the calling thread until the service returns the state.
            BabyBoomerCurrentState = (BabyBoomerEnable)_babyBoomerService.GetBabyBoomerCurrentState().Result;

            // Enable1 makes speech focus active and relax passive. Enable2 does the reverse. Any
            // other state, such as Unknown, shows both as passive.
            if (BabyBoomerEnable.Enable1 == BabyBoomerCurrentState)
            {
                ZoomImage = "a00_telravio_ha_rocker_greenborder_speech_focus_active";
                RelaxImage = "b00_telravio_ha_rocker_relax_mode_passive";
            }
            else if (BabyBoomerEnable.Enable2 == BabyBoomerCurrentState)
            {
                RelaxImage = "a01_telravio_ha_rocker_greenborder_relax_mode_active";
                ZoomImage = "b01_telravio_ha_rocker_speech_focus_passive";
            }
            else
            {
                ZoomImage = "b01_telravio_ha_rocker_speech_focus_passive";
                RelaxImage = "b00_telravio_ha_rocker_relax_mode_passive";
            }
        }

        /// <summary>
        /// The slider and volume control are enabled first, and UpdateSliderValue may disable them
        /// again at the end. In RfMode the program and volume come from each ear's reported
        /// information, and a side that is missing is skipped. In other modes the configured
        /// program is loaded from the repository.
        /// </summary>
        public override void Update()
        {
            // Sets the range before any slider value is assigned. It reads the firmware maximum
            // that EnableVolumeSlider configured on an earlier pass.
            SetSliderMaxSteps();
            DecoupledSliderModel.IsSliderViewEnabled = true;
            IsVolumeControlEnabled = true;
            if (_foundationConfigurationManager.AppMode == EnumTypes.AppMode.RfMode)
            {
                ProcessActiveProgramInfo(_selectedHearingSystemProvider.Left?.ActiveProgramInformation, EnumEarSide.Left);
                ProcessActiveProgramInfo(_selectedHearingSystemProvider.Right?.ActiveProgramInformation, EnumEarSide.Right);
            }
            else
            {
                CurrentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            }
            CheckForZoomAndRelaxFeatureAndUpdateSliderValue();
        }

        /// <summary>
        /// Zoom and relax are shown only when the feature toggle is on and the pairing is binaural.
        /// Otherwise the column is hidden and the slider is refreshed right away.
        /// </summary>
        private void CheckForZoomAndRelaxFeatureAndUpdateSliderValue()
        {
            var features = _featureToggleService.GetToggleFeatures();
            if (features != null && features.ZoomAndRelax
                && _foundationConfigurationManager.IsBinuaralPairing)
            {
                // This needs CurrentProgram to be set, because it reads the program ID to choose
                // visibility and coupling.
                UpdateUiToAccomodateBabyBoomer();

                if (_foundationConfigurationManager.AppMode == EnumTypes.AppMode.RfMode)
                {
                    // The task is not awaited, so Update returns before the hearing aid answers.
                    // The slider is refreshed inside InitializeBabyBoomerAsync once the state is
                    // known, and the return skips the refresh below.
                    InitializeBabyBoomerAsync().ConfigureAwait(false);
                    return;
                }

                // Outside RfMode the remembered state is reset to Unknown. The images then follow
                // whatever the service reports, and both buttons stay greyed out.
                _babyBoomerService.BabyBoomerPreviousState = BabyBoomerEnable.Unknown;
                UpdateBabyBoomerUi();
                DisableBabyBoomerFeature();
            }
            else
            {
                SetBabyBoomerVisibility(false);
            }

            UpdateSliderValue();
        }

        /// <summary>
        /// To accomodate baby boomer feature, many view has been hidden so will have to update Volume control display accordingly
        /// </summary>
        void UpdateUiToAccomodateBabyBoomer()
        {
            var configFile = _configFileManager.GetConfigFile();
            // Program 0 is the only program that shows speech focus and relax, and it always
            // forces a coupled slider; other programs hide them and follow the VcDecoupled flag of
            // the config file, coupled when there is none.
            if (CurrentProgram.ProgramID == 0)
            {
                SetBabyBoomerVisibility(true);
                _homeScreenManager.AddOrUpdateModule(_homeModuleConstantKeys.IsVolumeCoupled, true);
            }
            else
            {
                SetBabyBoomerVisibility(false);
                /* If VCDecoupled is true, Change coupled slider to decoupled; else is coupled*/
                _homeScreenManager.AddOrUpdateModule(_homeModuleConstantKeys.IsVolumeCoupled, configFile?.VcDecoupled != true);
            }
        }

        /// <summary>
        /// Keeps the visible flag and the grid width in step, so a hidden column takes no space.
        /// </summary>
        private void SetBabyBoomerVisibility(bool isAvailable)
        {
            IsBabyBoomerVisible = isAvailable;
            BabyBoomerGridWidth = (IsBabyBoomerVisible == true) ? "*" : "0";
        }

        /// <summary>
        /// Refreshes the slider only after the zoom and relax state has been read, because the
        /// earlier coupling decision depends on it.
        /// </summary>
        private async Task InitializeBabyBoomerAsync()
        {
            await InitializeBabyBoomer();
            UpdateSliderValue();
        }

        /// <summary>
        /// Only ActiveInfos notifications are handled, left ear first, and anything else is
        /// ignored. Each side with a user control refreshes the program, the volume and the slider.
        /// </summary>
        public override void NotificationReceived(object notification)
        {
            var activeInfosNotification = notification as ActiveInfos;
            if (activeInfosNotification != null)
            {
                ProcessActiveProgramInfo(activeInfosNotification.Left, EnumEarSide.Left);
                ProcessActiveProgramInfo(activeInfosNotification.Right, EnumEarSide.Right);
            }
        }

        /// <summary>
        /// Other connection states are ignored. On fallback to acoustic mode, both volumes return
        /// to 8 and are saved, and zoom and relax are greyed out. When a hearing system is
        /// detected, the right ear is processed before the left and the remembered zoom and relax
        /// state is reset.
        /// </summary>
        public void OnConnectionChanged(HearingSystemCommunicationState connectionState)
        {
            if (connectionState == HearingSystemCommunicationState.AcousticModeFallback)
            {
                // Reloading replaces the in-memory program, so volumes taken from the hearing aids
                // but never saved are dropped before the reset. This requires CurrentProgram to be
                // non-null.
                CurrentProgram = _programManager.GetProgram(CurrentProgram.ProgramID);
                CurrentProgram.VcValueLeft = CurrentProgram.VcValueRight = 8;
                _programManager.SaveProgram(CurrentProgram);
                // The chained assignment puts the saved value, 8, into the coupled, left and right
                // sliders.
                _decoupledSliderModel.CoupledSliderValue = _decoupledSliderModel.LeftSliderValue =
                    _decoupledSliderModel.RightSliderValue = CurrentProgram.VcValueLeft;

                DisableBabyBoomerFeature();
            }
            else if (connectionState == HearingSystemCommunicationState.HearingSystemDetected)
            {
                if (_selectedHearingSystemProvider.Right?.ActiveProgramInformation != null)
                {
                    ProcessActiveProgramInfo(_selectedHearingSystemProvider.Right.ActiveProgramInformation, EnumEarSide.Right);
                }

                if (_selectedHearingSystemProvider.Left?.ActiveProgramInformation != null)
                {
                    ProcessActiveProgramInfo(_selectedHearingSystemProvider.Left.ActiveProgramInformation, EnumEarSide.Left);
                }
                _babyBoomerService.BabyBoomerPreviousState = BabyBoomerEnable.Unknown;
            }
        }

        /// <summary>
        /// Greys both buttons and their text at 0.4 opacity and blocks input. The images stay as
        /// UpdateBabyBoomerUi set them.
        /// </summary>
        void DisableBabyBoomerFeature()
        {
            IsZoomEnabled = false;
            IsRelaxEnabled = false;
            IsBabyBoomerTextEnabled = false;
            ZoomImageOpacity = 0.4;
            RelaxImageOpacity = 0.4;
        }

        /// <summary>
        /// Restores full opacity and input for both buttons and their text.
        /// </summary>
        void EnableBabyBoomerFeature()
        {
            IsZoomEnabled = true;
            IsRelaxEnabled = true;
            IsBabyBoomerTextEnabled = true;
            ZoomImageOpacity = 1;
            RelaxImageOpacity = 1;
        }

        /// <summary>
        /// Reloads the program only when the hearing aid reports a different program ID. A SQLite
        /// error is logged and swallowed, so CurrentProgram keeps its previous value.
        /// </summary>
        private void UpdateProgramComponents(UserControl userControl)
        {
            try
            {
                if (IsProgramChanged(userControl))
                {
                    CurrentProgram = _programManager.GetProgram((int)userControl.CurrentProgram);
                }
            }
            catch (SQLiteException sqliteException)
            {
                Log.Exception(sqliteException, null, LogChannels.Fit);
            }
        }

        private bool IsProgramChanged(UserControl userControl)
        {
            // A null program counts as changed, so the first report always loads the program.
            return CurrentProgram == null || CurrentProgram.ProgramID != (int)userControl.CurrentProgram;
        }

        /// <summary>
        /// Persists slider moves only in ArcMode. In other modes the value is sent to the hearing
        /// aid but not saved here. A binaural change writes the same value to both sides.
        /// </summary>
        private void SaveCurrentProgramInAcousticMode(int sliderValue, EnumEarSide enumEarSide)
        {
            if (_foundationConfigurationManager.AppMode == EnumTypes.AppMode.ArcMode)
            {
                if (EnumEarSide.Binaural == enumEarSide)
                {
                    CurrentProgram.VcValueLeft = CurrentProgram.VcValueRight = sliderValue;
                }
                else if (EnumEarSide.Right == enumEarSide)
                {
                    CurrentProgram.VcValueRight = sliderValue;
                }
                else if (EnumEarSide.Left == enumEarSide)
                {
                    CurrentProgram.VcValueLeft = sliderValue;
                }
                _programManager.SaveProgram(CurrentProgram);
            }
        }

        /// <summary>
        /// The maximum is a byte, so slider values stay in the range the byte cast in
        /// SendVolumeCommand can carry.
        /// </summary>
        private void SetSliderMaxSteps()
        {
            byte maximumVolume = _firmwareVolumeManager.GetMaximumVolumeForFirmwareVersion();
            DecoupledSliderModel.SliderMax = maximumVolume;
        }

        /// <summary>
        /// The coupled or decoupled flag comes from the right ear's configuration when a right ear
        /// is present, and otherwise from the left, which must then be non-null. The new values
        /// stay in memory only and are not saved.
        /// </summary>
        private void UpdateVolumeComponent(UserControl userControl, EnumEarSide earside)
        {
            // When volume is coupled, the reporting ear sets both sides. For example, a right ear
            // at position 5 sets VcValueLeft and VcValueRight to 5.
            if (!(_selectedHearingSystemProvider.Right != null ? _selectedHearingSystemProvider.Right.Configuration : _selectedHearingSystemProvider.Left.Configuration).VolumeControlDecoupled)
            {
                CurrentProgram.VcValueRight = CurrentProgram.VcValueLeft = userControl.CurrentVcPosition;
            }
            else if (earside == EnumEarSide.Left)
            {
                if (CurrentProgram.VcValueLeft != userControl.CurrentVcPosition)
                {
                    CurrentProgram.VcValueLeft = userControl.CurrentVcPosition;
                }
            }
            else if (EnumEarSide.Right == earside)
            {
                if (CurrentProgram.VcValueRight != userControl.CurrentVcPosition)
                {
                    CurrentProgram.VcValueRight = userControl.CurrentVcPosition;
                }
            }
        }

        /// <summary>
        /// With any pairing, volume availability follows the program's VcAvailable flag, loading
        /// the program first if none is set. With no pairing, volume is always available. The
        /// result is published as a home screen module and kept in _isVolumeEnabled.
        /// </summary>
        void EnableVolumeSlider()
        {
            if (_foundationConfigurationManager.PairingType != Component.Contracts.Models.PairingType.None)
            {
                if (CurrentProgram == null)
                {
                    CurrentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
                }

                // If a config file exists, its firmware version configures the volume manager that
                // SetSliderMaxSteps reads on the next Update.
                var configFile = _configFileManager.GetConfigFile();

                if (configFile != null)
                {
                    var firmwareVersion = configFile.GetFirmwareVersionFromConfigFile();
                    _firmwareVolumeManager.ConfigureFirmwareVersion(firmwareVersion);
                }

                _isVolumeEnabled = CurrentProgram.VcAvailable;
                _homeScreenManager.AddOrUpdateModule(_homeModuleConstantKeys.IsVolumeAvailable, _isVolumeEnabled);
            }
            else
            {
                _homeScreenManager.AddOrUpdateModule(_homeModuleConstantKeys.IsVolumeAvailable, true);
                _isVolumeEnabled = true;
            }
        }

        /// <summary>
        /// First decides whether the slider is enabled, then chooses its layout and values from the
        /// paired ear side. Paired sides other than Both, Left or Right leave the layout unchanged.
        /// </summary>
        private void UpdateSliderValue()
        {
            EnableVolumeSlider();

            // When volume is unavailable the slider is disabled and all three values are shown at
            // 8, otherwise it is enabled again; the layout below is still set so the disabled
            // slider keeps the right coupled or decoupled shape.
            if (!_isVolumeEnabled)
            {
                DecoupledSliderModel.IsSliderViewEnabled = _isVolumeEnabled;
                IsVolumeControlEnabled = false;
                DecoupledSliderModel.CoupledSliderValue = 8;
                DecoupledSliderModel.LeftSliderValue = 8;
                DecoupledSliderModel.RightSliderValue = 8;
            }
            else
            {
                DecoupledSliderModel.IsSliderViewEnabled = true;
                IsVolumeControlEnabled = true;
            }

            if (EnumTypes.EarSide.Both == _foundationConfigurationManager.PairedHiSide)
            {
                bool isVolumeCoupled = false;
                // A missing IsVolumeCoupled module makes TryGetValue fail, which gives the
                // decoupled layout.
                if (_homeScreenManager.Modules.TryGetValue(_homeModuleConstantKeys.IsVolumeCoupled, out isVolumeCoupled) &&
                    isVolumeCoupled)
                {
                    UpdateSliderAsCoupled();
                    // The coupled slider shows the left volume even when the right value differs.
                    UpdateCoupledSliderValue(CurrentProgram.VcValueLeft);
                }
                else
                {
                    UpdateSliderAsDecoupled();
                    UpdateDecoupledSliderValue(CurrentProgram.VcValueLeft, CurrentProgram.VcValueRight);
                }
            }
            else if (EnumTypes.EarSide.Left == _foundationConfigurationManager.PairedHiSide)
            {
                UpdateSliderAsCoupled();
                // With one paired ear, the single slider always shows that ear's value.
                UpdateCoupledSliderValue(CurrentProgram.VcValueLeft);
            }
            else if (EnumTypes.EarSide.Right == _foundationConfigurationManager.PairedHiSide)
            {
                UpdateSliderAsCoupled();
                UpdateCoupledSliderValue(CurrentProgram.VcValueRight);
            }
        }

        private void UpdateCoupledSliderValue(int sliderValue)
        {
            _decoupledSliderModel.CoupledSliderValue = sliderValue;
        }

        private void UpdateDecoupledSliderValue(int leftSliderValue, int rightSliderValue)
        {
            _decoupledSliderModel.LeftSliderValue = leftSliderValue;
            _decoupledSliderModel.RightSliderValue = rightSliderValue;
        }

        private void UpdateSliderAsCoupled()
        {
            _decoupledSliderModel.IsCoupledSlider = true;
            _decoupledSliderModel.IsSliderViewVisible = true;
        }

        private void UpdateSliderAsDecoupled()
        {
            _decoupledSliderModel.IsCoupledSlider = false;
            _decoupledSliderModel.IsSliderViewVisible = true;
        }

        /// <summary>
        /// The slider reports a double, which is rounded and written back so the thumb snaps to a
        /// whole step. Math.Round rounds halves to even, so 6.5 becomes 6 and 7.5 becomes 8.
        /// </summary>
        private void OnLeftSliderValueChanged(object parameter)
        {
            _leftValue = (int)Math.Round(DecoupledSliderModel.LeftSliderValue);
            DecoupledSliderModel.LeftSliderValue = _leftValue;
            SendVolumeCommand(_leftValue, EnumEarSide.Left);
            SaveCurrentProgramInAcousticMode(_leftValue, EnumEarSide.Left);
        }

        /// <summary>
        /// Same steps as the left handler, applied to the right ear only.
        /// </summary>
        private void OnRightSliderValueChanged(object parameter)
        {
            _rightValue = (int)Math.Round(DecoupledSliderModel.RightSliderValue);
            DecoupledSliderModel.RightSliderValue = _rightValue;
            SendVolumeCommand(_rightValue, EnumEarSide.Right);
            SaveCurrentProgramInAcousticMode(_rightValue, EnumEarSide.Right);
        }

        /// <summary>
        /// Sends one binaural command. In ArcMode it saves the value to both sides of the program.
        /// </summary>
        private void OnCoupledSliderValueChanged(object parameter)
        {
            _coupledValue = (int)Math.Round(DecoupledSliderModel.CoupledSliderValue);
            DecoupledSliderModel.CoupledSliderValue = _coupledValue;
            SendVolumeCommand(_coupledValue, EnumEarSide.Binaural);
            SaveCurrentProgramInAcousticMode(_coupledValue, EnumEarSide.Binaural);
        }

        /// <summary>
        /// Every sixth tap since the last reset opens a new debug view model, and the count then
        /// starts over from 0.
        /// </summary>
        private void OnMainVolumeLabelTapped()
        {
            DebugTaps++;
            if (DebugTaps == _numberOfTaps)
            {
                var debugViewModel = Locator.Current.CreateInstance<DebugViewModel>();
                _navigationServiceManager.NavigateTo(debugViewModel, null);
                DebugTaps = 0;
            }
        }

        /// <summary>
        /// The remote fitting view model is created once, here, and the debug entry opens that same
        /// instance every time it is chosen.
        /// </summary>
        private void AddRemoteFittingEntryToDebugPage()
        {
            var debugPageService = Locator.Current.CreateInstance<IDebugViewItemService>();
            var remoteFittingViewModel = Locator.Current.CreateInstance<RemoteFittingViewModel>();

            debugPageService.RegisterDebugViewItem(DebugViewItem.From("Remote Fitting", () =>
            {
               _navigationServiceManager.NavigateTo(remoteFittingViewModel, null);
            }));
        }

        /// <summary>
        /// Does nothing when the information or its user control is null. The program is refreshed
        /// before the volume so the volume values land on the program that is now active, and the
        /// slider is redrawn last.
        /// </summary>
        private void ProcessActiveProgramInfo(ActiveProgramInformation activeProgramInfo, EnumEarSide earSide)
        {
            var userControl = activeProgramInfo?.UserControl;
            if (userControl != null)
            {
                UpdateProgramComponents(userControl);
                UpdateVolumeComponent(userControl, earSide);
                UpdateSliderValue();
            }
        }

        /// <summary>
        /// The cast to byte keeps only the low eight bits, so values above 255 would wrap.
        /// SliderMax is a byte, which keeps slider values below that. The command targets the
        /// selected hearing system and ear side, asks for a sound indicator, and goes out through
        /// SendCommands.
        /// </summary>
        private void SendVolumeCommand(int value, EnumEarSide earSide)
        {
            var volumeCommand = new VolumeHiCommandBuilder()
                                             .WithVolumeValue((byte)value)
                                             .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic)
                                             .WithEarSide(earSide)
                                             .WithSoundIndicator()
                                             .Build();
            SendCommands(volumeCommand);
        }
    }

}
