/*
 * Builds no request and reads nothing: InitFapiRequest returns null, and Deserialize returns 0
 * whatever reply exists.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSideLookNarrowFocusCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            // No service or entity is resolved, so the Fapi fields that other commands set stay
            // unset here.
            return null;
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override int Deserialize()
        {
            return 0;
        }
    }
}
