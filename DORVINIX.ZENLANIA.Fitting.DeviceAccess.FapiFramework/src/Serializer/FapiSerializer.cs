/*
 * Serializes an exchange slot by slot. Each slot's entity requests are encoded in order through
 * the protocol function factory and stored under the same slot key in the request.
 */
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Turns an exchange into a request: one data set per slot, each element encoded with its
    /// answer buffer.
    /// </summary>
    public class FapiSerializer : IFapiSerializer
    {
        private readonly IFapiProtocolFunctionFactory _functionFactory;

        public FapiSerializer(IFapiProtocolFunctionFactory functionFactory)
        {
            _functionFactory = functionFactory;
        }

        public FapiRequest Serialize(FapiExchange exchange)
        {
            var request = new FapiRequest();
            foreach (var slot in exchange.Slots)
            {
                var data = slot.Value.Select(Encode).ToList<FapiData>();
                request.Data[slot.Key] = new FapiDataSet(slot.Key, data);
            }

            return request;
        }

        /// <summary>
        /// The order of the checks matters: arguments mark a command, a missing value marks a slot
        /// step, and only then does Write choose between write and read. A command that also has a
        /// value is therefore still encoded as a command.
        /// </summary>
        private FapiRequestData Encode(FapiEntityRequest entity)
        {
            if (entity.Arguments != null)
            {
                return _functionFactory.CreateCommand(entity.Identity, entity.Arguments);
            }

            if (entity.Value == null)
            {
                return _functionFactory.CreateSlotStep(entity.Identity);
            }

            return entity.Write
                ? _functionFactory.CreateWrite(entity.Identity, entity.Value)
                : _functionFactory.CreateRead(entity.Identity, entity.Value);
        }
    }
}
