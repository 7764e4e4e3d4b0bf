/*
 * A fluent step that adds one service's element requests to a slot. Each With method builds a
 * FapiId from this service's id, the entity or command id and a request mode, then passes it to a
 * sub-builder together with this builder. Sub-builders append their finished requests through Add
 * to the slot builder's Requests. Done returns the slot builder so the next service can be added.
 */
namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Adds entity accesses and commands of one service to a slot.
    /// </summary>
    public class ServiceBuilder
    {
        /// <summary>
        /// Shared with every service of the same slot; Add writes into its request list.
        /// </summary>
        private readonly FapiSlotBuilder _slotBuilder;

        internal ServiceBuilder(FapiSlotBuilder slotBuilder, uint serviceId)
        {
            _slotBuilder = slotBuilder;
            ServiceId = serviceId;
        }

        internal uint ServiceId { get; }

        /// <summary>
        /// Uses Initialize mode, so the protocol function factory encodes a read as GetInput,
        /// because only Update selects GetOutput.
        /// </summary>
        public GetElementBuilder WithGetClientInput(uint entityId, uint? vectorElement = null)
        {
            return new GetElementBuilder(this, CreateId(entityId, vectorElement, FapiRequestMode.Initialize));
        }

        /// <summary>
        /// The int overloads only cast, so a negative id wraps to a large unsigned value.
        /// </summary>
        public GetElementBuilder WithGetClientInput(int entityId, uint? vectorElement = null)
        {
            return WithGetClientInput((uint)entityId, vectorElement);
        }

        public FapiEntityBuilder WithSetClientInput(uint entityId, uint? vectorElement = null)
        {
            return new FapiEntityBuilder(this, true, CreateId(entityId, vectorElement, FapiRequestMode.Initialize));
        }

        public FapiEntityBuilder WithSetClientInput(int entityId, uint? vectorElement = null)
        {
            return WithSetClientInput((uint)entityId, vectorElement);
        }

        /// <summary>
        /// Update mode is what makes the factory send GetOutput instead of GetInput.
        /// </summary>
        public GetElementBuilder WithGetOutput(uint entityId, uint? vectorElement = null)
        {
            return new GetElementBuilder(this, CreateId(entityId, vectorElement, FapiRequestMode.Update));
        }

        public GetElementBuilder WithGetOutput(int entityId, uint? vectorElement = null)
        {
            return WithGetOutput((uint)entityId, vectorElement);
        }

        public FapiCommandBuilder WithCommand(uint commandId)
        {
            return new FapiCommandBuilder(this, new FapiId(ServiceId, commandId, FapiRequestMode.Command));
        }

        public FapiCommandBuilder WithCommand(int commandId)
        {
            return WithCommand((uint)commandId);
        }

        public FapiSlotBuilder Done()
        {
            return _slotBuilder;
        }

        internal ServiceBuilder Add(FapiEntityRequest request)
        {
            _slotBuilder.Requests.Add(request);
            return this;
        }

        /// <summary>
        /// A given vector element yields a VectorElementFapiId, which the factory sends as index +
        /// 1. Null addresses the whole entity.
        /// </summary>
        private FapiId CreateId(uint entityId, uint? vectorElement, FapiRequestMode mode)
        {
            return vectorElement.HasValue
                ? new VectorElementFapiId(ServiceId, entityId, vectorElement.Value, mode)
                : new FapiId(ServiceId, entityId, mode);
        }
    }
}
