using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command
{
    /// <summary>
    /// FapiBleCommands encapsulates Fapi Command and Sets it to a BleCommand
    /// Implements ICommand, the base interface within Fitting
    /// Therefore Fapi Commands are transparently transmitted throught all Fitting layers
    /// </summary>
    public interface IFapiBleCommand : ICommand
    {
        /// <summary>
        /// Retrieve the actual fapi request
        /// </summary>
        /// <returns></returns>
        FapiRequest GetFapiRequest();

        /// <summary>
        /// Sets the fapi request, that us sent over the air
        /// </summary>
        /// <param name="fapiValue"></param>
        void SetCommandString(byte[] fapiValue);
    }
}
