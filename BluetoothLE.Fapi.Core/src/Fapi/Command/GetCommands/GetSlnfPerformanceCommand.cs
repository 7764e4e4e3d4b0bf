/*
 * Reads the narrow focus performance selection. InitFapiRequest resolves the
 * NarrowFocusPerformanceSelection product input of service 20 and serializes a scalar get for slot
 * OneDsp, and Deserialize returns the scalar as int.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSlnfPerformanceCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(20);
            // The entity is resolved as a product input but requested below with
            // WithGetClientInput, as the four-band equalizer availability read also does.
            this.FapiEntity = base.ResolveFapiProductInput(this.FapiService, "NarrowFocusPerformanceSelection");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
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

            var slnfPerformance = this.GetFapiScalarValue(data);

            // The selection is returned as a raw number; no range check or enum mapping is
            // applied.
            return (int)slnfPerformance;
        }
    }
}
