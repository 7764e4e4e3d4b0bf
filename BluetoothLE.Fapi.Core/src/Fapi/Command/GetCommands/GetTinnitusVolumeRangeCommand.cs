/*
 * Reads the TinVcRange client input of service 35 for the program in use, in realtime workmode,
 * and returns it as a ControlRange. InitFapiRequest resolves the service and entity, then builds a
 * single-scalar get slot sized by the entity's NumberOfBits, wraps it in an exchange and
 * serializes it. Deserialize unwraps the reply with DeserializeBase and FilterFapiData before the
 * cast.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    /// <summary>
    /// Reads the tinnitus volume-control range from service 35 for the program in use.
    /// </summary>
    public class GetTinnitusVolumeRangeCommand : FapiBleCommandBase<ControlRange>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiEntity = ResolveFapiClientInput(FapiService, "TinVcRange");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // WithGetClientInput matches the entity, which was resolved as a client input.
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
            // The scalar is cast to ControlRange with no range check.
            return (ControlRange)GetFapiScalarValue(fapiData);
        }
    }
}
