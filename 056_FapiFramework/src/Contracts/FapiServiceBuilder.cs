namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Adds entity accesses and commands of one service to a slot.
    /// </summary>
    public class FapiServiceBuilder
    {
        private readonly FapiSlotBuilder _slotBuilder;

        internal FapiServiceBuilder(FapiSlotBuilder slotBuilder, uint serviceId)
        {
            _slotBuilder = slotBuilder;
            ServiceId = serviceId;
        }

        internal uint ServiceId { get; }

        public FapiEntityBuilder WithGetClientInput(uint entityId, uint? vectorElement = null)
        {
            return new FapiEntityBuilder(this, false, CreateId(entityId, vectorElement, FapiRequestMode.Initialize));
        }

        public FapiEntityBuilder WithSetClientInput(uint entityId, uint? vectorElement = null)
        {
            return new FapiEntityBuilder(this, true, CreateId(entityId, vectorElement, FapiRequestMode.Initialize));
        }

        public FapiEntityBuilder WithGetOutput(uint entityId, uint? vectorElement = null)
        {
            return new FapiEntityBuilder(this, false, CreateId(entityId, vectorElement, FapiRequestMode.Update));
        }

        public FapiCommandBuilder WithCommand(uint commandId)
        {
            return new FapiCommandBuilder(this, new FapiId(ServiceId, commandId, FapiRequestMode.Command));
        }

        public FapiSlotBuilder Done()
        {
            return _slotBuilder;
        }

        internal FapiServiceBuilder Add(FapiEntityRequest request)
        {
            _slotBuilder.Requests.Add(request);
            return this;
        }

        private FapiId CreateId(uint entityId, uint? vectorElement, FapiRequestMode mode)
        {
            return vectorElement.HasValue
                ? new VectorElementFapiId(ServiceId, entityId, vectorElement.Value, mode)
                : new FapiId(ServiceId, entityId, mode);
        }
    }
}
