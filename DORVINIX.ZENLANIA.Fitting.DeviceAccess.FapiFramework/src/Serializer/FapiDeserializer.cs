/*
 * Walks every data set of a request once the protocol layer has filled the answer buffers, handing
 * each encoded element to the function factory, which sets its error code and read value.
 */
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Reads the answers the protocol layer copied into a request back into its elements.
    /// </summary>
    public class FapiDeserializer : IFapiDeserializer
    {
        private readonly IFapiProtocolFunctionFactory _functionFactory;

        public FapiDeserializer(IFapiProtocolFunctionFactory functionFactory)
        {
            _functionFactory = functionFactory;
        }

        public void Deserialize(FapiRequest request)
        {
            foreach (var dataSet in request.Data.Values)
            {
                // Only FapiRequestData elements carry answer bytes, so plain FapiData entries are
                // skipped.
                foreach (var data in dataSet.Data.OfType<FapiRequestData>())
                {
                    _functionFactory.ParseAnswer(data);
                }
            }
        }
    }
}
