using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Executes HiCommands over one channel (acoustic tones, BLE advanced control, FAPI, ...).
    /// </summary>
    public interface IHiCommandExecution
    {
        Channel SupportedChannel { get; }

        bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs);

        /// <summary>
        /// Runs the commands and reports each result through the args' processed callback.
        /// </summary>
        Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs);
    }
}
