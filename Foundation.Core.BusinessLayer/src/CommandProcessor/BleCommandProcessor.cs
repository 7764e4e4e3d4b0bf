using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.BleSupport;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.BusinessLayer.CommandProcessor
{
    /// <summary>
    /// Sends a command to the hearing aids over Bluetooth LE through the BLE command manager. The caller does not wait:
    /// an answer arrives as the notification the caller listens for.
    /// </summary>
    public class BleCommandProcessor : ICommandProcessor
    {
        private readonly IBleCommandManager _bleCommandManager;

        public BleCommandProcessor(IBleCommandManager bleCommandManager)
        {
            _bleCommandManager = bleCommandManager;
        }

        public void Process(ICommand command)
        {
            _bleCommandManager.ExecuteCommand(command).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    Log.Exception(task.Exception);
                }
                else if (!task.Result)
                {
                    Log.Warning($"Command {command} was not written.");
                }
            }, TaskScheduler.Default);
        }
    }
}
