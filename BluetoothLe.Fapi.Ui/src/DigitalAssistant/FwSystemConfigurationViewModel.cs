/*
 * Exposes two bindable commands. Each one builds a single HiCommand aimed at both ear sides,
 * attaches a completion callback and enqueues it on the injected IHiCommandQueue. When the queue
 * reports the command processed, the callback turns the result into text and stores it in
 * BrandIdentifier or OperationTime, whose setters raise change notifications for the view. The
 * commands are created once in the constructor, and the two request paths share no state beyond
 * the queue.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class FwSystemConfigurationViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;
        private ICommandFactoryService _commandFactoryService;

        public ICommand GetOperationTimeCommand { get; set; }

        public ICommand GetBrandIdentifierCommand { get; set; }

        private string _brandIdentifier;

        public string BrandIdentifier
        {
            get => _brandIdentifier;
            set => SetValue(ref _brandIdentifier, value);
        }

        private string _operationTime;

        public string OperationTime
        {
            get => _operationTime;
            set => SetValue(ref _operationTime, value);
        }
        public FwSystemConfigurationViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            // Runs last so both command properties exist before any view binds to them.
            ResolveCommands();
        }

        private void ResolveCommands()
        {
            GetBrandIdentifierCommand = _commandFactoryService.Create(GetBrandIdentifier);
            GetOperationTimeCommand = _commandFactoryService.Create(GetOperationTime);
        }

        private void GetOperationTime()
        {
            // EnumEarSide.Both addresses the request to both sides rather than a single one.
            GetSystemOperationTimeHiCommand hiCommand =
                new GetSystemOperationTimeHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();

            // The callback is attached to the args, so OperationTimeReceived fires when the queue
            // finishes this entry.
            HiCommandArgs<object> hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(OperationTimeReceived)
                .Build();

            // The result is not read here; it reaches OperationTime only through the callback.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// Runs on whatever thread the queue uses; SetValue raises PropertyChanged so the label
        /// refreshes. A null CommandResultValue leaves it empty.
        /// </summary>
        private void OperationTimeReceived(HiCommandProcessedArgs<object> obj)
        {
            OperationTime = obj.CommandResultValue?.ToString();
        }

        private void GetBrandIdentifier()
        {
            GetBrandIdentifierHiCommand hiCommand =
                new GetBrandIdentifierHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();

            HiCommandArgs<object> hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(BrandIdentifierReceived)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void BrandIdentifierReceived(HiCommandProcessedArgs<object> obj)
        {
            // As with OperationTime, a null result stores null and SetValue still notifies the
            // binding.
            BrandIdentifier = obj.CommandResultValue?.ToString();
        }
    }
}
