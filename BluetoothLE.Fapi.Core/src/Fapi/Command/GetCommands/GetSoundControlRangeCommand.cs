/*
 * Reads the sound control range setting, held in the client input entity "ScRange", and returns it
 * as a ControlRange.
 */
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSoundControlRangeCommand : FapiBleCommandBase<ControlRange>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiEntity = ResolveFapiClientInput(FapiService, "ScRange");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // GetVolumeRangeCommand uses the same service number and slot shape, and only the
            // entity name differs, which is "VcRange" there.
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
            // The cast does no range check, so a value with no name reaches the caller as a plain
            // number inside ControlRange.
            return (ControlRange)GetFapiScalarValue(fapiData);
        }
    }
}
