using BluetoothLE.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.Fapi.Command
{
    /// <summary>
    /// Used to Pack a fapi request into a bleCommand
    /// Utilized by FapiRequestManager
    /// </summary>
    public interface IFapiCommandFactory
    {
        /// <summary>
        /// Packs fapi command into a ble command
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        BleCommand GetCommand(ICommand command);
    }
}
