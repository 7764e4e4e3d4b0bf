/*
 * Reads the CurrentTinVcPosition status output of service 35, in realtime workmode, for a program
 * chosen at construction, and returns the raw scalar as an int. The constructor stores the program
 * id. InitFapiRequest converts that id to a ProgramSlot, fills the inherited service, entity, slot
 * and workmode, then builds and serializes the exchange. Deserialize reads the filtered reply.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    /// <summary>
    /// Reads the current tinnitus volume-control position for the given program.
    /// </summary>
    public class GetTinnitusVolumeCommand : FapiBleCommandBase<int>
    {
        private EnumProgramId _program;

        public GetTinnitusVolumeCommand(EnumProgramId program)
        {
            _program = program;
        }
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            // The position is a status output, so it is fetched with WithGetOutput below.
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "CurrentTinVcPosition");
            FapiProgramSlot = ResolveProgram();
            FapiWorkmode = Workmode.Realtime;
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }
        private ProgramSlot ResolveProgram()
        {
            // A plain enum cast keeps the numeric value, so EnumProgramId and ProgramSlot must use
            // the same numbering, and no check is made that a slot exists.
            return (ProgramSlot)_program;
        }
        public override int Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            return  (int) GetFapiScalarValue(fapiData);
        }
    }
}
