/*
 * Enables or disables the tinnitus ocean-wave sound for one program and returns the scalar from
 * the reply. The constructor stores the program and turns the flag into 1 or 0. InitFapiRequest
 * resolves the tinnitus therapy service and the ocean-enable input, then targets the program's
 * slot in adaptation work mode. Deserialize decodes the reply through the base class helpers.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetTinnitusOceanWaveEnableFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        private readonly uint _availability;

        public SetTinnitusOceanWaveEnableFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId, bool availability)
            :base(parStoreAccess)
        {
            _programId = programId;
            // Maps true to 1 and false to 0, the form written into the slot.
            _availability = (uint)(availability ? 1 : 0);
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusOceanEnable);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.Adaptation;

            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithSetClientInput(FapiEntity.Id)
                                .WithValue(_availability, FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            // The scalar is cast to int and returned without looking at ErrorCode.
            return (int)GetFapiScalarValue(filteredData);
        }

        /// <summary>
        /// Program id n is cast to slot n, so both enums must keep the same numeric values.
        /// </summary>
        private ProgramSlot ResolveProgramId()
        {
            return (ProgramSlot)_programId;
        }
    }
}
