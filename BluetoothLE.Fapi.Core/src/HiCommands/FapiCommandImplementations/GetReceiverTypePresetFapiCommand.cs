/*
 * Reads the receiver type preset client input of the automatic receiver detection service and
 * returns it as a ReceiverTypePreset value. The request is one get entry in the current RAM slot
 * and online mode, sized by the entity's bit count, and Deserialize turns the scalar in the reply
 * into the enum.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.Receiver;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetReceiverTypePresetFapiCommand : FapiHiCommandBase
    {
        public GetReceiverTypePresetFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(AutomaticReceiverDetectionService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, AutomaticReceiverDetectionService.Version_2_1.ClientInputs.ReceiverTypePreset);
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

            // The enum numbering is offset by one from the raw value, so raw 0 becomes member 1
            // and raw 2 becomes member 3.
            return (ReceiverTypePreset)(GetFapiScalarValue(fapiData) + 1);
        }
    }
}
