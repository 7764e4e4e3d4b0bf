/*
 * Builds and decodes the request that enables or disables the microphone. Unlike the command-based
 * requests, it writes a client input of the mic-mode service directly, sending 1 for enabled and 0
 * for disabled in that input's bit width. Deserialize returns the reply's scalar value as an int,
 * with no -1 fallback.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetMicEnabledStatusFapiCommand : FapiHiCommandBase
    {
        private uint _value;

        public SetMicEnabledStatusFapiCommand(IParStoreAccess parStoreAccess, bool enable)
            : base(parStoreAccess)
        {
            _value = (uint)(enable ? 1 : 0);
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(MicModeService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService,
                                                MicModeService.Version_3_0.ClientInputs.MicEnable);

            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            // No command is resolved here. The slot targets the MicEnable client input by its Id
            // and carries a single value.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_value, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// The result comes entirely from GetFapiScalarValue, and this method has no empty-reply
        /// branch.
        /// </summary>
        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            return (int) GetFapiScalarValue(fapiData);
        }
    }
}
