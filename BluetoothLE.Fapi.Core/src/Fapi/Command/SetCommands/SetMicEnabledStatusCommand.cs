/*
 * Writes a microphone enable flag as 1 or 0 into a client input of the mic and location control
 * service, then returns the reply's scalar as an int. The constructor fixes the flag.
 * InitFapiRequest resolves the MicEnable input for its id and bit width and serializes the slot.
 * Deserialize casts the filtered scalar.
 */
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetMicEnabledStatusCommand : FapiBleCommandBase<int>
    {
        #region private member

        private uint _value;

        #endregion

        #region Constructor

        public SetMicEnabledStatusCommand(bool enable)
        {
            // Only 1 or 0 can be sent.
            _value = (uint)(enable ? 1 : 0);
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.MicAndLocationControl);
            FapiEntity = ResolveFapiClientInput(FapiService, "MicEnable");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id, null)
                .WithValue(_value, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            // There is no empty-reply fallback; the scalar is cast to int as returned.
            return (int) GetFapiScalarValue(requestedFapiData);
        }
    }
}
