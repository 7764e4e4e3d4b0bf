/*
 * Reads the ocean wave setting of one hearing program and returns it as a
 * TinnitusOceanWaveSetting. InitFapiRequest resolves the tinnitus therapy service and its ocean
 * setting client input, maps the program id to a slot, uses the ReadProg workmode and requests one
 * scalar of the input's bit width. Deserialize filters the response to that input and converts the
 * scalar by numeric value.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusOceanWaveSettingFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;

        public GetTinnitusOceanWaveSettingFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusOceanSetting);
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
            // No range check: a value with no defined TinnitusOceanWaveSetting member is still
            // returned, typed as that enum.
            return (TinnitusOceanWaveSetting)fapiScalarValue;
        }

        private ProgramSlot ResolveProgramId()
        {
            // Maps the program id to a slot by number only.
            return (ProgramSlot)_programId;
        }
    }
}
