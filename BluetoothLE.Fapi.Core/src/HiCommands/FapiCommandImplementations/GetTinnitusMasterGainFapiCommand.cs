/*
 * Reads the tinnitus master gain of one hearing program as a single scalar. InitFapiRequest
 * resolves the tinnitus therapy service and its master gain client input, picks the program slot
 * from the given program id and the ReadProg workmode, and builds one get slot sized by the
 * input's bit width. Deserialize filters the response to that input and returns the scalar boxed
 * as object.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusMasterGainFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;

        public GetTinnitusMasterGainFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId) : base(parStoreAccess)
        {
            _programId = programId;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusMasterGain);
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

            // No cast is applied here, so callers receive the scalar in whatever type
            // GetFapiScalarValue returns, not as an int.
            return GetFapiScalarValue(fapiData);
        }

        private ProgramSlot ResolveProgramId()
        {
            // Numeric enum cast; the two enums must line up value for value.
            return (ProgramSlot)_programId;
        }
    }
}
