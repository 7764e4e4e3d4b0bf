/*
 * Reads whether the receiver is muted. InitFapiRequest resolves the IsReceiverMuted status output
 * of service 29 and serializes a scalar get for slot OneDsp, and Deserialize maps the scalar to
 * EnumRecMuteState.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetReceiverMuteStateCommand : FapiBleCommandBase<EnumRecMuteState>
    {
        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(29);
            // This is a status output, so the slot below uses WithGetOutput rather than a
            // client-input get.
            this.FapiEntity = base.ResolveFapiClientStatusOutput(this.FapiService, "IsReceiverMuted");
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;

            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetOutput(this.FapiEntity.Id)
                .WithScalar((uint) this.FapiEntity.NumberOfBits)
                .Done();

            var exchange = this.InitFapiExchange(slot);
            return this.FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override EnumRecMuteState Deserialize()
        {
            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var receiverMuteState = this.GetFapiScalarValue(data);
            
            // The raw value is compared directly, with no int cast. Only an exact zero gives
            // NotActive, and every other value, e.g. 1 or 255, gives Active.
            return receiverMuteState == 0
                ? EnumRecMuteState.NotActive
                : EnumRecMuteState.Active;
        }
    }
}
