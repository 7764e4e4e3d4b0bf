/*
 * Asks the device how many services it offers. Both request and parsing go through one
 * FapiDiscovery object that the command creates for itself.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetFapiServiceCountFapiCommand : FapiHiCommandBase
    {
        private readonly IFapiDiscovery _fapiDiscovery;

        public GetFapiServiceCountFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            // The same instance builds the request and parses the result, so both steps share one
            // discovery object.
            _fapiDiscovery = new FapiDiscovery();
        }

        protected override FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetServiceCountRequest();
        }

        public override object Deserialize()
        {
            // The value from GetFapiRequest is handed unchanged to ParseServiceCountRequest, whose
            // result Deserialize returns.
            var responeBinList = GetFapiRequest();
            return _fapiDiscovery.ParseServiceCountRequest(responeBinList);
        }
    }
}
