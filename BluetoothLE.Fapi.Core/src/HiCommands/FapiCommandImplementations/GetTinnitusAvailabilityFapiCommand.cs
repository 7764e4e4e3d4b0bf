/*
 * Reads the TinnitusNoiserEnable client input of the tinnitus therapy service for one program and
 * reports it as a bool. The other getters here use ProgSlotDm, but this one takes its program slot
 * from the program chosen by the caller.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusAvailabilityFapiCommand : FapiHiCommandBase
    {
        private EnumProgramId _program;

        public GetTinnitusAvailabilityFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId program)
            : base(parStoreAccess)
        {
            _program = program;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusNoiserEnable);
            // ResolveProgramId casts EnumProgramId straight to ProgramSlot. The program reaches
            // the right slot only if both enums use the same numeric values, and nothing checks
            // that the result is a named ProgramSlot member.
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.WmStatus;

            FapiSlotBuilder fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            // Any nonzero scalar counts as enabled, so 2 yields true just as 1 does; only 0 gives
            // false.
            return GetFapiScalarValue(requestedFapiData) != 0;
        }

        private DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot ResolveProgramId()
        {
            return (DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot)_program;
        }
    }
}
