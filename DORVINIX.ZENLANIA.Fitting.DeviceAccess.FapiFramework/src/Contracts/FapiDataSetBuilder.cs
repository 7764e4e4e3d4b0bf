using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Adds the steps of one slot to an exchange in the order they are called.
    /// </summary>
    public class FapiDataSetBuilder
    {
        private readonly FapiExchangeBuilder _exchangeBuilder;
        private readonly List<FapiEntityRequest> _requests;

        internal FapiDataSetBuilder(FapiExchangeBuilder exchangeBuilder, List<FapiEntityRequest> requests)
        {
            _exchangeBuilder = exchangeBuilder;
            _requests = requests;
        }

        public FapiDataSetBuilder WithLock()
        {
            return AddControl(0, FapiRequestMode.Locking);
        }

        public FapiDataSetBuilder WithUnlock()
        {
            return AddControl(0, FapiRequestMode.Unlocking);
        }

        public FapiDataSetBuilder WithSlotToStore(ProgramSlot slot)
        {
            return AddControl((uint)slot, FapiRequestMode.Storing);
        }

        public FapiDataSetBuilder WithSlotBuilder(FapiSlotBuilder slotBuilder)
        {
            _requests.AddRange(slotBuilder.Requests);
            return this;
        }

        /// <summary>
        /// Closes the slot; further slots can then be added to the exchange.
        /// </summary>
        public FapiExchangeBuilder WithClosing(Workmode workmode)
        {
            AddControl((uint)workmode, FapiRequestMode.Closing);
            return _exchangeBuilder;
        }

        public FapiExchange Build()
        {
            return _exchangeBuilder.Build();
        }

        private FapiDataSetBuilder AddControl(uint identifier, FapiRequestMode mode)
        {
            _requests.Add(new FapiEntityRequest(new FapiId(0, identifier, mode), null));
            return this;
        }
    }
}
