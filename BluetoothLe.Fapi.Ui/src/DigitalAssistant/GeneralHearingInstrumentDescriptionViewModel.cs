/*
 * Gives the view two commands, one requesting a shell-type value and one an is-super-power value.
 * Each goes out as a single HiCommand sent to both ear sides on the injected IHiCommandQueue. Each
 * request carries its own callback, which converts the processed result to text and assigns
 * HiShellType or SuperPowerHi, so the bound labels update through SetValue's change notification.
 * Both commands are built once by the constructor, and the two paths can run in either order
 * because they write separate fields.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    public class GeneralHearingInstrumentDescriptionViewModel : PropertyChangedHandlerBase
    {
        private IHiCommandQueue _hiCommandQueue;
        private ICommandFactoryService _commandFactoryService;

        public ICommand GetSuperPowerHiCommand { get; set; }

        public ICommand GetHiShellTypeCommand { get; set; }

        private string _hiShellType;

        public string HiShellType
        {
            get => _hiShellType;
            set => SetValue(ref _hiShellType, value);
        }

        private string _superPowerHi;

        public string SuperPowerHi
        {
            get => _superPowerHi;
            set => SetValue(ref _superPowerHi, value);
        }
        public GeneralHearingInstrumentDescriptionViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
        {
            _hiCommandQueue = hiCommandQueue;
            _commandFactoryService = commandFactoryService;
            // Creates both commands up front so bindings never read a null command.
            ResolveCommands();
        }

        private void ResolveCommands()
        {
            GetHiShellTypeCommand = _commandFactoryService.Create(GetHiShellType);
            GetSuperPowerHiCommand = _commandFactoryService.Create(GetSuperPowerHi);
        }

        private void GetSuperPowerHi()
        {
            // EnumEarSide.Both targets both sides with one command.
            GetIsSuperPowerHiHiCommand hiCommand =
                new GetIsSuperPowerHiHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();

            // The callback travels with the args, so SuperPowerHiReceived runs once the queue has
            // processed this entry.
            HiCommandArgs<object> hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(SuperPowerHiReceived)
                .Build();

            // Nothing is returned to the caller; the value surfaces only through the callback.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        /// <summary>
        /// ToString of the result is shown as is, so a boolean answer appears as True or False; a
        /// null result leaves the value empty.
        /// </summary>
        private void SuperPowerHiReceived(HiCommandProcessedArgs<object> obj)
        {
            SuperPowerHi = obj.CommandResultValue?.ToString();
        }

        private void GetHiShellType()
        {
            // Same construction as GetSuperPowerHi, differing only in command type and callback.
            GetHiShellTypeHiCommand hiCommand =
                new GetHiShellTypeHiCommandBuilder().WithEarSide(EnumEarSide.Both).Build();

            HiCommandArgs<object> hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandProcessedCallback(HiShellTypeReceived)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
        }

        private void HiShellTypeReceived(HiCommandProcessedArgs<object> obj)
        {
            // Any result type is shown through its ToString; a null result sets HiShellType to
            // null.
            HiShellType = obj.CommandResultValue?.ToString();
        }
    }
}
