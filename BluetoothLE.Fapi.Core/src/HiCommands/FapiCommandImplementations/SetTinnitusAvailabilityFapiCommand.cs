/*
 * Switches tinnitus noiser availability on or off for one hearing program. The constructor turns
 * the bool into 1 or 0. InitFapiRequest resolves the tinnitus therapy service and its noiser
 * enable client input, targets the program slot derived from the program id in DefProgWrite
 * workmode, and builds one set slot with that value. Deserialize returns the scalar from the
 * response as an int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetTinnitusAvailabilityFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        private readonly uint _availability;

        public SetTinnitusAvailabilityFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId, bool availability) : base(parStoreAccess)
        {
            _programId = programId;
            // true is sent as 1 and false as 0.
            _availability = (uint)(availability ? 1 : 0);
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusNoiserEnable);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.DefProgWrite;

            var fapiSlots = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_availability, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlots);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            return (int)GetFapiScalarValue(fapiData);
        }

        private ProgramSlot ResolveProgramId()
        {
            // Numeric cast, so EnumProgramId values must match ProgramSlot values.
            return (ProgramSlot)_programId;
        }
    }
}
