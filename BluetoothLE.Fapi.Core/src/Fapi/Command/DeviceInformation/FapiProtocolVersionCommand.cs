/*
 * Gets the protocol version through a FapiDiscovery instance instead of the slot builder, so this
 * command sets no service, entity, program slot or workmode.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;


namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class FapiProtocolVersionCommand : FapiBleCommandBase<int>
    {
        #region Members

        private readonly IFapiDiscovery _fapiDiscovery;

        #endregion

        public FapiProtocolVersionCommand()
        {
            _fapiDiscovery = new FapiDiscovery();
        }


        #region Methods

        protected override FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetFapiProtocolVersionRequest();
        }

        public override int Deserialize()
        {
            var fapiRequest = GetFapiRequest();
            // The object from GetFapiRequest goes to the same discovery instance that built the
            // request, and that instance's parser returns the version as an int.
            return _fapiDiscovery.ParseFapiProtocolVersionRequest(fapiRequest);
        }
        #endregion
    }
}
