/*
 * Reports whether the instrument is a super power device by reading the SuperPower product input
 * of the general hearing instrument description service as one scalar for program slot 1 in user
 * workmode. InitFapiRequest resolves the entity and builds the request. Deserialize relies on that
 * entity and turns the raw value into a boxed bool.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class GetIsSuperPowerHiFapiCommand : FapiHiCommandBase
    {
        public GetIsSuperPowerHiFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(GeneralHearingInstrumentDescriptionService.ServiceId);
            this.FapiEntity = this.ResolveFapiProductInput(this.FapiService, GeneralHearingInstrumentDescriptionService.Version_3_1.ProductInputs.SuperPower);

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
            // Defaults to false
            var isSuperPower = false;

            var response = this.DeserializeBase();

            var data = this.FilterFapiData(response);

            // The raw value is compared as an unsigned number, and only exactly 1 gives true, so 0
            // and 2 both give false.
            var isSuperPowerHi = this.GetFapiScalarValue(data);

            // a value of 1 means it is a super power HI
            if (isSuperPowerHi == 1)
            {
                isSuperPower = true;
            }

            return isSuperPower;
        }
    }
}
