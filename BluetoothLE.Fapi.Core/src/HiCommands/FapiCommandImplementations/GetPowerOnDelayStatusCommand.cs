/*
 * Reads the PowerOnDelayEnable client input of the user control service and returns it as a bool.
 * The request is built the same way as the power-on delay read: one get entry in the current RAM
 * slot and online mode.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetPowerOnDelayStatusCommand : FapiHiCommandBase
    {
        public GetPowerOnDelayStatusCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserControlService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, UserControlService.Version_3_1.ClientInputs.PowerOnDelayEnable);
            FapiProgramSlot = ProgramSlot.CurrentRam;
            FapiWorkmode = Workmode.Online;

            var service = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(service);
            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);

            // Any positive raw value counts as enabled, so raw 0 gives false and raw 1 or 3 gives
            // true.
            return (int) GetFapiScalarValue(fapiData) > 0;
        }
    }
}
