/*
 * Reads whether the tinnitus noiser microphone is enabled for one hearing program. InitFapiRequest
 * resolves the tinnitus therapy service and the noiser mic enable client input, targets the
 * program slot with ReadProg, and requests one scalar of the input's bit width. Deserialize
 * reduces that scalar to a bool.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusNoiserMicFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;

        public GetTinnitusNoiserMicFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusNoiserMicEnable);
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
            // Any nonzero value counts as enabled, so 1 and 3 both give true and only 0 gives
            // false.
            return fapiScalarValue != 0;
        }

        private ProgramSlot ResolveProgramId()
        {
            // Direct numeric cast; no lookup maps one enum onto the other.
            return (ProgramSlot)_programId;
        }
    }
}
