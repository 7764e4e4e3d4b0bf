/*
 * Lets a user read and change tinnitus therapy settings for one chosen program slot, each as a
 * single HiCommand sent to both ears. Each setting has a Get command, a Set command and a text
 * property. Get builds a read command, and a callback writes the result's text into the property,
 * but only if the command completed successfully. Set builds a write command from either the bool
 * command parameter or one of the selected or configured properties, then queues it without a
 * callback. Every builder reads SelectedProgramSlotValue at the moment the command runs, and a
 * separate command switches to the channel gain configuration view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace BluetoothLe.Fapi.Ui.Tinnitus
{
    /// <summary>
    /// Bindable view model holding the chosen program slot and settings. It exposes one Get/Set
    /// command pair and one result text per tinnitus setting, plus a navigation command.
    /// </summary>
    public class TinnitusTherapyServiceViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Wraps each private handler below as an ICommand. It is used only during construction, in
        /// CreateCommands.
        /// </summary>
        private readonly ICommandFactoryService _commandFactoryService;
        /// <summary>
        /// Used only by NavigateToChannelGainConfiguration to switch views.
        /// </summary>
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        /// <summary>
        /// Shared outlet for every Get and Set handler. Each one hands a finished HiCommandArgs to
        /// it and returns without waiting for the device.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;
        /// <summary>
        /// Stays at default(EnumProgramId) until the view sets it. Every handler passes it to
        /// ForProgram, so even the Get and Set commands with no setting of their own depend on it.
        /// </summary>
        private EnumProgramId _selectedProgramSlotValue;
        private TinnitusOceanWaveSetting _selectedTinnitusOceanWaveSetting;
        private TinnitusNoisePreset _selectedTinnitusNoisePreset;
        /// <summary>
        /// A byte, so only 0 to 255 can be held or sent. It is sent as it stands, with no clamping
        /// or scaling here.
        /// </summary>
        private byte _configuredTinnitusMasterGainValue;

        /// <summary>
        /// Plain auto-property, so assigning it raises no change notification. It is filled once by
        /// InitValues during construction, before any view can bind to it.
        /// </summary>
        public IEnumerable<EnumProgramId> ProgramSlotValues { get; set; }

        public IEnumerable<TinnitusOceanWaveSetting> TinnitusOceanWaveSettings { get; set; }

        public IEnumerable<TinnitusNoisePreset> TinnitusNoisePresets { get; set; }

        /// <summary>
        /// The value is captured into each HiCommand when the builder runs, so changing it later
        /// doesn't alter commands already queued.
        /// </summary>
        public EnumProgramId SelectedProgramSlotValue
        { 
            get { return _selectedProgramSlotValue; }
            set { SetValue(ref _selectedProgramSlotValue, value); }
        }

        /// <summary>
        /// Read only by SetTinnitusOceanWaveSettingState. The Get counterpart reports into
        /// GetTinnitusOceanWaveSettingStateText and never writes back here.
        /// </summary>
        public TinnitusOceanWaveSetting SelectedTinnitusOceanWaveSetting
        {
            get { return _selectedTinnitusOceanWaveSetting; }
            set { SetValue(ref _selectedTinnitusOceanWaveSetting, value); }
        }

        /// <summary>
        /// Read only by SetTinnitusNoisePresetState. A read result goes to
        /// GetTinnitusNoisePresetStateText, not into this property.
        /// </summary>
        public TinnitusNoisePreset SelectedTinnitusNoisePreset
        {
            get { return _selectedTinnitusNoisePreset; }
            set { SetValue(ref _selectedTinnitusNoisePreset, value); }
        }

        /// <summary>
        /// Read only by SetTinnitusMasterGainValue. GetTinnitusMasterGainValue shows its result as
        /// text and leaves this value alone, so the user's edit survives a read.
        /// </summary>
        public byte ConfiguredTinnitusMasterGainValue
        {
            get { return _configuredTinnitusMasterGainValue; }
            set { SetValue(ref _configuredTinnitusMasterGainValue, value); }
        }

        #region Availability

        private ICommand _getTinnitusNoiserStateCommand;
        /// <summary>
        /// Bound to GetTinnitusNoiserState, which needs no command parameter. It reads the current
        /// slot and reports through GetTinnitusNoiserStateText.
        /// </summary>
        public ICommand GetTinnitusNoiserStateCommand
        {
            get { return _getTinnitusNoiserStateCommand; }
            set { SetValue(ref _getTinnitusNoiserStateCommand, value); }
        }

        private ICommand _setTinnitusNoiserStateCommand;
        /// <summary>
        /// Bound to SetTinnitusNoiserState, whose command parameter must be a boxed bool: true
        /// activates and false deactivates.
        /// </summary>
        public ICommand SetTinnitusNoiserStateCommand
        {
            get { return _setTinnitusNoiserStateCommand; }
            set { SetValue(ref _setTinnitusNoiserStateCommand, value); }
        }

        private string _getTinnitusNoiserStateText;
        /// <summary>
        /// Null until the first successful read. A failed read leaves the previous text in place,
        /// so the text may be stale.
        /// </summary>
        public string GetTinnitusNoiserStateText
        {
            get { return _getTinnitusNoiserStateText; }
            set { SetValue(ref _getTinnitusNoiserStateText, value); }
        }
        #endregion

        #region Microphone Availability

        private ICommand _getTinnitusNoiserMicStateCommand;
        /// <summary>
        /// Reads the noiser microphone state for the selected slot and reports it through
        /// GetTinnitusNoiserMicStateText.
        /// </summary>
        public ICommand GetTinnitusNoiserMicStateCommand
        {
            get { return _getTinnitusNoiserMicStateCommand; }
            set { SetValue(ref _getTinnitusNoiserMicStateCommand, value); }
        }

        private ICommand _setTinnitusNoiserMicStateCommand;
        /// <summary>
        /// Needs a bool command parameter, just like the other on/off Set commands.
        /// </summary>
        public ICommand SetTinnitusNoiserMicStateCommand
        {
            get { return _setTinnitusNoiserMicStateCommand; }
            set { SetValue(ref _setTinnitusNoiserMicStateCommand, value); }
        }

        private string _getTinnitusNoiserMicStateText;
        /// <summary>
        /// Written only from the completion callback of GetTinnitusNoiserMicState, and only on
        /// success.
        /// </summary>
        public string GetTinnitusNoiserMicStateText
        {
            get { return _getTinnitusNoiserMicStateText; }
            set { SetValue(ref _getTinnitusNoiserMicStateText, value); }
        }
        #endregion

        #region OceanWaveAvailability

        private ICommand _getTinnitusOceanWaveStateCommand;
        /// <summary>
        /// Reads whether the ocean wave feature is enabled for the selected slot.
        /// </summary>
        public ICommand GetTinnitusOceanWaveStateCommand
        {
            get { return _getTinnitusOceanWaveStateCommand; }
            set { SetValue(ref _getTinnitusOceanWaveStateCommand, value); }
        }

        private ICommand _setTinnitusOceanWaveStateCommand;
        /// <summary>
        /// Enables or disables ocean wave through a bool command parameter.
        /// </summary>
        public ICommand SetTinnitusOceanWaveStateCommand
        {
            get { return _setTinnitusOceanWaveStateCommand; }
            set { SetValue(ref _setTinnitusOceanWaveStateCommand, value); }
        }

        private string _getTinnitusOceanWaveStateText;
        public string GetTinnitusOceanWaveStateText
        {
            get { return _getTinnitusOceanWaveStateText; }
            set { SetValue(ref _getTinnitusOceanWaveStateText, value); }
        }
        #endregion
        
        #region OceanWaveSetting

        private ICommand _getTinnitusOceanWaveSettingStateCommand;
        public ICommand GetTinnitusOceanWaveSettingStateCommand
        {
            get { return _getTinnitusOceanWaveSettingStateCommand; }
            set { SetValue(ref _getTinnitusOceanWaveSettingStateCommand, value); }
        }

        private ICommand _setTinnitusOceanWaveSettingStateCommand;
        /// <summary>
        /// Unlike the on/off Set commands, its handler takes no parameter and sends
        /// SelectedTinnitusOceanWaveSetting instead. Any command parameter the view supplies is not
        /// used.
        /// </summary>
        public ICommand SetTinnitusOceanWaveSettingStateCommand
        {
            get { return _setTinnitusOceanWaveSettingStateCommand; }
            set { SetValue(ref _setTinnitusOceanWaveSettingStateCommand, value); }
        }

        private string _getTinnitusOceanWaveSettingStateText;
        public string GetTinnitusOceanWaveSettingStateText
        {
            get { return _getTinnitusOceanWaveSettingStateText; }
            set { SetValue(ref _getTinnitusOceanWaveSettingStateText, value); }
        }
        #endregion

        #region OceanWaveSyncState

        private ICommand _getTinnitusOceanWaveSyncStateCommand;
        /// <summary>
        /// Reads the ocean wave sync state, reported through GetTinnitusOceanWaveSyncStateText.
        /// </summary>
        public ICommand GetTinnitusOceanWaveSyncStateCommand
        {
            get { return _getTinnitusOceanWaveSyncStateCommand; }
            set { SetValue(ref _getTinnitusOceanWaveSyncStateCommand, value); }
        }

        private ICommand _setTinnitusOceanWaveSyncStateCommand;
        /// <summary>
        /// Turns ocean wave sync on or off, using a bool command parameter.
        /// </summary>
        public ICommand SetTinnitusOceanWaveSyncStateCommand
        {
            get { return _setTinnitusOceanWaveSyncStateCommand; }
            set { SetValue(ref _setTinnitusOceanWaveSyncStateCommand, value); }
        }

        private string _getTinnitusOceanWaveSyncStateText;
        public string GetTinnitusOceanWaveSyncStateText
        {
            get { return _getTinnitusOceanWaveSyncStateText; }
            set { SetValue(ref _getTinnitusOceanWaveSyncStateText, value); }
        }
        #endregion

        #region NoisePreset

        private ICommand _getTinnitusNoisePresetStateCommand;
        public ICommand GetTinnitusNoisePresetStateCommand
        {
            get { return _getTinnitusNoisePresetStateCommand; }
            set { SetValue(ref _getTinnitusNoisePresetStateCommand, value); }
        }

        private ICommand _setTinnitusNoisePresetStateCommand;
        /// <summary>
        /// Sends SelectedTinnitusNoisePreset, so the view must set that property before running
        /// this command.
        /// </summary>
        public ICommand SetTinnitusNoisePresetStateCommand
        {
            get { return _setTinnitusNoisePresetStateCommand; }
            set { SetValue(ref _setTinnitusNoisePresetStateCommand, value); }
        }

        private string _getTinnitusNoisePresetStateText;
        public string GetTinnitusNoisePresetStateText
        {
            get { return _getTinnitusNoisePresetStateText; }
            set { SetValue(ref _getTinnitusNoisePresetStateText, value); }
        }
        #endregion

        #region MasterGain

        private ICommand _getTinnitusMasterGainValueCommand;
        public ICommand GetTinnitusMasterGainValueCommand
        {
            get { return _getTinnitusMasterGainValueCommand; }
            set { SetValue(ref _getTinnitusMasterGainValueCommand, value); }
        }

        private ICommand _setTinnitusMasterGainValueCommand;
        /// <summary>
        /// Sends ConfiguredTinnitusMasterGainValue for the selected slot, with no command
        /// parameter.
        /// </summary>
        public ICommand SetTinnitusMasterGainValueCommand
        {
            get { return _setTinnitusMasterGainValueCommand; }
            set { SetValue(ref _setTinnitusMasterGainValueCommand, value); }
        }

        private string _getTinnitusMasterGainValueText;
        /// <summary>
        /// Holds the read gain as text, separate from the editable
        /// ConfiguredTinnitusMasterGainValue.
        /// </summary>
        public string GetTinnitusMasterGainValueText
        {
            get { return _getTinnitusMasterGainValueText; }
            set { SetValue(ref _getTinnitusMasterGainValueText, value); }
        }
        #endregion

        #region ChannelGains

        /// <summary>
        /// Plain auto-property like the lists, assigned once in CreateCommands.
        /// </summary>
        public ICommand NavigateToChannelGainConfigurationCommand { get; set; } 
        #endregion

        /// <summary>
        /// The fields are assigned first because CreateCommands uses _commandFactoryService. A null
        /// factory therefore fails here, during construction. InitValues doesn't depend on the
        /// commands, so the two calls could run in either order.
        /// </summary>
        public TinnitusTherapyServiceViewModel(ICommandFactoryService commandFactoryService, INavigationService<PropertyChangedHandlerBase> navigationService, IHiCommandQueue hiCommandQueue)
        {
            _commandFactoryService = commandFactoryService;
            _navigationService = navigationService;
            _hiCommandQueue = hiCommandQueue;

            CreateCommands();
            InitValues();
        }

        private void InitValues()
        {
            // Enum.GetValues returns each defined member sorted by underlying value. Cast wraps
            // that array lazily, so each enumeration by a binding walks the same array again.
            ProgramSlotValues = Enum.GetValues(typeof(EnumProgramId)).Cast<EnumProgramId>();
            TinnitusOceanWaveSettings = Enum.GetValues(typeof(TinnitusOceanWaveSetting)).Cast<TinnitusOceanWaveSetting>();
            TinnitusNoisePresets = Enum.GetValues(typeof (TinnitusNoisePreset)).Cast<TinnitusNoisePreset>();
        }

        private void CreateCommands()
        {
            // Get handlers take no argument, while the on/off Set handlers take the command
            // parameter. Each is handed to the factory as a method group, and which Create
            // overload applies follows from the handler's signature.
            GetTinnitusNoiserStateCommand = _commandFactoryService.Create(GetTinnitusNoiserState);
            SetTinnitusNoiserStateCommand = _commandFactoryService.Create(SetTinnitusNoiserState);

            GetTinnitusNoiserMicStateCommand = _commandFactoryService.Create(GetTinnitusNoiserMicState);
            SetTinnitusNoiserMicStateCommand = _commandFactoryService.Create(SetTinnitusNoiserMicState);

            GetTinnitusOceanWaveStateCommand = _commandFactoryService.Create(GetTinnitusOceanWaveState);
            SetTinnitusOceanWaveStateCommand = _commandFactoryService.Create(SetTinnitusOceanWaveState);

            GetTinnitusOceanWaveSettingStateCommand = _commandFactoryService.Create(GetTinnitusOceanWaveSettingState);
            SetTinnitusOceanWaveSettingStateCommand = _commandFactoryService.Create(SetTinnitusOceanWaveSettingState);

            GetTinnitusOceanWaveSyncStateCommand = _commandFactoryService.Create(GetTinnitusOceanWaveSyncState);
            SetTinnitusOceanWaveSyncStateCommand = _commandFactoryService.Create(SetTinnitusOceanWaveSyncState);

            GetTinnitusNoisePresetStateCommand = _commandFactoryService.Create(GetTinnitusNoisePresetState);
            SetTinnitusNoisePresetStateCommand = _commandFactoryService.Create(SetTinnitusNoisePresetState);

            GetTinnitusMasterGainValueCommand = _commandFactoryService.Create(GetTinnitusMasterGainValue);
            SetTinnitusMasterGainValueCommand = _commandFactoryService.Create(SetTinnitusMasterGainValue);

            NavigateToChannelGainConfigurationCommand = _commandFactoryService.Create(NavigateToChannelGainConfiguration);
        }

        /// <summary>
        /// Navigates by view model type, so the target's construction is up to the navigation
        /// service.
        /// </summary>
        private void NavigateToChannelGainConfiguration()
        {
            _navigationService.Navigate<ChannelGainConfigurationViewModel>();
        }

        /// <summary>
        /// The cast unboxes the command parameter, so a null or non-bool parameter throws before
        /// anything is queued. For example, true builds an Activate command for the selected slot
        /// on both ears.
        /// </summary>
        private void SetTinnitusNoiserState(object param)
        {
            var hiCommand = new SetTinnitusAvailabilityHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue);

            // The builder result is reassigned, so the chain keeps working whether Activate and
            // Deactivate return the same builder or a new one.
            if ((bool)param)
                hiCommand = hiCommand.Activate();
            else
                hiCommand = hiCommand.Deactivate();

            // Build comes only after the on/off choice, so the built command always carries
            // exactly one of the two states.
            var setHiCommand = hiCommand.Build();

            // No callback is attached, so the outcome of a write is never checked.
            // GetTinnitusNoiserStateText stays unchanged until GetTinnitusNoiserState is run
            // again.
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Builds one read command for the selected slot and attaches a callback. The text property
        /// changes only when the queued command later reports completion.
        /// </summary>
        private void GetTinnitusNoiserState()
        {
            var getHiCommand = new GetTinnitusAvailabilityHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        // On an unsuccessful completion the callback does nothing, so no error
                        // text replaces the last good result.
                        if (args.CompletionSuccessful)
                            GetTinnitusNoiserStateText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Same flow as SetTinnitusNoiserState, but for the noiser microphone. The bool parameter
        /// chooses Activate or Deactivate.
        /// </summary>
        private void SetTinnitusNoiserMicState(object param)
        {
            var hiCommand = new SetTinnitusNoiserMicHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue);

            if ((bool)param)
                hiCommand = hiCommand.Activate();
            else
                hiCommand = hiCommand.Deactivate();

            var setHiCommand = hiCommand.Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Reads the microphone state for SelectedProgramSlotValue as it stands when the command
        /// runs, not when the callback fires.
        /// </summary>
        private void GetTinnitusNoiserMicState()
        {
            var getHiCommand = new GetTinnitusNoiserMicHiCommandBuilder()
               .WithEarSide(EnumEarSide.BothNetwork)
               .ForProgram(SelectedProgramSlotValue)
               .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        // Only a successful completion updates the microphone text.
                        if (args.CompletionSuccessful)
                            GetTinnitusNoiserMicStateText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Enables or disables ocean wave. A null or non-bool parameter throws at the cast and
        /// nothing is queued.
        /// </summary>
        private void SetTinnitusOceanWaveState(object param)
        {
            var hiCommand = new SetTinnitusOceanWaveEnableHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue);

            if ((bool)param)
                hiCommand = hiCommand.Activate();
            else
                hiCommand = hiCommand.Deactivate();

            var setHiCommand = hiCommand.Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Reads the ocean wave enable flag and shows its string form through the callback.
        /// </summary>
        private void GetTinnitusOceanWaveState()
        {
            var getHiCommand = new GetTinnitusOceanWaveEnableHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        if (args.CompletionSuccessful)
                            GetTinnitusOceanWaveStateText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Takes no parameter. The setting comes from SelectedTinnitusOceanWaveSetting, which is
        /// default(TinnitusOceanWaveSetting) if the user never picked one.
        /// </summary>
        private void SetTinnitusOceanWaveSettingState()
        {
            var setHiCommand = new SetTinnitusOceanWaveSettingHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .WithOceanWaveSetting(SelectedTinnitusOceanWaveSetting)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Reads the current ocean wave setting. The result is shown as text only and not copied
        /// back into SelectedTinnitusOceanWaveSetting.
        /// </summary>
        private void GetTinnitusOceanWaveSettingState()
        {
            var getHiCommand = new GetTinnitusOceanWaveSettingHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        if (args.CompletionSuccessful)
                            GetTinnitusOceanWaveSettingStateText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Same on/off pattern as the other Set handlers, applied to ocean wave sync.
        /// </summary>
        private void SetTinnitusOceanWaveSyncState(object param)
        {
            var hiCommand = new SetTinnitusOceanWaveSyncHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue);


            if ((bool)param)
                hiCommand = hiCommand.Activate();
            else
                hiCommand = hiCommand.Deactivate();

            var setHiCommand = hiCommand.Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Reads the sync state and, on success, writes its string form to
        /// GetTinnitusOceanWaveSyncStateText.
        /// </summary>
        private void GetTinnitusOceanWaveSyncState()
        {
            var getHiCommand = new GetTinnitusOceanWaveSyncHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        if (args.CompletionSuccessful)
                            GetTinnitusOceanWaveSyncStateText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Sends SelectedTinnitusNoisePreset for the selected slot. The builder receives the preset
        /// before ForProgram, which differs from the other builders' order.
        /// </summary>
        private void SetTinnitusNoisePresetState()
        {
            var setHiCommand = new SetTinnitusNoisePresetHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .WithTinnitusNoisePresetValue(SelectedTinnitusNoisePreset)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Reads the active noise preset and shows it as text, leaving SelectedTinnitusNoisePreset
        /// untouched.
        /// </summary>
        private void GetTinnitusNoisePresetState()
        {
            var getHiCommand = new GetTinnitusNoisePresetHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        if (args.CompletionSuccessful)
                            GetTinnitusNoisePresetStateText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Sends the configured gain as a raw byte for the selected slot. For example, a configured
        /// 200 goes out as 200.
        /// </summary>
        private void SetTinnitusMasterGainValue()
        {
            var setHiCommand = new SetTinnitusMasterGainHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .WithTinnitusMasterGainValue(ConfiguredTinnitusMasterGainValue)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setHiCommand)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Reads the gain for the selected slot. The callback stores its ToString form in
        /// GetTinnitusMasterGainValueText rather than in the byte property.
        /// </summary>
        private void GetTinnitusMasterGainValue()
        {
            var getHiCommand = new GetTinnitusMasterGainHiCommandBuilder()
                .WithEarSide(EnumEarSide.BothNetwork)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getHiCommand)
                .WithCommandProcessedCallback(
                    args =>
                    {
                        // A failed read keeps the previous gain text, so the display can differ
                        // from the device until a later read succeeds.
                        if (args.CompletionSuccessful)
                            GetTinnitusMasterGainValueText = args.CommandResultValue.ToString();
                    })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }
    }
}
