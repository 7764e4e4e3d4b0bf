/*
 * Builds a request that writes one value to the power-on delay enable client input of the user
 * control service, then reads the reply as an integer. The constructor fixes the value.
 * InitFapiRequest resolves the service and input, selects the evaluate program slot and normal
 * work mode, and serializes the exchange. Deserialize unwraps the base response, filters it and
 * casts the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Writes only the enable flag of the power-on delay, 1 for on and 0 for off. The delay length
    /// is left unchanged.
    /// </summary>
    public class SetPowerOnDelayStateFapiCommand : FapiHiCommandBase
    {
        private uint _valueToSet;
        public SetPowerOnDelayStateFapiCommand(IParStoreAccess parStoreAccess, bool enable) : base(parStoreAccess)
        {
            // The explicit uint casts keep both branches of the conditional typed as uint.
            _valueToSet = enable ? (uint)1 : (uint)0;
        }
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserControlService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService,
                UserControlService.Version_3_1.ClientInputs.PowerOnDelayEnable);
            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            // The value is packed into the bit width of the input resolved above, so FapiEntity
            // must be set before the builder runs.
            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithSetClientInput(FapiEntity.Id).
                WithValue(_valueToSet, FapiEntity.NumberOfBits).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}
