/*
 * Reads whether power-on delay is enabled. InitFapiRequest gets the PowerOnDelayEnable client
 * input of service 36 as a scalar in slot OneDsp, and Deserialize reduces it to a bool.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetPowerOnDelayStatusCommand : FapiBleCommandBase<bool>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(36);
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, "PowerOnDelayEnable");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;
            // Only the enable flag is requested; the delay length is a separate PowerOnDelay
            // entity in the same service.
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

            var powerOnDelayStatus = this.GetFapiScalarValue(data);

            // Zero gives false, and any positive value, e.g. 1, gives true.
            return (int)powerOnDelayStatus > 0;
        }
    }
}
