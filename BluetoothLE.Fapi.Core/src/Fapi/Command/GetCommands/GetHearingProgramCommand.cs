/*
 * Reads the current hearing program. InitFapiRequest resolves the CurrentHearingProgram status
 * output in service 26 and serializes a scalar get, and Deserialize returns that scalar cast to
 * int.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetHearingProgramCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(26);
            // This entity is a client status output, so the slot below uses WithGetOutput rather
            // than WithGetClientInput.
            this.FapiEntity = base.ResolveFapiClientStatusOutput(this.FapiService, "CurrentHearingProgram");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;

            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetOutput(this.FapiEntity.Id)
                .WithScalar((uint)this.FapiEntity.NumberOfBits)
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

            var currentHearingProgram = this.GetFapiScalarValue(data);

            // The raw value is returned unchanged apart from the int cast; no mapping to a program
            // id is done here.
            return (int)currentHearingProgram;
        }
    }
}
