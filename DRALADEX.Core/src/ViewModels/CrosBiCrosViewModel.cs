/*
 * Drives a two-slider tab for a CROS or BiCROS hearing setup, where one slider sets the cross
 * (CROS) level and, in BiCROS, the other sets the receiving aid's volume. Update first works out
 * the sender side and setup type, because every later step reads them, then refreshes layout,
 * titles, slider range, the current program and the slider state. Active-program notifications and
 * connection changes copy volume and cross levels into _currentProgram, which is the shared state
 * that slider values and enabled flags are read from. Moving a slider goes the other way: it sends
 * a volume or cross-volume command to a hearing aid and, in ArcMode, saves the value to the
 * program repository.
 */
using System;
using System.Windows.Input;
using DRALADEX.Core.Components;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.CrosBicros;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.BusinessLayer.Manager;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Locator;
using FoundationUI.Core.Views.DebugView;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;

namespace DRALADEX.Core.ViewModels
{
    public class CrosBiCrosViewModel : TabContentViewModel, IConnectionChangeTabViewModel
    {
        /// <summary>
        /// Number of taps on the main volume label that opens the debug page.
        /// </summary>
        private const int _debugPageTapTreshold = 6;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IFirmwareVolumeManager _firmwareVolumeManager;
        private readonly ICrosBicrosService _crosBicrosService;
        private readonly IProgramRepository _programRepository;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IUiThreadProvider _uiThreadProvider;

        /// <summary>
        /// Aid opposite the paired one, set in SetupCrosBiCros; it decides which slider is the CROS
        /// slider and which aid receives each command.
        /// </summary>
        private EarSide _crosSenderSide;
        /// <summary>
        /// True only when the service reports HiCrosType.BiCros; otherwise the view shows the
        /// CROS-only layout.
        /// </summary>
        private bool _isBiCrosSetup;
        private CrosBiCrosValueModel _crosBiCrosValueModel;
        /// <summary>
        /// Taken from the last processed active program info; while true the CROS slider is
        /// disabled.
        /// </summary>
        private bool _isStreamingOngoing;
        /// <summary>
        /// Program whose VC and cross values back the sliders; the slider-refresh methods return
        /// early while it is null.
        /// </summary>
        private Component.RemoteControl.Models.Program _currentProgram;
        /// <summary>
        /// Kept across Update calls and only reset when it reaches the threshold, so taps count no
        /// matter how far apart they are.
        /// </summary>
        private int _mainVolumeLabelTapCount;

        /// <summary>
        /// Bound model holding slider values, titles, layout sizes and the enabled and opacity
        /// flags.
        /// </summary>
        public CrosBiCrosValueModel CrosBiCrosValueModel
        {
            get => _crosBiCrosValueModel;
            set => SetValue(ref _crosBiCrosValueModel, value);
        }

        public CrosBiCrosViewModel(ICommandFactoryService commandFactoryService,
                                   IFoundationConfigurationManager foundationConfigurationManager,
                                   IFirmwareVolumeManager firmwareVolumeManager,
                                   ICrosBicrosService crosBicrosService,
                                   IProgramRepository programRepository,
                                   ISelectedHearingSystemProvider selectedHearingSystemProvider,
                                   NavigationServiceManager navigationServiceManager,
                                   IUiThreadProvider uiThreadProvider)
        {
            _commandFactoryService = commandFactoryService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _firmwareVolumeManager = firmwareVolumeManager;
            _crosBicrosService = crosBicrosService;
            _programRepository = programRepository;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _navigationServiceManager = navigationServiceManager;
            _uiThreadProvider = uiThreadProvider;

            // The model is built before the commands, so bindings have values before the first
            // Update.
            CreateCrosBiCrosValueModelWithDefaultData();
            InitializeCommands();
        }

        public ICommand LeftSliderValueChangedCommand { get; private set; }
        public ICommand RightSliderValueChangedCommand { get; private set; }

        public ICommand MainVolumeLabelTapped { get; private set; }

        public override void Update()
        {
            // Must run first: every later step reads _crosSenderSide and _isBiCrosSetup.
            SetupCrosBiCros();
            UpdateUiAccordingToHiType();
            UpdateSliderTitles();
            UpdateSliderMax();
            // Has to come before UpdateSliderViewUi, which does nothing until a program is loaded.
            UpdateCurrentProgram();
            UpdateSliderViewUi();
        }

