/*
 * Reads the WlsBinauralSyncEnable client input of the wireless service and reports it as a bool.
 * The request is a single scalar get-client-input slot sized to the entity's declared bit count.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetWlsBinauralSyncEnableFapiCommand : FapiHiCommandBase
    {
        public GetWlsBinauralSyncEnableFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(WirelessService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, WirelessService.Version_2_6.ClientInputs.WlsBinauralSyncEnable);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            bool availability = false;
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);
            // Only a scalar of exactly 1 yields true; 0, 2 or any other value leaves availability
            // false. GetTinnitusAvailabilityFapiCommand differs here, since it treats any nonzero
            // value as true.
            if (GetFapiScalarValue(requestedFapiData) == 1)
            {
                availability = true;
            }

            return availability;
        }
    }
}
