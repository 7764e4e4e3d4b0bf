/*
 * Reads the ScRange client input of the user configurable features service and returns it as a
 * ControlRange value. InitFapiRequest sets the inherited service, entity, current RAM slot and
 * online mode and serializes one get entry; Deserialize unpacks the reply with the base helpers.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSoundControlRangeCommand : FapiHiCommandBase
    {
        public GetSoundControlRangeCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.ScRange);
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

            // The raw scalar keeps its number in the enum, so raw 1 yields member 1. There is no
            // +1 offset here, unlike in the receiver type preset read.
            return (ControlRange) GetFapiScalarValue(fapiData);
        }
    }
}
