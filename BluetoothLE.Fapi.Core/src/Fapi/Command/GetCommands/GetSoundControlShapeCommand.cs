/*
 * Reads the configured sound control shape from a client output entity and returns the raw scalar
 * as an int, with no mapping to an enum.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSoundControlShapeCommand : FapiBleCommandBase<int>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiEntity = ResolveFapiClientOutput(FapiService, "ConfiguredScShape");
            FapiProgramSlot = ProgramSlot.
                ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // The entity comes from ResolveFapiClientOutput, so the slot uses WithGetOutput, as
            // the other output reads in these commands do.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }
        public override int Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}
