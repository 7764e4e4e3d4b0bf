/*
 * Reads the brand identifier from the device and returns it as an EnumBrand. The request names a
 * fixed service number and the client input entity "BrandIdentifier" for the program actually in
 * use. It asks for a scalar as wide as that entity's bit count.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class BrandIdentifierCommand : FapiBleCommandBase<EnumBrand>
    {
        protected override FapiRequest InitFapiRequest()
        {
            // get the required service
            FapiService = ResolveFapiService(15);

            // build the slot
            FapiEntity = ResolveFapiClientInput(FapiService, "BrandIdentifier");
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

        public override EnumBrand Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // Casting to the enum keeps any number the device sends, even one that no EnumBrand
            // member names.
            return (EnumBrand)GetFapiScalarValue(fapiData);
        }
    }
}
