/*
 * Reads whether the four-band equalizer is enabled. InitFapiRequest resolves the
 * FourBandEqualizerEnable entity in service 32 and serializes a one-scalar get for program slot
 * OneDsp, and Deserialize reads that scalar back from the reply.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetFourBandEqualizerAvailabilityCommand : FapiBleCommandBase<bool>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(32);
            this.FapiEntity = base.ResolveFapiProductInput(this.FapiService, "FourBandEqualizerEnable");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;
            // The scalar width comes from the entity's NumberOfBits, so the request matches
            // however wide the device defines the flag.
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

            var fourBandEqAvailable = this.GetFapiScalarValue(data);

            // Any raw value above zero counts as available and zero reads as false, e.g. 1 gives
            // true and 0 gives false.
            return (int)fourBandEqAvailable > 0;
        }
    }
}
