/*
 * Reads the current volume control position, a client status output, as a realtime scalar for the
 * program actually in use and returns it as a plain int.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetVolumeCommand :FapiBleCommandBase<int>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "CurrentVcPosition");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // The entity's NumberOfBits sets the scalar width, so the entity must be resolved
            // before the slot is built.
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
            return (int) GetFapiScalarValue(fapiData);
        }
    }
}
