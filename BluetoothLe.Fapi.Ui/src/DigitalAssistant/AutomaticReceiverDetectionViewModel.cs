/*
 * Exposes a bindable command that requests the receiver type preset through a command queue and
 * shows the answer as a bound string property. The constructor stores the queue and factory, then
 * builds the command. Running the command enqueues one request, and the result comes back later
 * through a callback that sets ReceiverTypePreset.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
   public class AutomaticReceiverDetectionViewModel : PropertyChangedHandlerBase
   {
      #region Fields
      private IHiCommandQueue _hiCommandQueue;
      private ICommandFactoryService _commandFactoryService;
      private string _receiverTypePreset;
      #endregion

      #region Properties
      public ICommand GetReceiverTypePresetCommand { get; set; }
      public string ReceiverTypePreset
      {
         get => _receiverTypePreset;
         set => SetValue(ref _receiverTypePreset, value);
      }
      #endregion

      #region Constructor

      public AutomaticReceiverDetectionViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
      {
         _hiCommandQueue = hiCommandQueue;
         _commandFactoryService = commandFactoryService;

         // This must follow the field assignments, because ResolveCommands uses the factory field
         // to build the command.
         ResolveCommands();
      }


      private void ResolveCommands()
      {
         // The factory wraps the parameterless method, so binding a view to this property runs
         // GetReceiverTypePreset on each execution.
         GetReceiverTypePresetCommand = _commandFactoryService.Create(GetReceiverTypePreset);
      }
      #endregion

      #region Methods
      private void GetReceiverTypePreset()
      {
         // Only the left ear side is queried; no request for the right side is made here.
         var getReceiverTypePresetCommand = new GetReceiverTypePresetHiCommandBuilder().WithEarSide(EnumEarSide.Left).Build();
         // One args object carries the single command and the callback to run once the queue
         // reports it processed.
         var hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(getReceiverTypePresetCommand).WithCommandProcessedCallback(ReceiverTypePresetReceived).Build();
         // No result is returned here; ReceiverTypePreset changes only when the queue invokes the
         // callback.
         _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
      }

      private void ReceiverTypePresetReceived(HiCommandProcessedArgs<object> obj)
      {
         // If the command produced no result value, the null-conditional ToString leaves the value
         // empty.
         ReceiverTypePreset = obj.CommandResultValue?.ToString();
      }
      #endregion
   }
}
