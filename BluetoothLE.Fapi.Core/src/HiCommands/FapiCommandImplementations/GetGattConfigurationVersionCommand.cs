/*
 * Reads the GATT configuration version from the version info service as a single scalar status
 * output for program slot 1 in user workmode. InitFapiRequest resolves the entity and builds the
 * request. Deserialize relies on the entity that call stores, filters the response to it and
 * returns the scalar cast to int.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class GetGattConfigurationVersionCommand : FapiHiCommandBase
    {
        public GetGattConfigurationVersionCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(VersionInfoService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientStatusOutput(this.FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.GattConfigVersion);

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

            // The unsigned scalar is boxed as an int, so callers unbox it as int, not uint.
            return (int)this.GetFapiScalarValue(data);
        }
    }
}
