/*
 * Reads the TinnitusVcBinauralSynchronization client input of service 38 as a bool.
 * InitFapiRequest asks for that input's current value as one scalar in hearing-instrument work
 * mode, using a get on a client input rather than on an output. Deserialize parses and filters the
 * reply.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class TinVcSynchronizationStateCommand : FapiBleCommandBase<bool>
    {
        // Request

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(38);
            FapiEntity = ResolveFapiClientInput(FapiService, "TinnitusVcBinauralSynchronization");
            FapiProgramSlot = ProgramSlot.ProgramSlotNone;
            FapiWorkmode = Workmode.HearingInstrument;

            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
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

            // Compares the raw scalar with zero, so any nonzero value is true; this differs from
            // the int cast and greater-than-zero test in NearEndListeningEnhancementStateCommand.
            return (GetFapiScalarValue(data) != 0);
        }
    }
}