        /// <summary>
        /// Defaults match the CROS-only layout (second slider width "0") with both sliders at 8 of
        /// 15 until Update sets the real range and values.
        /// </summary>
        private void CreateCrosBiCrosValueModelWithDefaultData()
        {
            CrosBiCrosValueModel = new CrosBiCrosValueModel() {
                BiCrosSliderViewWidth = "0",
                SliderLeftIndicatorViewHeight = "*",
                IsBiCrosSetupSupported = false,
                SliderMax = 15,
                LeftSliderValue = 8,
                RightSliderValue = 8,
                LeftSliderOpacity = 1,
                RightSliderOpacity = 1,
                IsLeftSliderEnabled = true,
                IsRightSliderEnabled = true
            };
        }

        /// <summary>
        /// The slider handlers take no parameter; they read the new position from the bound model.
        /// </summary>
        private void InitializeCommands()
        {
            LeftSliderValueChangedCommand = _commandFactoryService.Create(OnLeftSliderValueChanged);
            RightSliderValueChangedCommand = _commandFactoryService.Create(OnRightSliderValueChanged);
            MainVolumeLabelTapped = _commandFactoryService.Create(OnVolumeLabelTapped);
        }

        /// <summary>
        /// Example: taps one to five do nothing, the sixth resolves DebugViewModel and navigates to
        /// it, and the seventh starts the count again from one.
        /// </summary>
        private void OnVolumeLabelTapped()
        {
            ++_mainVolumeLabelTapCount;

            if (_mainVolumeLabelTapCount == _debugPageTapTreshold)
            {
                var debugViewModel  = BasicLocator.CurrentBasic.Resolve<DebugViewModel>();
                _navigationServiceManager.NavigateTo(debugViewModel, null);
                _mainVolumeLabelTapCount = 0;
            }
        }

        private void SetupCrosBiCros()
        {
            // A paired Left aid makes Right the sender; any other PairedHiSide value makes Left
            // the sender.
            _crosSenderSide = _foundationConfigurationManager.PairedHiSide == EarSide.Left ? EarSide.Right : EarSide.Left;
            _isBiCrosSetup = _crosBicrosService.GetHiType() == Foundation.Core.BusinessLayer.DataStructures.Configuration.HiCrosType.BiCros;
        }

        private void UpdateUiAccordingToHiType()
        {
            // In BiCros the second slider column gets a "*" share instead of width "0", and the
            // left indicator's height becomes "1.5*".
            CrosBiCrosValueModel.BiCrosSliderViewWidth = _isBiCrosSetup ? "*" : "0";
            CrosBiCrosValueModel.SliderLeftIndicatorViewHeight = _isBiCrosSetup ? "1.5*" : "*";
            CrosBiCrosValueModel.IsBiCrosSetupSupported = _isBiCrosSetup;
        }

        private void UpdateSliderTitles()
        {
            // In CROS only the left title is set; RightSliderTitle keeps whatever value it had.
            if (!_isBiCrosSetup)
            {
                CrosBiCrosValueModel.LeftSliderTitle = Resources.AppResources.CrosBiCrosView_CrosTitle;
                return;
            }

            // The slider on the sender's side is the CROS slider. Example: sender Left gives left
            // CROS and right Volume.
            if (_crosSenderSide == EarSide.Left)
            {
                CrosBiCrosValueModel.LeftSliderTitle = Resources.AppResources.CrosBiCrosView_CrosTitle;
                CrosBiCrosValueModel.RightSliderTitle = Resources.AppResources.CrosBiCrosView_VolumeTitle;
            }
            else
            {
                CrosBiCrosValueModel.LeftSliderTitle = Resources.AppResources.CrosBiCrosView_VolumeTitle;
                CrosBiCrosValueModel.RightSliderTitle = Resources.AppResources.CrosBiCrosView_CrosTitle;
            }
        }

        private void UpdateSliderMax()
        {
            // The range comes from the firmware volume manager and replaces the default of 15.
            CrosBiCrosValueModel.SliderMax = _firmwareVolumeManager.GetMaximumVolumeForFirmwareVersion();
        }

        public override void NotificationReceived(object notification)
        {
            Log.Message("CrosBiCrosViewModel : ActiveProgramInfoReceived");

            // Only ActiveInfos is handled; other notifications are only logged.
            if (notification is ActiveInfos activeInfo)
            {
                // Only the aid opposite the sender is read. Example: sender Left processes
                // activeInfo.Right.
                if (_crosSenderSide == EarSide.Left)
                {
                    ProcessActiveProgramInfo(activeInfo.Right, EarSide.Right);
                }
                else
                {
                    ProcessActiveProgramInfo(activeInfo.Left, EarSide.Left);
                }

                // Also refreshes the enabled flags and opacity, which ProcessActiveProgramInfo
                // does not touch.
                UpdateSliderViewUi();
            }
        }

