using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    /// <summary>
    /// The entity is named SlkNotAvailable, so the raw value is inverted: a positive value is
    /// returned as false.
    /// </summary>
    public class GetSideLookNarrowFocusAvailabilityCommand : FapiBleCommandBase<bool>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(20);
            this.FapiEntity = base.ResolveFapiProductInput(this.FapiService, "SlkNotAvailable");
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
        public override bool Deserialize()
        {
            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var slnfAvailable = this.GetFapiScalarValue(data);

            // Any positive raw value gives false.
            return (int)slnfAvailable == 0;
        }
    }
}
