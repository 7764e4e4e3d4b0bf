/*
 * Exposes a bindable command that asks for the mic mode of the left ear side, and a MicMode text
 * that holds the reply. Running the command builds a query, attaches a processed callback to it
 * and enqueues it. The queue later calls MicModeReceived, which stores the result in MicMode.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class MicModeViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;
        private ICommandFactoryService _commandFactoryService;
        private string _micMode;

        public string MicMode
        {
            get { return _micMode; }
            set { SetValue(ref _micMode, value); }
        }

        public ICommand GetMicModeCommand { get; set; }

        public MicModeViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            // Needs _commandFactoryService assigned first, because ResolveCommands calls it
            // immediately.
            ResolveCommands();
        }

        private void ResolveCommands()
        {
            GetMicModeCommand = _commandFactoryService.Create(GetMicMode);
        }

        private void GetMicMode()
        {
            // Only the left side is queried, so no right-side value ever reaches MicMode.
            GetMicModeHiCommand getMicModeHiCommand = new GetMicModeHiCommandBuilder()
                .WithEarSide(Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Left)
                .Build();
            // The callback is attached here, so each enqueued query routes its result to
            // MicModeReceived.
            HiCommandArgs<object> args = new HiCommandArgsBuilder()
                .WithCommandProcessedCallback(MicModeReceived)
                .AddHiCommand(getMicModeHiCommand)
                .Build();
            _hiCommandQueue.EnqueueHiCommand(args);
        }

        /// <summary>
        /// Runs as the queue's processed callback and overwrites MicMode with the result's text; a
        /// null result value leaves it empty.
        /// </summary>
        private void MicModeReceived(HiCommandProcessedArgs<object> obj)
        {
            MicMode = obj.CommandResultValue?.ToString();
        }
    }
}