        private void ProcessActiveProgramInfo(ActiveProgramInformation activeProgramInfo, EarSide earSide)
        {
            // A null info counts as StreamingOff, and any other source counts as streaming.
            var streamingSource = activeProgramInfo?.AudioStreaming.StreamingSource ?? BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.StreamingOff;
            _isStreamingOngoing = streamingSource != BleWrapper.Core.GattConfig.ActiveProgramInformation.AudioStreaming.Source.StreamingOff;

            // The volume step goes first because it may load the program that the cross step then
            // writes into.
            ProcessActiveProgramInfoForVolumeComponent(activeProgramInfo, earSide);
            ProcessActiveProgramInfoForCrosComponent(activeProgramInfo);

            UpdateSliderValue();
        }

        /// <summary>
        /// Nothing changes when the info or its UserControl is null.
        /// </summary>
        private void ProcessActiveProgramInfoForVolumeComponent(ActiveProgramInformation activeProgramInfo, EarSide earSide)
        {
            Log.Message($"CrosBiCrosViewModel : ProcessActiveProgramInfoReceived : VolumeControl : {activeProgramInfo?.UserControl.CurrentVcPosition}");
            UserControl userControl = activeProgramInfo?.UserControl;

            if (userControl != null)
            {
                // Loads the matching program before the VC position is written, so the value goes
                // to the program the aid reports.
                UpdateProgramComponents(userControl);
                UpdateVolumeComponent(userControl, earSide);
            }
        }

        private void ProcessActiveProgramInfoForCrosComponent(ActiveProgramInformation activeProgramInfo)
        {
            Log.Message($"CrosBiCrosViewModel : ProcessActiveProgramInfoReceived : CrosControl : {activeProgramInfo?.AudioLevel.CrossLevel}");
            // The cross level is copied only when AudioLevel is present.
            AudioLevels audioLevels = activeProgramInfo?.AudioLevel;

            if (audioLevels != null)
            {
                UpdateCrosComponent(audioLevels);
            }
        }

        /// <summary>
        /// Reloads only when the reported program number differs. Example: program 2 loaded, info
        /// reports 3, so GetProgram(3) runs. An SQLiteException is logged and swallowed, and the
        /// previously loaded program stays.
        /// </summary>
        private void UpdateProgramComponents(UserControl userControl)
        {
            try
            {
                if (IsProgramChanged(userControl))
                {
                    _currentProgram = _programRepository.GetProgram((int)userControl.CurrentProgram);
                }
            }
            catch (SQLite.SQLiteException sqlException)
            {
                Log.Exception(sqlException, null, context: "");
            }
        }

        private bool IsProgramChanged(UserControl userControl)
        {
            // Also true when no program is loaded yet, which forces the first load.
            return _currentProgram == null || _currentProgram.ProgramID != (int)userControl.CurrentProgram;
        }

        /// <summary>
        /// Only changes the in-memory program; nothing is saved here. Sides other than Left and
        /// Right are ignored.
        /// </summary>
        private void UpdateVolumeComponent(UserControl userControl, EarSide earSide)
        {
            if (earSide == EarSide.Left)
            {
                _currentProgram.VcValueLeft = userControl.CurrentVcPosition;
            }
            else if (EarSide.Right == earSide)
            {
                _currentProgram.VcValueRight = userControl.CurrentVcPosition;
            }
        }

        private void UpdateCrosComponent(AudioLevels audioLevels)
        {
            _currentProgram.CrossVcValue = audioLevels.CrossLevel;
        }

        /// <summary>
        /// In any mode other than ArcMode the slider value is neither stored nor saved.
        /// </summary>
        private void UpdateVolumeValueToCurrentProgramInAcousticMode(int sliderValue, EarSide enumEarSide)
        {
            if (AppMode.ArcMode == _foundationConfigurationManager.AppMode)
            {
                if (EarSide.Right == enumEarSide)
                {
                    _currentProgram.VcValueRight = sliderValue;
                }
                else if (enumEarSide == EarSide.Left)
                {
                    _currentProgram.VcValueLeft = sliderValue;
                }

                _programRepository.SaveProgram(_currentProgram);
            }
        }

