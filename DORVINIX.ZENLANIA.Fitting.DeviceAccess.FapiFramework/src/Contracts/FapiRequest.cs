using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// A serialized FAPI request: one data set per program slot, in sending order.
    /// </summary>
    public class FapiRequest
    {
        public FapiRequest()
        {
            Data = new Dictionary<ProgramSlot, FapiDataSet>();
        }

        public IDictionary<ProgramSlot, FapiDataSet> Data { get; }
    }
}
