/*
 * Writes the baby boomer allowed flag as 1 or 0. InitFapiRequest resolves the baby boomer service
 * and its allowed entry from the product inputs, fixes the target to program slot G in
 * DefProgWrite workmode, and builds one set slot carrying the flag at the entry's bit width.
 * Deserialize returns the scalar from the response as an int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetBabyBoomerAllowedFapiCommand : FapiHiCommandBase
    {
        private uint _babyBoomerEnable;

        public SetBabyBoomerAllowedFapiCommand(IParStoreAccess parStoreAccess, bool babyBoomerAllowed) : base(parStoreAccess)
        {
            // true becomes 1 and false becomes 0, since WithValue takes a uint.
            _babyBoomerEnable = (uint)(babyBoomerAllowed ? 1 : 0);
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(BabyBoomerService.ServiceId);
            FapiEntity = ResolveFapiProductInput(FapiService, BabyBoomerService.Version_1_0.ProductInputs.BabyBoomerAllowed);
            // The target slot is fixed and does not depend on any program id.
            FapiProgramSlot = ProgramSlot.SlotG;
            FapiWorkmode = Workmode.DefProgWrite;

            var fapiSlots = new FapiSlotBuilder()
               .WithService(FapiService.ServiceId)
               .WithSetClientInput(FapiEntity.Id)
               .WithValue(_babyBoomerEnable, (uint)FapiEntity.NumberOfBits)
               .Done();

            var fapiExchange = InitFapiExchange(fapiSlots);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}
