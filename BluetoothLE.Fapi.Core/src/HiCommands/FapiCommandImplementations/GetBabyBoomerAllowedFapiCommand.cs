/*
 * Reads the BabyBoomerAllowed product input of the BabyBoomer service at version 1.0 as a scalar
 * and reports it as a bool. The service must be resolved before the entity because the entity
 * lookup uses it.
 */
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;


namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetBabyBoomerAllowedFapiCommand : FapiHiCommandBase
    {
		public GetBabyBoomerAllowedFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) {}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(BabyBoomerService.ServiceId);
			FapiEntity = ResolveFapiProductInput(FapiService, BabyBoomerService.Version_1_0.ProductInputs.BabyBoomerAllowed);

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
            bool result = false;

            var result_raw = DeserializeBase();
            var data = FilterFapiData(result_raw);
            // Only 1 means allowed, so 0 or any other value gives false.
            if (GetFapiScalarValue(data) == 1)
            {
                result = true;
            }

            return result;
        }
	}
}
