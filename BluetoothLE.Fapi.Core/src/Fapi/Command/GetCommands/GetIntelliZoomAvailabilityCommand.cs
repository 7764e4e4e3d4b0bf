/*
 * Reads whether IntelliZoom is enabled by getting the IntelliZoomEnable client input of service 19
 * as a scalar in slot OneDsp and testing it in Deserialize.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetIntelliZoomAvailabilityCommand : FapiBleCommandBase<bool>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(19);
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, "IntelliZoomEnable");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;
            // The scalar width is taken from the entity's NumberOfBits rather than fixed here.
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
        public override bool Deserialize()
        {
            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var intelliZoomAvailable = this.GetFapiScalarValue(data);

            // Zero means not available; any value above zero, e.g. 1, means available.
            return (int)intelliZoomAvailable > 0;
        }
    }
}
