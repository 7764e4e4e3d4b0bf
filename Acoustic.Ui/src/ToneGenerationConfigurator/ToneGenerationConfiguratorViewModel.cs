/*
 * Holds the three tone settings in the configurator, not in this view model. Each property reads
 * from and writes to the configurator and then raises a change notification. Lists of every enum
 * value feed the pickers. One command plays two fixed control tones in sequence through the
 * adapter. The other restores the configurator's defaults and refreshes all three bindings.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acoustic.Core.Contracts;
using Acoustic.Core.Models;
using Foundation.Core.Ui.MVVM;

namespace Acoustic.Ui.ToneGenerationConfigurator
{
    /// <inheritdoc />
    class ToneGenerationConfiguratorViewModel : PropertyChangedHandlerBase
    {
        readonly IToneGenerationConfigurator _toneGenerationConfigurator;
        readonly Core.Internal.Contracts.IAcousticTone _acousticTone;
        readonly Core.Internal.Contracts.IAcousticAdapter _acousticAdapter;

        /// <summary>
        /// There is no backing field, so the getter always returns the configurator's current
        /// value. The notification in the setter is raised after the write, so bindings read the
        /// new value.
        /// </summary>
        public Core.Internal.Models.BroadcastLevel SelectedBroadcastLevel
        {
            get { return _toneGenerationConfigurator.BroadcastLevel; }
            set
            {
                _toneGenerationConfigurator.BroadcastLevel = value;
                NotifyPropertyChange();
            }
        }

        public Frequency SelectedFrequency
        {
            get { return _toneGenerationConfigurator.Frequency; }
            set
            {
                _toneGenerationConfigurator.Frequency = value;
                NotifyPropertyChange();
            }
        }

        public FrequencyBandSpace SelectedFrequencyBandSpace
        {
            get { return _toneGenerationConfigurator.FrequencyBandSpace; }
            set
            {
                _toneGenerationConfigurator.FrequencyBandSpace = value;
                NotifyPropertyChange();
            }
        }

        /// <summary>
        /// These lists are filled once in the constructor and hold every declared value of each
        /// enum.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Core.Internal.Models.BroadcastLevel> BroadcastLevelValues { get; set; }
        public System.Collections.Generic.IEnumerable<Frequency> FrequencyValues { get; set; }
        public System.Collections.Generic.IEnumerable<FrequencyBandSpace> FrequencyBandSpaceValues { get; set; }
        public IAsyncCommand PlayTonePressed { get; set; }
        public ICommand ResetToDefaultPressed { get; set; }

        public ToneGenerationConfiguratorViewModel(IToneGenerationConfigurator toneGenerationConfigurator, Core.Internal.Contracts.IAcousticTone acousticTone,
                                                   Core.Internal.Contracts.IAcousticAdapter acousticAdapter,
                                                   ICommandFactoryService commandFactoryService)
        {
            _toneGenerationConfigurator = toneGenerationConfigurator;
            _acousticTone = acousticTone;
            _acousticAdapter = acousticAdapter;
            InitValues();
            InitCommands(commandFactoryService);
        }

        void InitCommands(ICommandFactoryService commandFactoryService)
        {
            PlayTonePressed = commandFactoryService.CreateAsync(PlaySampleTone);
            ResetToDefaultPressed = commandFactoryService.Create(ResetToDefault);
        }

        /// <summary>
        /// The configurator changes its values itself and none of the setters run. Each property is
        /// therefore notified by name, or the view would keep showing the old selections.
        /// </summary>
        void ResetToDefault()
        {
            _toneGenerationConfigurator.ResetToDefault();

            NotifyPropertyChange(nameof(SelectedBroadcastLevel));
            NotifyPropertyChange(nameof(SelectedFrequency));
            NotifyPropertyChange(nameof(SelectedFrequencyBandSpace));
        }

        /// <summary>
        /// The second tone starts only after the first play call completes. A new CancellationToken
        /// can never be cancelled, so neither play call can be stopped from here.
        /// </summary>
        async Task PlaySampleTone()
        {
            await _acousticAdapter.PlayToneAsync(
                _acousticTone.GenerateControlTone(98, 255), new CancellationToken());
            await _acousticAdapter.PlayToneAsync(
                _acousticTone.GenerateControlTone(4, 255), new CancellationToken());
        }

        void InitValues()
        {
            // Enum.GetValues returns the declared values sorted by their underlying numbers. Cast
            // makes a lazy sequence that is evaluated each time a binding enumerates it.
            BroadcastLevelValues = Enum.GetValues(typeof(Core.Internal.Models.BroadcastLevel))
                                       .Cast<Core.Internal.Models.BroadcastLevel>();
            FrequencyValues = Enum.GetValues(typeof(Frequency)).Cast<Frequency>();
            FrequencyBandSpaceValues = Enum.GetValues(typeof(FrequencyBandSpace))
                                           .Cast<FrequencyBandSpace>();
        }
    }
}
