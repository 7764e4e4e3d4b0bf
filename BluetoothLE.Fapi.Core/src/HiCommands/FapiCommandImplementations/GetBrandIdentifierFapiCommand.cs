/*
 * Requests the brand identifier client input from the firmware system configuration service and
 * returns it as an EnumBrand. InitFapiRequest stores the service and entity in inherited state and
 * serializes a one-entry get slot. Deserialize decodes the answer, filters it for that stored
 * entity and casts the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Configuration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the brand identifier and returns it cast to EnumBrand.
    /// </summary>
    public class GetBrandIdentifierFapiCommand : FapiHiCommandBase
    {
        public GetBrandIdentifierFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(FwSystemConfigurationService.ServiceId);

            FapiEntity =
                ResolveFapiClientInput(FapiService, FwSystemConfigurationService.Version_4_0.ClientInputs.BrandIdentifier);

            // Permanent-or-better instance with active-or-better mode, the same pair that the gain
            // limit and CBFS enable reads use.
            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            // The scalar width comes from the entity's NumberOfBits, cast to uint for WithScalar.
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
            // DeserializeBase decodes the raw answer into a FapiRequest before the entity filter
            // can run.
            FapiRequest fapiRequest = DeserializeBase();

            FapiData unwrappedFapiData = FilterFapiData(fapiRequest);

            // The cast is unchecked, so a raw value with no matching EnumBrand member still comes
            // back as that number.
            return (EnumBrand) GetFapiScalarValue(unwrappedFapiData);
        }
    }
}
