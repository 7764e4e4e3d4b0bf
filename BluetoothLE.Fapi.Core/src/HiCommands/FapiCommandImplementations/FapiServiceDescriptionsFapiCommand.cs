#region

using System.Collections.Generic;
using BluetoothLE.Fapi.Core.Fapi;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Command implementation to give back the supported FAPI services.
    /// </summary>
    public class FapiServiceDescriptionsFapiCommand : FapiHiCommandBase
    {
        #region Private fields

        /// <summary>
        /// Start ID to give back the supported FAPI services.
        /// </summary>
        private readonly uint _from;

        /// <summary>
        /// End ID to give back the supported FAPI services.
        /// </summary>
        private readonly uint _to;

        /// <summary>
        /// The fapi discovery known by the fitting app.
        /// </summary>
        private readonly IFapiDiscovery _fapiDiscovery;

        /// <summary>
        /// The list where all supported fapi services must be added.
        /// </summary>
        private IList<FapiServiceDto> _fapiServiceList;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiServiceDescriptionsFapiCommand"/> class. 
        /// </summary>
        /// <param name="from">The start id of the fapi service descriptions.</param>
        /// <param name="to">The end id of the fapi service descriptions.</param>
        /// <param name="fapiServiceList">The fapi service list with the detailed fapi services.</param>
        public FapiServiceDescriptionsFapiCommand(uint from, uint to, IList<FapiServiceDto> fapiServiceList)
            : base(null)
        {
            // The from and to values are handed to GetDiscoveryRequest unchanged.
            _from = from;
            _to = to;
            // The caller's list is kept and changed in place, so the same list can collect results
            // across several range commands. It must not be null or read-only.
            _fapiServiceList = fapiServiceList;
            _fapiDiscovery = new FapiDiscovery();
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Initializes the Fapi request.
        /// </summary>
        /// <returns>The Fapi request.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            return _fapiDiscovery.GetDiscoveryRequest(_from, _to);
        }

        /// <summary>
        /// Deserializes the Fapi request.
        /// </summary>
        /// <returns>The fapi answer.</returns>
        public override object Deserialize()
        {
            FapiRequest request = GetFapiRequest();

            // Uses GetFapiRequest rather than DeserializeBase, because discovery parses the raw
            // request itself.
            IReadOnlyCollection<FapiServiceDescriptor> fapiServiceDescriptors = _fapiDiscovery.ParseServicesRequest(request).Services;
            foreach (FapiServiceDescriptor fapiServiceDescriptor in fapiServiceDescriptors)
            {
                FapiServiceDto fapiServiceDto = fapiServiceDescriptor.ToFapiServiceDto();
                // Contains uses the DTO's equality, so a service that is already listed is skipped
                // and repeated ranges add no duplicates.
                if (!_fapiServiceList.Contains(fapiServiceDto))
                {
                    // A second DTO is built for the add, so equality, not reference identity, is
                    // what prevents duplicates.
                    _fapiServiceList.Add(fapiServiceDescriptor.ToFapiServiceDto());
                }
            }

            // Returns the same list instance the caller passed in, now including the new entries.
            return _fapiServiceList;
        }

        #endregion
    }
}
