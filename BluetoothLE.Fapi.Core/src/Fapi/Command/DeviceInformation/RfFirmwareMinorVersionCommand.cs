/*
 * Reads the RfFirmwareVersionMinor status output of service 2 as an int. InitFapiRequest builds a
 * one-scalar get sized to the entity's bit width in hearing-instrument work mode and serializes
 * it. Deserialize parses the reply, filters its data and casts the scalar.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class RfFirmwareMinorVersionCommand : FapiBleCommandBase<int>
    {
        // Request

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "RfFirmwareVersionMinor");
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

        public override int Deserialize()
        {
            var request = DeserializeBase();
            var data = FilterFapiData(request);
            // The same value RfFirmwareCommand reads as its minor part, here fetched in its own
            // exchange.
            return (int) GetFapiScalarValue(data);
        }
    }
}
