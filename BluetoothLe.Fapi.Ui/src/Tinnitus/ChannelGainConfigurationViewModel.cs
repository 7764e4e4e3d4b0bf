/*
 * Backs a page that reads and writes tinnitus channel gains on the hearing instruments for a
 * chosen program slot. At construction it creates one gain model per channel and wraps the get and
 * set methods as commands through the injected factory. Each command builds a hi command for both
 * ear sides and the selected program, wraps it in command args, and puts it on the shared queue
 * instead of running it directly. A read's result arrives later through a callback that copies
 * each returned gain into the matching model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.Tinnitus
{
    /// <summary>
    ///     The ChannelGainConfigurationViewModel holds all channel gain configuration settings and is used to set and get and set configuration.
    /// </summary>
    public class ChannelGainConfigurationViewModel : PropertyChangedHandlerBase
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IHiCommandQueue _hiCommandQueue;

        private EnumProgramId _selectedProgramSlotValue;
        private ICommand _getChannelConfigurationCommand;
        private ICommand _setChannelConfigurationCommand;
        private ICommand _entryCompletedCommand;

        /// <summary>
        /// Collection of all ChannelGainModels
        /// </summary>
        public ObservableCollection<TinnitusChannelGainModel> ChannelGainModels { get; set; }

        /// <summary>
        /// Currently selected ProgramSlotValue
        /// </summary>
        public EnumProgramId SelectedProgramSlotValue
        {
            get { return _selectedProgramSlotValue; }
            set { SetValue(ref _selectedProgramSlotValue, value); }
        }

        /// <summary>
        /// All possible values for ProgramSlots
        /// </summary>
        public IEnumerable<EnumProgramId> ProgramSlotValues { get; set; }

        public ICommand GetChannelConfigurationCommand
        {
            get { return _getChannelConfigurationCommand; }
            set { SetValue(ref _getChannelConfigurationCommand, value); }
        }

        public ICommand SetChannelConfigurationCommand
        {
            get { return _setChannelConfigurationCommand; }
            set { SetValue(ref _setChannelConfigurationCommand, value); }
        }

        public ICommand EntryCompletedCommand
        {
            get { return _entryCompletedCommand; }
            set { SetValue(ref _entryCompletedCommand, value); }
        }

        public ChannelGainConfigurationViewModel(ICommandFactoryService commandFactoryService,
            IHiCommandQueue hiCommandQueue)
        {
            _commandFactoryService = commandFactoryService;
            _hiCommandQueue = hiCommandQueue;

            InitCommands();
            InitValues();
        }

        private void InitValues()
        {
            // Lists every defined program id; Cast is lazy, so the array is enumerated again on
            // each read of this property.
            ProgramSlotValues = Enum.GetValues(typeof(EnumProgramId)).Cast<EnumProgramId>();

            // Enum.GetValues returns values in ascending numeric order, so the models below are
            // added in that order; the read callback depends on this when it looks up a model by
            // channel number.
            var allChannels = Enum.GetValues(typeof(TinnitusChannelGain.TinnitusChannel)).Cast<TinnitusChannelGain.TinnitusChannel>();

            ChannelGainModels = new ObservableCollection<TinnitusChannelGainModel>();

            foreach (var channel in allChannels)
            {
                ChannelGainModels.Add(new TinnitusChannelGainModel(channel));
            }
        }

        private void InitCommands()
        {
            // The wrapped methods read SelectedProgramSlotValue and the models when the command
            // executes, not when it is created.
            GetChannelConfigurationCommand = _commandFactoryService.Create(GetChannelConfiguration);
            SetChannelConfigurationCommand = _commandFactoryService.Create(SetChannelConfiguration);
        }

        private void SetChannelConfiguration()
        {
            // Sends the current value of every channel model, edited or not, to both ears for the
            // selected program.
            var setTinnitusChannelGainHiCommand = new SetTinnitusChannelGainHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .ForProgram(SelectedProgramSlotValue)
                .WithChannelGainValues(ChannelGainModels.ConvertFromModels())
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(setTinnitusChannelGainHiCommand).Build();

            // No processed callback is attached, so this view model learns nothing of the write's
            // outcome.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void GetChannelConfiguration()
        {
            var getTinnitusChannelGainHiCommand = new GetTinnitusChannelGainHiCommandBuilder()
                .WithEarSide(EnumEarSide.Both)
                .ForProgram(SelectedProgramSlotValue)
                .Build();

            var getTinnitusChannelGainArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getTinnitusChannelGainHiCommand)
                .WithCommandProcessedCallback(args =>
                {
                    // A failed command or a result of any other type leaves all models unchanged.
                    if (!args.CompletionSuccessful || !(args.CommandResultValue is TinnitusChannelGain))
                        return;

                    foreach (var channel in ((TinnitusChannelGain)args.CommandResultValue).ChannelGainValues)
                    {
                        // The channel's numeric value serves as the collection index: with
                        // channels numbered 0, 1 and 2, the channel numbered 2 updates the third
                        // model. Channels missing from the result keep their earlier values.
                        ChannelGainModels[(int)channel.Key].ChannelValue = channel.Value;
                    }
                })
                .Build();

            _hiCommandQueue.EnqueueHiCommand(getTinnitusChannelGainArgs);
        }
    }
}
