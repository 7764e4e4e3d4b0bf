/*
 * Writes the tinnitus master gain for one program and returns the scalar found in the device
 * reply. The constructor only stores the program and the gain. InitFapiRequest resolves the
 * tinnitus therapy service and its master-gain input, addresses the program's own slot in
 * adaptation work mode, and packs the gain into the entity's bit width. Deserialize returns the
 * reply's scalar as an int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetTinnitusMasterGainFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        /// <summary>
        /// A byte, so the gain passed in lies between 0 and 255 before it is packed into
        /// NumberOfBits.
        /// </summary>
        private readonly byte _commandTinnitusMasterGainValue;

        public SetTinnitusMasterGainFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId programId, byte commandTinnitusMasterGainValue)
            :base(parStoreAccess)
        {
            _programId = programId;
            _commandTinnitusMasterGainValue = commandTinnitusMasterGainValue;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusMasterGain);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.Adaptation;

            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithSetClientInput(FapiEntity.Id)
                                .WithValue(_commandTinnitusMasterGainValue, FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            // No ErrorCode check is made; the scalar is returned whatever the reply's status.
            return (int)GetFapiScalarValue(filteredData);
        }

        /// <summary>
        /// A plain numeric cast: program id n becomes slot n, so both enums must keep matching
        /// underlying values.
        /// </summary>
        private ProgramSlot ResolveProgramId()
        {
            return (ProgramSlot)_programId;
        }
    }
}
