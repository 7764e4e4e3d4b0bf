/*
 * Reads the indicator loudness, a client input entity under the same service number as the system
 * sound commands, and returns it as an IndicatorLoudness.
 */
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSystemSoundLoudnessCommand : FapiBleCommandBase<IndicatorLoudness>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(18);
            FapiEntity = ResolveFapiClientInput(FapiService, "IndicatorLoudness");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // The scalar width comes from the resolved entity's NumberOfBits, so the request
            // matches whatever size that entity reports.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }
        public override IndicatorLoudness Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // The cast keeps any value, including one that no IndicatorLoudness member names.
            return (IndicatorLoudness)GetFapiScalarValue(fapiData);
        }
    }
}
