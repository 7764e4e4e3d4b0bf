/*
 * Reads the chip revision, a client status output, as a scalar and turns it into a letter.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;


namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class DianaChipRevisionCommand : FapiBleCommandBase<Char>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "DianaChipRevision");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // WithGetOutput matches the output entity resolved above, while the input entities in
            // the other commands use WithGetClientInput.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }

        public override char Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // The scalar is an offset from 65, the character code of 'A', so 0 gives 'A', 1 gives
            // 'B' and 2 gives 'C'.
            return (Char)((GetFapiScalarValue(fapiData) + 65));
        }
    }
}
