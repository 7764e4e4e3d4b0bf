/*
 * Reads the BabyBoomerEnable client input of the BabyBoomer service at version 1.0 at a fixed slot
 * and workmode. It returns the value as the BabyBoomerEnable enum instead of a bool, so callers
 * can tell apart more than two states.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetBabyBoomerEnabledFapiCommand : FapiHiCommandBase
    {
		public GetBabyBoomerEnabledFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) {}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(BabyBoomerService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, BabyBoomerService.Version_1_0.ClientInputs.BabyBoomerEnable);

            FapiProgramSlot = ((ProgramSlot) 15);
            FapiWorkmode = ((Workmode) 4);

			FapiSlotBuilder slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
			    .WithGetClientInput(FapiEntity.Id)
			    .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            var request = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(request);

		}

        public override object Deserialize()
        {
            var result_raw = DeserializeBase();
            var data = FilterFapiData(result_raw);
            // The scalar is cast to int and then to the enum, so a value with no named member
            // still comes back as an enum holding that number.
            return (BabyBoomerEnable) (int) GetFapiScalarValue(data);
        }
	}
}
