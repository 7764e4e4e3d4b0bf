/*
 * Sets the tinnitus noise preset for one program on the device and returns the scalar found in the
 * reply. The constructor stores the program and the preset's numeric value. InitFapiRequest
 * resolves the tinnitus therapy service and its preset input, then targets that program's slot in
 * adaptation work mode. The value is encoded with the entity's bit count. Deserialize returns the
 * reply scalar as an int.
 */
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetTinnitusNoisePresetFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        /// <summary>
        /// Holds the preset's underlying enum number, which is the exact value sent to the device.
        /// </summary>
        private readonly uint _tinnitusNoisePreset;

        public SetTinnitusNoisePresetFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId, TinnitusNoisePreset tinnitusNoisePreset)
            :base(parStoreAccess)
        {
            _programId = programId;
            _tinnitusNoisePreset = (uint)tinnitusNoisePreset;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusNoisePreset);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.Adaptation;

            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithSetClientInput(FapiEntity.Id)
                                .WithValue(_tinnitusNoisePreset, FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            // The result is cast to int without checking ErrorCode.
            return (int)GetFapiScalarValue(filteredData);
        }

        /// <summary>
        /// Casts the program id straight to a slot, so program n is written to slot n; the two
        /// enums must stay numerically aligned.
        /// </summary>
        private ProgramSlot ResolveProgramId()
        {
            return (ProgramSlot)_programId;
        }
    }
}
