/*
 * Decides whether IntelliZoom is available by reading the microphone mode service's
 * NfcNotAvailable product input as one scalar for program slot 1 in user workmode. InitFapiRequest
 * resolves the entity and builds the request. Deserialize relies on that entity and inverts the
 * flag into a boxed bool.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class GetIntelliZoomAvailabilityFapiCommand : FapiHiCommandBase
    {
        public GetIntelliZoomAvailabilityFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(MicModeService.ServiceId);
            this.FapiEntity = this.ResolveFapiProductInput(this.FapiService, MicModeService.Version_3_0.ProductInputs.NfcNotAvailable);

            this.FapiProgramSlot = ProgramSlot.CurrentDeviceProgramInSlot1;
            this.FapiWorkmode = Workmode.UserWorkmode;

            var request = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this.FapiEntity.Id)
                .WithScalar((uint)this.FapiEntity.NumberOfBits)
            .Done();

            var exchange = this.InitFapiExchange(request);

            return this.FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            // Availability is the default, so any raw value other than 1, such as 0 or 2, is
            // reported as available.
            var intelliZoomAvailability = true;

            var response = this.DeserializeBase();

            var data = this.FilterFapiData(response);

            var nfcNotAvailable = this.GetFapiScalarValue(data);

            // If NfcNotAvailable is 1, it means it is not available
            if (nfcNotAvailable == 1)
            {
                intelliZoomAvailability = false;
            }

            return intelliZoomAvailability;
        }
    }
}
