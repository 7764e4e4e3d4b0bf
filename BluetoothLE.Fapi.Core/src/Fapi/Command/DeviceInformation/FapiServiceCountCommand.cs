/*
 * Asks the device how many FAPI services it offers. Building the request and parsing the answer
 * are both delegated to a FapiDiscovery instance created per command. Deserialize reads the stored
 * request through GetFapiRequest instead of DeserializeBase and passes it to the discovery parser.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    /// Get the FAPI service count on Device
    /// </summary>
    public class FapiServiceCountCommand : FapiBleCommandBase<int>
    {
        #region Constructor

        public FapiServiceCountCommand()
        {
            _fapiDiscovery = new FapiDiscovery();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Created in the constructor, so every command instance has its own discovery helper.
        /// </summary>
        private readonly IFapiDiscovery _fapiDiscovery;

        #endregion

        #region Overrides of FapiBleCommandBase<int>

        protected override FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetServiceCountRequest();
        }

        public override int Deserialize()
        {
            var request = GetFapiRequest();
            // The count comes entirely from the discovery parser; this class does no checking of
            // its own.
            int v = _fapiDiscovery.ParseServiceCountRequest(request);
            return v;
        }

        #endregion
    }
}
