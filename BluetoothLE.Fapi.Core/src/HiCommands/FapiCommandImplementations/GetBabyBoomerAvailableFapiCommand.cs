/*
 * Reads the BabyBoomerAvailable client output of the BabyBoomer service at version 1.0 for the
 * program given at construction and reports it as a bool. Unlike the fixed-slot commands, the
 * program slot follows the caller's program id. Deserialize treats only a scalar of 1 as
 * available.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;


namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetBabyBoomerAvailableFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Kept so InitFapiRequest can pick the program slot when the request is built.
        /// </summary>
        private EnumProgramId _programId;

        public GetBabyBoomerAvailableFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
			FapiService = ResolveFapiService(BabyBoomerService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(FapiService, BabyBoomerService.Version_1_0.ClientOutputs.BabyBoomerAvailable);

            // The slot depends on the program id, while the workmode stays fixed.
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = ((Workmode)4);

			FapiSlotBuilder slotBuilder = new FapiSlotBuilder()
				.WithService(FapiService.ServiceId)
				.WithGetOutput(FapiEntity.Id)
				.WithScalar((uint)FapiEntity.NumberOfBits)
				.Done();

            var request = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(request);
        }

        public override object Deserialize()
        {
            bool result = false;

            var result_raw = DeserializeBase();
            var data = FilterFapiData(result_raw);
            // Any value other than 1 gives false.
            if (GetFapiScalarValue(data) == 1)
            {
                result = true;
            }

            return result;
        }

        private ProgramSlot ResolveProgramId()
        {
            // A plain enum cast keeps the numeric value without a range check, so an id with no
            // matching ProgramSlot member passes through as its raw number.
            return (ProgramSlot)_programId;
        }
	}
}
