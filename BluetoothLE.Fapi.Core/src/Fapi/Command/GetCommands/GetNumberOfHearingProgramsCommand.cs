/*
 * Reads how many hearing programs are active. InitFapiRequest resolves the NumberOfActivePrograms
 * client input in service 26 and serializes a scalar get for slot OneDsp, and Deserialize returns
 * the scalar cast to int.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetNumberOfHearingProgramsCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(26);
            // Same service as the current-program and program-name reads, but this value is a
            // client input, not a status output.
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, "NumberOfActivePrograms");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;

            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this.FapiEntity.Id)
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

            var numberOfHearingPrograms = this.GetFapiScalarValue(data);

            // The count is returned as read; zero is passed through, not treated as an error.
            return (int)numberOfHearingPrograms;
        }
    }
}
