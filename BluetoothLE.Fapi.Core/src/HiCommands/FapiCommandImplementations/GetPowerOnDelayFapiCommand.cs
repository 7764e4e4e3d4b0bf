/*
 * Reads the power-on delay client input of the user control service and returns it as a
 * PowerOnDelay value. InitFapiRequest stores the resolved service and entity in inherited state,
 * targets the current RAM slot in online mode and serializes one get entry sized by the entity's
 * bit count. Deserialize then unpacks the reply with the base helpers.
 */
using Foundation.Core.BusinessLayer;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetPowerOnDelayFapiCommand : FapiHiCommandBase
    {
        public GetPowerOnDelayFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserControlService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, UserControlService.Version_3_1.ClientInputs.PowerOnDelay);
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

            // The raw scalar keeps its number when cast to the enum, so raw 2 yields member 2. C#
            // does not reject a value that has no named member.
            return (PowerOnDelay) GetFapiScalarValue(fapiData);
        }
    }
}
