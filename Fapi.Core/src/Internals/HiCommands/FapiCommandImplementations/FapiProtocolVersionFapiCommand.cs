/*
 * Asks a device for its FAPI protocol version. InitFapiRequest takes a ready-made request from a
 * FapiDiscovery instance. Deserialize takes the request back from GetFapiRequest and has the same
 * instance parse the reply.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class FapiProtocolVersionFapiCommand : FapiHiCommandBase
    {
        private readonly IFapiDiscovery _fapiDiscovery;

        public FapiProtocolVersionFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fapiDiscovery = new FapiDiscovery();
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetFapiProtocolVersionRequest();
        }

        public override object Deserialize()
        {
            var fapiRequest = GetFapiRequest();
            return _fapiDiscovery.ParseFapiProtocolVersionRequest(fapiRequest);
        }
    }
}
