/*
 * Gets the FAPI protocol version through a discovery object: InitFapiRequest takes a ready request
 * from it, and Deserialize hands the stored request back to the same object to parse.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class FapiProtocolVersionFapiCommand : FapiHiCommandBase
    {
        private readonly IFapiDiscovery _fapiDiscovery;

        /// <summary>
        /// The base gets null for its parameter store access, so this command relies on the
        /// discovery object created here instead.
        /// </summary>
        public FapiProtocolVersionFapiCommand(): base(null)
        {
            _fapiDiscovery = new FapiDiscovery();
        }

        protected override FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetFapiProtocolVersionRequest();
        }

        public override object Deserialize()
        {

            FapiRequest fapiRequest = GetFapiRequest();
            return _fapiDiscovery.ParseFapiProtocolVersionRequest(fapiRequest);
        }
    }
}
