/*
 * Reads the VC binaural synchronization client input of the wireless service as a boolean,
 * following the same steps as the tinnitus variant. InitFapiRequest resolves the service and
 * entity, then serializes one get-client-input slot in factory workmode for all program slots;
 * Deserialize parses the reply.
 */
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetVcSynchronizationStateFapiCommand : FapiHiCommandBase
    {
        public GetVcSynchronizationStateFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(WirelessService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, WirelessService.Version_2_6.ClientInputs.VcBinauralSynchronization);

            FapiProgramSlot = ProgramSlot.All;
            FapiWorkmode = Workmode.Factory;

            // The request asks for a scalar as wide as the entity's NumberOfBits.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            var value = GetFapiScalarValue(fapiData);
            // A nonzero value, such as 3, becomes true; 0 becomes false.
            return value != 0;
        }
    }
}
