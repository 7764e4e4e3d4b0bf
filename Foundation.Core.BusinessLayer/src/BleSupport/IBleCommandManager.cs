using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Commands;

namespace Foundation.Core.BusinessLayer.BleSupport
{
    /// <summary>
    /// Sends an <see cref="ICommand"/> to the paired hearing aids over Bluetooth LE.
    /// </summary>
    public interface IBleCommandManager
    {
        /// <summary>
        /// Returns whether the command was written.
        /// </summary>
        Task<bool> ExecuteCommand(ICommand command);
    }
}
