/*
 * Reads the power-on delay setting by getting the PowerOnDelay client input of service 36 as a
 * scalar in slot OneDsp and casting the result to the PowerOnDelay enum.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetPowerOnDelayCommand : FapiBleCommandBase<PowerOnDelay>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(36);
            // Service 36 also holds PowerOnDelayEnable, which the status command reads; this
            // command reads the delay value itself.
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, "PowerOnDelay");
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
        public override PowerOnDelay Deserialize()
        {
            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var powerOnDelayAvailable = this.GetFapiScalarValue(data);

            // The double cast keeps the number as it is, so a raw value with no named PowerOnDelay
            // member still becomes that enum value without error.
            return (PowerOnDelay)(int) powerOnDelayAvailable;
        }
    }
}
