#region

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Command implementation to give back the number of supported FAPI services.
    /// </summary>
    public class GetFapiServiceCountFapiCommand : FapiHiCommandBase
    {
        #region Private fields

        /// <summary>
        /// The fapi discovery known by the fitting app.
        /// </summary>
        private readonly IFapiDiscovery _fapiDiscovery;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetFapiServiceCountFapiCommand"/> class.
        /// </summary>
        public GetFapiServiceCountFapiCommand()
            : base(null)
        {
            // This command passes null for the par store and builds the request from
            // FapiDiscovery, so it needs no resolved service or entity.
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
            // The request comes from the discovery object, not from a slot builder, and no program
            // slot or workmode is set here.
            return _fapiDiscovery.GetServiceCountRequest();
        }

        /// <summary>
        /// Deserializes the Fapi request.
        /// </summary>
        /// <returns>The fapi answer.</returns>
        public override object Deserialize()
        {
            // Uses GetFapiRequest rather than DeserializeBase, because discovery parses the raw
            // request itself.
            FapiRequest request = GetFapiRequest();
            return _fapiDiscovery.ParseServiceCountRequest(request);
        }

        #endregion
    }
}
