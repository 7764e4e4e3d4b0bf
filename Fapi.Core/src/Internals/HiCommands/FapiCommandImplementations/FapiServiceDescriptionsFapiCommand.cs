/*
 * Fetches descriptions of the FAPI services between the two given bounds through FapiDiscovery.
 * Each description is converted to a FapiServiceDto and merged into a list supplied by the caller,
 * which is filled in place and also returned as the result.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Fapi.Core.Internals.Utility;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class FapiServiceDescriptionsFapiCommand : FapiHiCommandBase
    {
        private readonly uint _from;
        private readonly uint _to;
        private readonly IFapiDiscovery _fapiDiscovery;
        /// <summary>
        /// Owned by the caller, so any commands given the same list add their services to one
        /// shared collection.
        /// </summary>
        private readonly IList<FapiServiceDto> _fapiServiceList;

        public FapiServiceDescriptionsFapiCommand(uint from, uint to, IList<FapiServiceDto> fapiServiceList, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _from = from;
            _to = to;
            _fapiServiceList = fapiServiceList;
            _fapiDiscovery = new FapiDiscovery();
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetDiscoveryRequest(_from, _to);
        }

        public override object Deserialize()
        {
            var fapiRequest = GetFapiRequest();
            var fapiServices = _fapiDiscovery.ParseServicesRequest(fapiRequest);
            foreach (var fapiServiceDescriptor in fapiServices.Services)
            {
                var fapiServiceDto = fapiServiceDescriptor.ToFapiServiceDto();
                // Duplicates are judged by the list's Contains, that is by FapiServiceDto
                // equality, so a service already in the list is not added a second time.
                if (!_fapiServiceList.Contains(fapiServiceDto))
                {
                    _fapiServiceList.Add(fapiServiceDescriptor.ToFapiServiceDto());
                }
            }

            return _fapiServiceList;
        }
    }
}
