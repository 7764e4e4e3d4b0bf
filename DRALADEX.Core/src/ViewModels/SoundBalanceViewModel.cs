/*
 * Drives the sound balance slider for the current program. The slider value comes from the master
 * aid's active program information in RfMode, and otherwise from the stored current program.
 * Device notifications and connection changes move it when aids report user-control data. When the
 * user drags, the value is rounded and sent to the hearing system as a command; in ArcMode it is
 * also saved to the program repository. _currentProgram is the state these paths share, and it
 * must be loaded before a slider change can build its command. The value is reported to tracking
 * when the tab is left or the app is killed.
 */
using System;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;

namespace DRALADEX.Core.ViewModels
{
    public class SoundBalanceViewModel : TabContentViewModel, IConnectionChangeTabViewModel
    {

        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IProgramRepository _programRepository;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private ControlModel _controlModel;
        private System.Windows.Input.ICommand _onSoundBalanceValueChangedCommand;
        /// <summary>
        /// Bound to the slider and may hold a fraction while the user drags; _soundBalanceValue
        /// keeps the rounded whole number.
        /// </summary>
        private double _soundBalanceSliderValue = default;

        // this will hold the actual value which needs to be sent to the device
        private int _soundBalanceValue;
        private Component.RemoteControl.Models.Program _currentProgram;

        public ControlModel ControlModel
        {
            get => _controlModel;
            set => SetValue(ref _controlModel, value);
        }

        public System.Windows.Input.ICommand OnSoundBalanceValueChangedCommand
        {
            get => _onSoundBalanceValueChangedCommand;
            set
            {
                _onSoundBalanceValueChangedCommand = value;
                NotifyPropertyChange(nameof(OnSoundBalanceValueChangedCommand));
            }
        }

        public double SoundBalanceSliderValue
        {
            get => _soundBalanceSliderValue;
            set => SetValue(ref _soundBalanceSliderValue, value);
        }

        public SoundBalanceViewModel(IProgramRepository programRepository, ICommandFactoryService commandFactoryService, IFoundationConfigurationManager foundationConfigurationManager, ISelectedHearingSystemProvider selectedHearingSystemProvider, ILifecycleManager lifecycleManager)
        {
            _programRepository = programRepository;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
            
            // The command handles slider changes; it reads the bound SoundBalanceSliderValue
            // rather than its parameter.
            OnSoundBalanceValueChangedCommand = commandFactoryService.Create(OnSoundBalanceSliderValueChanged);
            ControlModel = new ControlModel()
            {
                SoundBalanceSliderMax = 15
            };
            // Lets the last value still be tracked when the app is killed, not only when the tab
            // is left.
            lifecycleManager.AppStateChanged += AppStateChangedHandler;
        }

        public override void Update()
        {
            // In RfMode the value comes from the master aid's active program information. In any
            // other mode, or with no aid of that generation selected, it comes from the stored current program.
            if (AppMode.RfMode == _foundationConfigurationManager.AppMode && _selectedHearingSystemProvider.Master != null)
            {
                ProcessActiveInfo(_selectedHearingSystemProvider.Master.ActiveProgramInformation);
            }
            else
            {
                UpdateCurrentProgram(_foundationConfigurationManager.CurrentProgram);
                // UpdateCurrentProgram falls back to program 0 when the configured id is not
                // found.
                SoundBalanceSliderValue = _currentProgram.ScValue;
            }
        }

        public override void NavigatedFromTab()
        {
            TrackSoundBalance();
        }

        private void AppStateChangedHandler(object sender, AppLifecycleChange e)
        {
            if (AppLifecycleChange.OnKill == e)
            {
                TrackSoundBalance();
            }
        }

        private void TrackSoundBalance()
        {
            // Sends the in-memory ScValue, or null when no program has been loaded yet.
            TrackingEventData(Models.DataTracking.DataTrackingEventType.RCChange, "SoundBalanceChange", _currentProgram?.ScValue.ToString());
        }

        public override void NotificationReceived(object notification)
        {
            // Left is processed before right, so when both carry user control, the right aid's
            // program and balance end up on the slider.
            if (notification is ActiveInfos active)
            {
                ProcessActiveInfo(active.Left);
                ProcessActiveInfo(active.Right);
            }
        }

        public void OnConnectionChanged(HearingSystemCommunicationState connectionState)
        {
            // Any state other than RfModeConnected leaves the slider as it is.
            if (IsAppNotConnectedInBleMode(connectionState)) { return; }
            UpdateUiBasedOnActiveProgramInfo(_selectedHearingSystemProvider.Left);
            UpdateUiBasedOnActiveProgramInfo(_selectedHearingSystemProvider.Right);
        }

        private bool IsAppNotConnectedInBleMode(HearingSystemCommunicationState connectionState)
        {
            return connectionState != HearingSystemCommunicationState.RfModeConnected;
        }

        private void UpdateUiBasedOnActiveProgramInfo(BleWrapper.Core.Contracts.IBleHearingAid bleHearingAid)
        {
            if (bleHearingAid?.ActiveProgramInformation != null)
            {
                ProcessActiveInfo(bleHearingAid.ActiveProgramInformation);
            }
        }

        private void ProcessActiveInfo(ActiveProgramInformation activeProgramInfo)
        {
            // Notifications with no user-control data are ignored.
            var userControl = activeProgramInfo?.UserControl;
            if (userControl != null)
            {
                // Reloads the program only when none is loaded or the aid reports a different
                // program id, so a balance change alone does not hit the repository.
                if (_currentProgram == null || _currentProgram.ProgramID != (int)userControl.CurrentProgram)
                {
                    UpdateCurrentProgram((int)userControl.CurrentProgram);
                }

                // Updates the program in memory only; nothing is saved here.
                _currentProgram.ScValue = userControl.SoundBalance;
                SoundBalanceSliderValue = _currentProgram.ScValue;
            }
        }

        private void OnSoundBalanceSliderValueChanged(object parameter)
        {
            // Math.Round defaults to round-half-to-even, so -2.35 becomes -2, 2.5 becomes 2 and
            // 3.5 becomes 4.
            _soundBalanceValue = (int)Math.Round(SoundBalanceSliderValue);
            // set the actual sound balance value to the slider to prevent sending a fractional value to slider while
            // sliding at the region between two actual values (eg -2.35)
            SoundBalanceSliderValue = _soundBalanceValue;

            // Needs _currentProgram for SoundControlShape, so Update or an active-info update must
            // have run first; the value is narrowed to sbyte, which the slider max of 15 fits.
            SoundBalanceHiCommand hiCommand = new SoundBalanceHiCommandBuilder()
                .WithSoundBalanceSliderValue((sbyte)_soundBalanceValue)
                .WithSoundControlShapeValue((byte)_currentProgram.SoundControlShape)
                .ForHearingSystem(_selectedHearingSystemProvider.SystemBasic).WithSoundIndicator().Build();
            SendCommands(hiCommand);
            SaveSbValueInAcousticMode(_soundBalanceValue);
        }

        /// <summary>
        /// Stores the value only in ArcMode; in any other mode the repository is left unchanged.
        /// </summary>
        private void SaveSbValueInAcousticMode(int sliderValue)
        {
            if (AppMode.ArcMode == _foundationConfigurationManager.AppMode)
            {
                _currentProgram.ScValue = sliderValue;
                _programRepository.SaveProgram(_currentProgram, false);
            }
        }

        private void UpdateCurrentProgram(int programId)
        {
            // An unknown id falls back to program 0.
            _currentProgram = _programRepository.GetProgram(programId) ?? _programRepository.GetProgram(0);
        }
    }
}
