/*
 * Reads which hearing program is currently active from the program handling service's status
 * output, as one scalar for program slot 1 in user workmode. InitFapiRequest resolves the entity
 * and builds the request. Deserialize depends on the entity that call stores, filters the response
 * to it and returns the raw scalar.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class GetHearingProgramFapiCommand : FapiHiCommandBase
    {
        public GetHearingProgramFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }
        
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(ProgramHandlingService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientStatusOutput(this.FapiService, ProgramHandlingService.Version_2_2.ClientStatusOutputs.CurrentHearingProgram);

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

            var data = this.FilterFapiData(response);

            // The device's raw program number is cast to int and boxed, with no mapping to a
            // program enum.
            return (int)this.GetFapiScalarValue(data);
        }
    }
}
