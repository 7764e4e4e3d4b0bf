/*
 * Reads the battery indicator interval setting from the device. InitFapiRequest resolves service
 * 18 and its client input IndicatorBatteryInterval, stores slot 15 and Get work mode on the base
 * class, then serializes a slot that asks for a scalar of the entity's bit width. Deserialize
 * takes that scalar from the filtered response.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    /// <summary>
    /// Command used to get the battery indicator interval
    /// </summary>
    public class GetBatteryIndicatorIntervalCommand : FapiBleCommandBase<IndicatorBatteryInterval>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(18);
            FapiEntity = ResolveFapiClientInput(FapiService, "IndicatorBatteryInterval");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Get;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override IndicatorBatteryInterval Deserialize()
        {
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            // The raw scalar is narrowed to int and then cast to the enum. C# does not check enum
            // casts, so a number with no matching member is returned as is.
            return ((IndicatorBatteryInterval)(int)GetFapiScalarValue(slotToCheck));
        }
    }
}
