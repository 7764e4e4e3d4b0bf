using System.Collections.Generic;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    /// <summary>
    /// View model for the Audiogram page
    /// </summary>
    public class AudiogramViewModel : PropertyChangedHandlerBase
    {
        #region Fields

        /// <summary>
        /// Hi command queue to communicate with the hearing instrument
        /// </summary>
        private IHiCommandQueue _hiCommandQueue;

        /// <summary>
        /// Command factory service
        /// </summary>
        private ICommandFactoryService _commandFactoryService;

        #endregion

        #region Public Properties

        /// <summary>
        /// Represents the response to the get audiogram data available command
        /// </summary>
        private string _audiogramDataAvailable;

        /// <summary>
        /// Gets or sets the AudiogramDataAvailable value
        /// </summary>
        public string AudiogramDataAvailable
        {
            get { return _audiogramDataAvailable; }
            set { SetValue(ref _audiogramDataAvailable, value); }
        }

        /// <summary>
        /// Represents the audiogram air condition frequency points response to audiogram air condition commands
        /// </summary>
        private IDictionary<AirConditionFrequencyPoints, int> _audiogramAirConditionFrequencyPoints;

        /// <summary>
        /// Gets or sets Audiogram AirCondition Frequency Points
        /// </summary>
        public IDictionary<AirConditionFrequencyPoints, int> AudiogramAirConditionFrequencyPoints
        {
            get { return _audiogramAirConditionFrequencyPoints; }
            set { SetValue(ref _audiogramAirConditionFrequencyPoints, value); }
        }

        /// <summary>
        /// Represents the get audiogram data available command
        /// </summary>
        private ICommand _getAudiogramDataAvailableCommand;

        /// <summary>
        /// Gets or sets get audiogram data available command
        /// </summary>
        public ICommand GetAudiogramDataAvailableCommand
        {
            get { return _getAudiogramDataAvailableCommand; }
            set { SetValue(ref _getAudiogramDataAvailableCommand, value); }
        }

        /// <summary>
        /// Represents get audiogram air conduction command
        /// </summary>
        private ICommand _getAudiogramAirConditionCommand;

        /// <summary>
        /// Gets or sets get audiogram air conduction command
        /// </summary>
        public ICommand GetAudiogramAirConditionCommand
        {
            get { return _getAudiogramAirConditionCommand; }
            set { SetValue(ref _getAudiogramAirConditionCommand, value); }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hiCommandQueue">Hi command queue</param>
        /// <param name="commandFactoryService">Command factory service</param>
        public AudiogramViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            // Both dependencies are stored before ResolveCommands runs, because the command
            // factory is used there.
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;

            ResolveCommands();
        }

        /// <summary>
        /// Creates the commands required for the page
        /// </summary>
        public void ResolveCommands()
        {
            // Commands are built once in the constructor; calling this again swaps in new ICommand
            // instances, and the change notification from SetValue lets the buttons rebind.
            GetAudiogramDataAvailableCommand = _commandFactoryService.Create(GetAudiogramDataAvailable);
            GetAudiogramAirConditionCommand = _commandFactoryService.Create(GetAudiogramAirCondition);
        }

        /// <summary>
        /// Sends the audiogram air condition command to the hearing instrument
        /// </summary>
        private void GetAudiogramAirCondition()
        {
            // Only the right ear is queried; the left ear's audiogram is never requested from this
            // page.
            var getAudiogramAcHiCommand = new GetAudiogramAcHiCommandBuilder()
                .WithEarSide(EnumEarSide.Right)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getAudiogramAcHiCommand)
                .WithCommandProcessedCallback(AudiogramAirConditionReceived)
                .Build();

            // The request is only queued here; the result arrives later through
            // AudiogramAirConditionReceived, so the list stays as it was until then.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Callback that should be invoked once audiogram air condition response has been received
        /// </summary>
        /// <param name="obj">Response received for the command sent</param>
        private void AudiogramAirConditionReceived(HiCommandProcessedArgs<object> obj)
        {
            //Is audiogram air condition response?
            if (obj.CommandResultValue?.GetType() != typeof(AudiogramAirCondition))
            {
                // Any other result type leaves the previously shown frequency points unchanged.
                return;
            }

            // The type check above makes this cast succeed; a subclass of AudiogramAirCondition
            // would have been skipped, since the check compares exact types rather than using
            // "is".
            var audiogramAirCondition = (AudiogramAirCondition)obj.CommandResultValue;

            // The dictionary reference is replaced, not mutated, so SetValue raises change
            // notification and the ListView rebinds; each entry's Key also builds the label
            // AutomationIds, e.g. "TA-{Key}ValueLabel".
            AudiogramAirConditionFrequencyPoints = audiogramAirCondition.AirConditioningValues;
        }

        /// <summary>
        /// Sends the get audiogram data available command to the hearing instrument
        /// </summary>
        private void GetAudiogramDataAvailable()
        {
            var getAudiogramDataAvailableHiCommand = new GetAudiogramDataAvailableHiCommandBuilder()
                .WithEarSide(EnumEarSide.Right)
                .Build();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getAudiogramDataAvailableHiCommand)
                .WithCommandProcessedCallback(AudiogramDataAvailableReceived)
                .Build();

            // The answer is shown only after the queue runs the callback, so the label stays empty
            // until the first response.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Callback that should be invoked once audiogram data available response has been received
        /// </summary>
        /// <param name="obj">Response received for the command sent</param>
        private void AudiogramDataAvailableReceived(HiCommandProcessedArgs<object> obj)
        {
            // Whatever type the result has, its ToString() text is shown as is; a null
            // CommandResultValue leaves it empty, as the air-conduction callback skips it.
            AudiogramDataAvailable = obj.CommandResultValue?.ToString();
        }
    }
}
