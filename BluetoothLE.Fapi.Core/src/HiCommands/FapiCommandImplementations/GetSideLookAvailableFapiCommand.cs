/*
 * Reports whether side look is available by reading the SlkNotAvailable product input of the mic
 * mode service in the current RAM slot and online mode. InitFapiRequest serializes one get entry
 * for that entity, and Deserialize inverts the returned flag into a bool.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSideLookAvailableFapiCommand : FapiHiCommandBase
    {
        public GetSideLookAvailableFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(MicModeService.ServiceId);
            FapiEntity = ResolveFapiProductInput(FapiService, MicModeService.Version_3_0.ProductInputs.SlkNotAvailable);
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
            // The result starts as available and only a raw value of exactly 1 turns it off, so
            // raw 0 and raw 2 both give true.
            var slkArgument = true;
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);

            if (GetFapiScalarValue(fapiData) == 1)
                slkArgument = false;

            return slkArgument;
        }
    }
}
