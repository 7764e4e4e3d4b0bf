/*
 * Reports narrow focus availability from the same SlkNotAvailable product input of the mic mode
 * service that GetSideLookAvailableFapiCommand reads. The request is one get entry in the current
 * RAM slot and online mode, and Deserialize returns a bool.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSideLookNarrowFocusAvailabilityCommand : FapiHiCommandBase
    {
        public GetSideLookNarrowFocusAvailabilityCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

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
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);

            // As in that command, the flag is inverted, so a raw 1 returns false
            // rather than true.
            return (int) GetFapiScalarValue(fapiData) == 0;
        }
    }
}
