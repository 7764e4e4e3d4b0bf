/*
 * Fetches descriptors for a range of FAPI services from the device. The from and to bounds are
 * fixed at construction and passed to a FapiDiscovery instance to build the request. Deserialize
 * hands the stored request to the same instance to parse, then copies the parsed services into a
 * new list. A caller that wants another range needs a new command.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    /// Get the FAPI services from Device
    /// </summary>
    public class FapiServiceDescriptionsCommand : FapiBleCommandBase<IEnumerable<FapiServiceDescriptor>>
    {
        private readonly uint _from;
        private readonly uint _to;
        private readonly IFapiDiscovery _fapiDiscovery;

        #region Constructor

        /// <summary>
        /// The bounds are stored unchanged; this class does not check that from is at most to.
        /// </summary>
        public FapiServiceDescriptionsCommand(uint from, uint to)
        {
            _from = from;
            _to = to;
            _fapiDiscovery = new FapiDiscovery();
        }

        #endregion

        #region Overrides of FapiBleCommandBase<IEnumerable<FapiServiceDescriptor>>

        protected override FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetDiscoveryRequest(_from, _to);
        }

        public override IEnumerable<FapiServiceDescriptor> Deserialize()
        {
            var request = GetFapiRequest();
            var rvServices = _fapiDiscovery.ParseServicesRequest(request);

            // Copying into a List gives the caller a materialized collection that does not depend
            // on the parser's Services sequence.
            var services = new List<FapiServiceDescriptor>();
            foreach (var serviceDescriptor in rvServices.Services)
            {
                services.Add(serviceDescriptor);
            }

            return services;
        }

        #endregion
    }
}