        /// <summary>
        /// Same ArcMode-only rule as for volume, applied to the cross value.
        /// </summary>
        private void UpdateCrosValueToCurrentProgramInAcousticMode(int sliderValue)
        {
            if (AppMode.ArcMode == _foundationConfigurationManager.AppMode)
            {
                _currentProgram.CrossVcValue = sliderValue;
                _programRepository.SaveProgram(_currentProgram);
            }
        }

        /// <summary>
        /// Only RfModeConnected is handled. Right is processed before Left, and each call
        /// overwrites _isStreamingOngoing, so Left's streaming state is kept when both are present.
        /// Enabled states are not refreshed here, only the slider values.
        /// </summary>
        public void OnConnectionChanged(HearingSystemCommunicationState connectionState)
        {
            if (connectionState == HearingSystemCommunicationState.RfModeConnected)
            {
                if (_selectedHearingSystemProvider.Right?.ActiveProgramInformation != null)
                {
                    ProcessActiveProgramInfo(_selectedHearingSystemProvider.Right.ActiveProgramInformation, EarSide.Right);
                }
                if (_selectedHearingSystemProvider.Left?.ActiveProgramInformation != null)
                {
                    ProcessActiveProgramInfo(_selectedHearingSystemProvider.Left.ActiveProgramInformation, EarSide.Left);
                }
            }
        }

        private void UpdateCurrentProgram()
        {
            // In RfMode the program comes from the paired side's active program info. In other
            // modes, or with no aid of that generation selected, it is read from the repository by the configured program number.
            if (AppMode.RfMode == _foundationConfigurationManager.AppMode && _selectedHearingSystemProvider.Master != null)
            {
                // Reads the paired side directly. NotificationReceived reads the side opposite the
                // sender, which is the same aid. A null info passes through as streaming off and
                // leaves the program unchanged.
                if (_foundationConfigurationManager.PairedHiSide == EarSide.Left)
                {
                    ProcessActiveProgramInfo(_selectedHearingSystemProvider.Left?.ActiveProgramInformation, EarSide.Left);
                }
                else
                {
                    ProcessActiveProgramInfo(_selectedHearingSystemProvider.Right?.ActiveProgramInformation, EarSide.Right);
                }
            }
            else
            {
                // Replaces _currentProgram outright with the configured program number.
                _currentProgram = _programRepository.GetProgram(_foundationConfigurationManager.CurrentProgram);
            }
        }

        private void UpdateSliderViewUi()
        {
            if (_currentProgram == null)
            {
                return;
            }

            // Enabled and opacity state is set before the values.
            UpdateCrosBiCrosSliderCurrentState(_currentProgram);
            UpdateSliderValue();
        }

