/*
 * Reads the instrument's shell type, a product input of the general hearing instrument description
 * service, and returns it as a ShellType value. InitFapiRequest asks for the input as one scalar
 * for program slot 1 in user workmode. Deserialize relies on the entity stored by that call and
 * shifts the raw number by one before the cast.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using Foundation.Core.BusinessLayer.DataStructures;

    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class GetHiShellTypeFapiCommand : FapiHiCommandBase
    {
        public GetHiShellTypeFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(GeneralHearingInstrumentDescriptionService.ServiceId);
            this.FapiEntity = this.ResolveFapiProductInput(this.FapiService, GeneralHearingInstrumentDescriptionService.Version_3_1.ProductInputs.ShellType);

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
            var response = this.DeserializeBase();

            var data = this.FilterFapiData(response);

            // Raw values are shifted up by one before the cast: a raw 0 becomes the ShellType with
            // value 1, and a raw 2 becomes the one with value 3.
            return (GeneralHearingInstrumentDescription.ShellType)(int)(this.GetFapiScalarValue(data) + 1);
        }
    }
}
