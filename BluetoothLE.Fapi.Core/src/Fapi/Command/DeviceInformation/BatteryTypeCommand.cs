/*
 * Reads the battery type from the device as one realtime scalar and returns it as a BatteryType.
 * InitFapiRequest resolves the service and the entity first, because the slot builder reads their
 * ids and bit width. Deserialize then reduces the response to its filtered data and casts the
 * scalar.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class BatteryTypeCommand: FapiBleCommandBase<BatteryType>
    {
        protected override FapiRequest InitFapiRequest()
        {
            // get the required service
            FapiService = ResolveFapiService(24);

            // build the slot
            FapiEntity = ResolveFapiProductInput(FapiService, "BatteryType");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }

        public override BatteryType Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // The cast does not check the value, so a number that no BatteryType member names
            // still comes back as that number.
            return (BatteryType) GetFapiScalarValue(fapiData);
        }
    }
}
