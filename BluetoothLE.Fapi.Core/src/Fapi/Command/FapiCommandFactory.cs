/*
 * Points a BleCommand at the FAPI GATT service and characteristic, using the same UUID strings
 * that the FapiBleCommandBase constructor sets.
 */
using BluetoothLE.Core.BusinessLayer.Commands;
using ICommand = Foundation.Core.BusinessLayer.Commands.ICommand;

namespace BluetoothLE.Fapi.Core.Fapi.Command
{
    public class FapiCommandFactory : IFapiCommandFactory
    {
        public BleCommand GetCommand(ICommand command)
        {
            // Any other command type gets null rather than an exception; a BleCommand is changed
            // in place and the same instance is returned.
            if (!(command is BleCommand bleCommand)) return null;

            bleCommand.ServiceUuid = "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2";
            bleCommand.CharacteristicUuid = "C8F723DA-21B2-45B8-87F8-BD49A13EFF49";

            return bleCommand;
        }
    }
}
