/*
 * Reads the datalogging service's latest fit packet output as a single scalar. InitFapiRequest
 * resolves the service and entity, then serializes a one-element get request. Deserialize later
 * filters the reply by that same entity.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Reads the latest fit packet position from the datalogging service and returns the raw scalar
    /// without casting it.
    /// </summary>
    public class GetLatestFitPacketPositionFapiCommand : FapiHiCommandBase
    {
        public GetLatestFitPacketPositionFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(DataloggingService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientStatusOutput(this.FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.LatestFitPacket);

            // This reads the current program in slot 1 in user workmode, not the default program
            // in static mode that the fit packet classes command uses.
            this.FapiProgramSlot = ProgramSlot.CurrentDeviceProgramInSlot1;
            this.FapiWorkmode = Workmode.UserWorkmode;

            var request = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetOutput(this.FapiEntity.Id)
                .WithScalar((uint)this.FapiEntity.NumberOfBits)
            .Done();

            var exchange = this.InitFapiExchange(request);

            return this.FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = this.DeserializeBase();

            // FilterFapiData uses the FapiEntity set in InitFapiRequest, so the request must be
            // built before the reply is deserialized.
            var data = this.FilterFapiData(response);

            // The value is returned uncast, so callers get the type GetFapiScalarValue produces,
            // unlike the formula command, which casts it to int.
            return this.GetFapiScalarValue(data);
        }
    }
}
