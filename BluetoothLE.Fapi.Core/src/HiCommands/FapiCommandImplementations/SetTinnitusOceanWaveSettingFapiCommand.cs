/*
 * Writes the tinnitus ocean-wave setting for one program and returns the scalar found in the
 * device reply. The constructor keeps the program and the setting's numeric value. InitFapiRequest
 * resolves the tinnitus therapy service and its ocean-setting input, addresses the program's slot
 * in adaptation work mode, and encodes the value in the entity's bit count. Deserialize returns
 * the reply scalar as an int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetTinnitusOceanWaveSettingFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        /// <summary>
        /// Holds the setting's underlying enum number, which is sent as is; it must fit in the
        /// entity's NumberOfBits.
        /// </summary>
        private readonly uint _commandOceanWaveSetting;

        public SetTinnitusOceanWaveSettingFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId, TinnitusOceanWaveSetting commandOceanWaveSetting)
            :base(parStoreAccess)
        {
            _programId = programId;
            _commandOceanWaveSetting = (uint)commandOceanWaveSetting;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusOceanSetting);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.Adaptation;

            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithSetClientInput(FapiEntity.Id)
                                .WithValue(_commandOceanWaveSetting, FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            // Returned as an int without consulting ErrorCode.
            return (int)GetFapiScalarValue(filteredData);
        }

        /// <summary>
        /// Numeric cast: program id n targets slot n, so the two enums must stay aligned.
        /// </summary>
        private ProgramSlot ResolveProgramId()
        {
            return (ProgramSlot)_programId;
        }
    }
}
