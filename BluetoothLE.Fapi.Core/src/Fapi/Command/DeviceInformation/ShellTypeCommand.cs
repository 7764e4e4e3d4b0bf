/*
 * Reads the HiShellType client output of service 16 and returns it as ShellType. InitFapiRequest
 * builds a one-scalar get sized to the entity's bit width in hearing-instrument work mode and
 * serializes it. Deserialize parses the reply, filters its data and casts the scalar.
 */
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class ShellTypeCommand : FapiBleCommandBase<ShellType>
    {
        // Request

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(16);
            FapiEntity = ResolveFapiClientOutput(FapiService, "HiShellType");
            FapiProgramSlot = ProgramSlot.ProgramSlotNone;
            FapiWorkmode = Workmode.HearingInstrument;

            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);
            return FapiSerializer.Serialize(exchange);
        }

        // Response

        public override ShellType Deserialize()
        {
            var request = DeserializeBase();
            var data = FilterFapiData(request);

            // Casting an int to an enum does not check the value, so a value ShellType does not
            // list becomes an undefined member rather than an error.
            return (ShellType) ((int) GetFapiScalarValue(data));
        }
    }
}
