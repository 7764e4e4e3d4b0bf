/*
 * Reads the narrow focus performance selection product input of the mic mode service and returns
 * it as an int. InitFapiRequest sets the inherited service, entity, current RAM slot and online
 * mode, then serializes one get entry sized by the entity's bit count.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSlnfPerformanceCommand : FapiHiCommandBase
    {

        public GetSlnfPerformanceCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(MicModeService.ServiceId);
            FapiEntity = ResolveFapiProductInput(FapiService, MicModeService.Version_3_0.ProductInputs.NarrowFocusPerformanceSelection);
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

            // The unsigned scalar is returned as a boxed int rather than an enum, so callers
            // receive the raw selection number unchanged.
            return (int) GetFapiScalarValue(fapiData);
        }
    }
}
