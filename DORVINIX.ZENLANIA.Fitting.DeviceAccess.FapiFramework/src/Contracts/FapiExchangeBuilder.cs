using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Builds an exchange: for each slot it is opened, the slot's requests follow and it is closed
    /// with a work mode.
    /// </summary>
    public class FapiExchangeBuilder
    {
        private readonly List<KeyValuePair<ProgramSlot, List<FapiEntityRequest>>> _slots =
            new List<KeyValuePair<ProgramSlot, List<FapiEntityRequest>>>();

        public FapiDataSetBuilder WithSlot(ProgramSlot slot)
        {
            var requests = new List<FapiEntityRequest>
            {
                new FapiEntityRequest(new FapiId(0, (uint)slot, FapiRequestMode.Opening), null)
            };
            _slots.Add(new KeyValuePair<ProgramSlot, List<FapiEntityRequest>>(slot, requests));
            return new FapiDataSetBuilder(this, requests);
        }

        public FapiExchange Build()
        {
            return new FapiExchange(_slots.ToArray());
        }
    }
}
