/*
 * Reads whether ocean wave sync is on for one hearing program. InitFapiRequest resolves the
 * tinnitus therapy service and its ocean sync client input, sets the program slot and the ReadProg
 * workmode, and builds a single scalar get slot. Deserialize filters the reply to that input and
 * turns the scalar into a bool.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusOceanWaveSyncFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;

        public GetTinnitusOceanWaveSyncFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusOceanSync);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.ReadProg;

            // The slot's bit width is taken from the resolved entity, so FapiEntity must be
            // assigned above before this runs.
            var fapiSlots = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlots);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);


            var fapiScalarValue = GetFapiScalarValue(fapiData);
            // Any nonzero scalar reads as true.
            return fapiScalarValue != 0;
        }

        private ProgramSlot ResolveProgramId()
        {
            return (ProgramSlot)_programId;
        }
    }
}
