/*
 * Writes the baby boomer enable setting given as a BabyBoomerEnable value. InitFapiRequest
 * resolves the baby boomer service and its enable client input, targets program slot G in
 * DefProgWrite workmode, and builds a single set slot with the value at the input's bit width.
 * Deserialize returns the scalar from the response as an int.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetBabyBoomerEnabledFapiCommand : FapiHiCommandBase
    {
        private uint _babyBoomerEnable;

        public SetBabyBoomerEnabledFapiCommand(IParStoreAccess parStoreAccess, BabyBoomerEnable babyBoomerEnable) : base(parStoreAccess)
        {
            // Stores the enum's numeric value unchanged, so the member numbers of BabyBoomerEnable
            // are what go into the slot.
            _babyBoomerEnable = (uint)babyBoomerEnable;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(BabyBoomerService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, BabyBoomerService.Version_1_0.ClientInputs.BabyBoomerEnable);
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
