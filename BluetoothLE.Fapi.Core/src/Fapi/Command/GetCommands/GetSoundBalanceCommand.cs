/*
 * Reads the sound balance position for a chosen program. The constructor stores the program id,
 * InitFapiRequest turns it into the program slot and serializes a scalar get of the
 * CurrentScPosition status output in service 35, and Deserialize returns the scalar as int.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSoundBalanceCommand : FapiBleCommandBase<int>
    {
        private EnumProgramId _program;

        public GetSoundBalanceCommand(EnumProgramId program)
        {
            this._program = program;
        }

        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(35);
            this.FapiEntity = base.ResolveFapiClientStatusOutput(this.FapiService, "CurrentScPosition");
            // The slot follows the program given to the constructor instead of the fixed OneDsp
            // that most reads use.
            this.FapiProgramSlot = this.ResolveProgram();
            this.FapiWorkmode = Workmode.ReadWrite;

            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetOutput(this.FapiEntity.Id)
                .WithScalar((uint)this.FapiEntity.NumberOfBits)
                .Done();

            var exchange = this.InitFapiExchange(slot);
            return this.FapiSerializer.Serialize(exchange);
        }

        private ProgramSlot ResolveProgram()
        {
            // Numeric cast with no check, so the program id's value is used directly as the slot
            // number.
            return (ProgramSlot)this._program;
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override int Deserialize()
        {
            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var soundBalanceAvailable = this.GetFapiScalarValue(data);

            return (int)soundBalanceAvailable;
        }
    }
}
