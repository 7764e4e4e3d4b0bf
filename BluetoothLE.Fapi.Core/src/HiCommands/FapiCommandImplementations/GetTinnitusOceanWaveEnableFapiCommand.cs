/*
 * Reads the ocean wave enable flag of one hearing program as a bool. InitFapiRequest resolves the
 * tinnitus therapy service and its ocean enable client input, selects the program slot and the
 * ReadProg workmode, and builds a single scalar get slot using the input's bit width. After the
 * exchange, Deserialize filters the response to that input and compares the scalar with zero.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusOceanWaveEnableFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;

        public GetTinnitusOceanWaveEnableFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusOceanEnable);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.ReadProg;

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
            // Nonzero maps to true and zero to false, whatever the field's bit width.
            return fapiScalarValue != 0;
        }

        private ProgramSlot ResolveProgramId()
        {
            // Maps the program id to a slot by number only, without validation.
            return (ProgramSlot)_programId;
        }
    }
}
