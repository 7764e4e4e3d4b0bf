/*
 * Reads the tinnitus noise preset of one hearing program. InitFapiRequest resolves the tinnitus
 * therapy service and its noise preset client input, selects the slot matching the program id with
 * the ReadProg workmode, and requests one scalar of the input's bit width. Deserialize turns the
 * returned number into a TinnitusNoisePreset by numeric value.
 */
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusNoisePresetFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;

        public GetTinnitusNoisePresetFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusNoisePreset);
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

            // The enum cast does not validate; a number with no matching TinnitusNoisePreset
            // member is still returned as that enum type.
            return (TinnitusNoisePreset)GetFapiScalarValue(fapiData);
        }

        private ProgramSlot ResolveProgramId()
        {
            // Relies on EnumProgramId and ProgramSlot sharing numeric values.
            return (ProgramSlot)_programId;
        }
    }
}
