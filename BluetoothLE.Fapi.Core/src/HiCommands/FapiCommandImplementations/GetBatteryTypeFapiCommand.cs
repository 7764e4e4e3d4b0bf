/*
 * Reads the battery type from a device as one scalar value. InitFapiRequest resolves the power
 * management service and its battery-type product input, and stores them in the inherited
 * FapiService and FapiEntity properties. It then sets the program slot and workmode and serializes
 * a request with one get entry, whose width is the entity's bit count. Deserialize unpacks the
 * reply, filters it down to its data and returns the scalar unchanged, boxed as object.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiEntityDto = Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto;
using FapiServiceDto = Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiServiceDto;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetBatteryTypeFapiCommand : FapiHiCommandBase
    {
        public GetBatteryTypeFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(PowerManagementService.ServiceId);

            FapiEntity =
                ResolveFapiProductInput(FapiService, PowerManagementService.Version_4_1.ProductInputs.BatteryType);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            FapiData unwrappedFapiData = FilterFapiData(fapiRequest);

            // The number is not mapped to any battery-type enum here, so callers receive the raw
            // value.
            return GetFapiScalarValue(unwrappedFapiData);
        }
    }
}
