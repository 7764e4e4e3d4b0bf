/*
 * Reads the volume control range from the client input entity "VcRange" and returns it as a
 * ControlRange.
 */
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetVolumeRangeCommand : FapiBleCommandBase<ControlRange>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiEntity = ResolveFapiClientInput(FapiService, "VcRange");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // The slot uses WithGetClientInput to match the input entity, and the program slot and
            // workmode fields are set before InitFapiExchange is called.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }

        public override ControlRange Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // The cast does not reject a value that has no ControlRange member, so that value
            // reaches the caller unchanged.
            return (ControlRange)GetFapiScalarValue(fapiData);
        }
    }
}