        private void UpdateSliderValue()
        {
            if (_currentProgram == null)
            {
                return;
            }

            // Goes through the UI thread provider so notification and connection callbacks can
            // call it. The lambda reads _currentProgram when it runs, not when it is queued.
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                  // BiCros with sender Right puts the left aid's volume on the left slider and the
                  // cross value on the right. In every other case the left slider shows the cross
                  // value and the right slider shows the right aid's volume.
                  if (_isBiCrosSetup && EarSide.Right == _crosSenderSide)
                  {
                      CrosBiCrosValueModel.LeftSliderValue = _currentProgram.VcValueLeft;
                      CrosBiCrosValueModel.RightSliderValue = _currentProgram.CrossVcValue;
                  }
                  else
                  {
                      CrosBiCrosValueModel.RightSliderValue = _currentProgram.VcValueRight;
                      CrosBiCrosValueModel.LeftSliderValue = _currentProgram.CrossVcValue;
                  }
              });
        }

        private void UpdateCrosBiCrosSliderCurrentState(Component.RemoteControl.Models.Program program)
        {
            // The volume slider follows the program's VcAvailable flag.
            UpdateVolumeSliderUiBasedOnAvailability(program.VcAvailable);
            UpdateCrosSliderUiBasedOnAvailability(ShouldEnableCrosSlider());
        }

        private bool ShouldEnableCrosSlider()
        {
            // The CROS slider is enabled only when the service enables CROS for this program and
            // nothing is streaming.
            return _crosBicrosService.IsCrosEnabledForProgram(_currentProgram) && !_isStreamingOngoing;
        }

        private void UpdateCrosSliderUiBasedOnAvailability(bool isSliderEnabled)
        {
            // A disabled slider is shown at half opacity.
            double opacity = isSliderEnabled ? 1.0 : 0.5;

            // The CROS slider is on the right only in BiCros with sender Right; otherwise it is on
            // the left.
            if (_isBiCrosSetup && EarSide.Right == _crosSenderSide)
            {
                CrosBiCrosValueModel.RightSliderOpacity = opacity;
                CrosBiCrosValueModel.IsRightSliderEnabled = isSliderEnabled;
            }
            else
            {
                CrosBiCrosValueModel.LeftSliderOpacity = opacity;
                CrosBiCrosValueModel.IsLeftSliderEnabled = isSliderEnabled;
            }
        }

        private void UpdateVolumeSliderUiBasedOnAvailability(bool isVolumeControlEnabled)
        {
            double opacity = isVolumeControlEnabled ? 1.0 : 0.5;

            // Mirrors the CROS placement, so outside BiCros-with-sender-Right this sets the right
            // slider's state, in CROS mode as well.
            if (_isBiCrosSetup && EarSide.Right == _crosSenderSide)
            {
                CrosBiCrosValueModel.LeftSliderOpacity = opacity;
                CrosBiCrosValueModel.IsLeftSliderEnabled = isVolumeControlEnabled;
            }
            else
            {
                CrosBiCrosValueModel.RightSliderOpacity = opacity;
                CrosBiCrosValueModel.IsRightSliderEnabled = isVolumeControlEnabled;
            }
        }

        private void OnLeftSliderValueChanged()
        {
            // The bound value is a double and is rounded to the nearest int. Example: 7.6 becomes
            // 8.
            var sliderValue = (int)Math.Round(CrosBiCrosValueModel.LeftSliderValue);

            if (_isBiCrosSetup)
            {
                SendLeftSliderValueChangedCommand(sliderValue);
            }
            else
            {
                // In CROS the left slider is always the CROS slider, and its command goes to the
                // aid opposite the sender.
                IBasicHearingAid hearingAid = _crosSenderSide == EarSide.Left ? _selectedHearingSystemProvider.RightBasic : _selectedHearingSystemProvider.LeftBasic;
                SendCrosCommand(sliderValue, hearingAid);
                UpdateCrosValueToCurrentProgramInAcousticMode(sliderValue);
            }
        }

        private void OnRightSliderValueChanged()
        {
            var sliderValue = (int)Math.Round(CrosBiCrosValueModel.RightSliderValue);
            // Routed only by the sender side, without checking _isBiCrosSetup.
            SendRightSliderValueChangedCommand(sliderValue);
        }

        private void SendLeftSliderValueChangedCommand(int value)
        {
            // Sender Left: the left slider is CROS and is sent to RightBasic. Otherwise it is the
            // left aid's volume.
            if (_crosSenderSide == EarSide.Left)
            {
                SendCrosCommand(value, _selectedHearingSystemProvider.RightBasic);
                UpdateCrosValueToCurrentProgramInAcousticMode(value);
            }
            else
            {
                SendVolumeCommand(value, _selectedHearingSystemProvider.LeftBasic);
                UpdateVolumeValueToCurrentProgramInAcousticMode(value, EarSide.Left);
            }
        }

        private void SendRightSliderValueChangedCommand(int value)
        {
            // Sender Right: the right slider is CROS and is sent to LeftBasic. Otherwise it is the
            // right aid's volume.
            if (EarSide.Right == _crosSenderSide)
            {
                SendCrosCommand(value, _selectedHearingSystemProvider.LeftBasic);
                UpdateCrosValueToCurrentProgramInAcousticMode(value);
            }
            else
            {
                SendVolumeCommand(value, _selectedHearingSystemProvider.RightBasic);
                UpdateVolumeValueToCurrentProgramInAcousticMode(value, EarSide.Right);
            }
        }

        private void SendVolumeCommand(int value, IBasicHearingAid hearingAid)
        {
            // The value is cast to byte, and the command asks the aid for a sound indicator.
            var command = new VolumeHiCommandBuilder()
                .WithVolumeValue((byte)value)
                .ForHearingAid(hearingAid)
                .WithSoundIndicator()
                .Build();

            SendCommands(command);
        }

        private void SendCrosCommand(int value, IBasicHearingAid hearingAid)
        {
            int adjustedValue = value;
            var command = new CrossVolumeHiCommandBuilder()
                .WithCrossSliderVolumeValue(Convert.ToSByte(adjustedValue))
                .ForHearingAid(hearingAid)
                .Build();

            SendCommands(command);
        }
    }
}
