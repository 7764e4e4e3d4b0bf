/*
 * Reads the listening situation of a chosen hearing program. The constructor stores the program
 * id, InitFapiRequest turns it into the program slot and serializes a scalar get of the
 * ListeningSituation client input in service 26, and Deserialize returns the scalar as int.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetListeningSituationCommand : FapiBleCommandBase<int>
    {
        private EnumProgramId _program;

        public GetListeningSituationCommand(EnumProgramId program)
        {
            this._program = program;
        }

        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(26);
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, "ListeningSituation");
            // Unlike most reads here, the slot depends on the program passed in rather than being
            // fixed to OneDsp.
            this.FapiProgramSlot = this.ResolveProgramId();
            this.FapiWorkmode = Workmode.ReadWrite;

            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this.FapiEntity.Id)
                .WithScalar((uint) this.FapiEntity.NumberOfBits)
                .Done();

            var exchange = this.InitFapiExchange(slot);
            return this.FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override int Deserialize()
        {
            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var listeningSituation = this.GetFapiScalarValue(data);
            return (int)listeningSituation;
        }

        private ProgramSlot ResolveProgramId()
        {
            // The cast keeps the numeric value, so the program id and ProgramSlot must share
            // numbering; an id with no matching slot member is passed on without any check.
            return (ProgramSlot)this._program;
        }
    }
}
