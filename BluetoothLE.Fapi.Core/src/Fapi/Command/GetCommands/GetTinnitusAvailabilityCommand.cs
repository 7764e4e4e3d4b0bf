/*
 * Reads whether the tinnitus noiser is enabled for the program given to the constructor and
 * returns the answer as a bool.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetTinnitusAvailabilityCommand : FapiBleCommandBase<bool>
    {
        private EnumProgramId _program;

        public GetTinnitusAvailabilityCommand(EnumProgramId program)
        {
            _program = program;
        }
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(33);
            FapiEntity = ResolveFapiClientInput(FapiService, "TinnitusNoiserEnable");
            // Unlike the other reads, this slot targets the chosen program, not the one actually
            // in use.
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.Realtime;
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }
        public override bool Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // Any nonzero scalar counts as enabled, so 1 and 2 both give true and only 0 gives
            // false.
            return GetFapiScalarValue(fapiData) != 0;
        }
        private ProgramSlot ResolveProgramId()
        {
            // An enum-to-enum cast keeps the underlying number, so each EnumProgramId must share
            // its value with the matching ProgramSlot.
            return (ProgramSlot)_program;    
        }
    }
}
