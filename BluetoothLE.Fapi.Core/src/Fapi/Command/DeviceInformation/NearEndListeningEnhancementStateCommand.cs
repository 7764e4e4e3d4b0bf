/*
 * Reads the NearEndListeningEnhancementAvailable client output of service 1 as a bool.
 * InitFapiRequest asks for one scalar of that entity's bit width in hearing-instrument work mode
 * and serializes the exchange. Deserialize parses the reply, filters its data and tests the
 * scalar.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class NearEndListeningEnhancementStateCommand : FapiBleCommandBase<bool>
    {
        // Request

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(1);
            FapiEntity = ResolveFapiClientOutput(FapiService, "NearEndListeningEnhancementAvailable");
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

        public override bool Deserialize()
        {
            var request = DeserializeBase();
            var data = FilterFapiData(request);

            var state = GetFapiScalarValue(data);

            // Any value that is positive after the int cast gives true; zero or a negative result
            // gives false.
            return ((int) state > 0);

        }
    }
}
