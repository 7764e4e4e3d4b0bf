/*
 * Reads the HiDbVersion number from service 2 as an int. InitFapiRequest stores the resolved
 * entity in FapiEntity and builds a single get slot sized by its bit width. Deserialize filters
 * the parsed response by that stored entity and casts the scalar to int. A new request must
 * therefore be built before each Deserialize.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Get Hi DB Version
    /// </summary>
    public class HiDbVersionCommand : FapiBleCommandBase<int>
    {
        #region Overrides of FapiBleCommandBase<int>

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            // Resolved as a client input and requested with WithGetClientInput, as
            // FittingTypeCommand does for its client input.
            FapiEntity = ResolveFapiClientInput(FapiService, "HiDbVersion");

            // Address
            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            // Only the get method differs from the output-based commands; the scalar width still
            // comes from the entity's NumberOfBits.
            var fapiSlot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
                                                .WithGetClientInput(FapiEntity.Id)
                                                .WithScalar((uint)FapiEntity.NumberOfBits)
                                                .Done();

            // Request
            var dapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(dapiExchange);
        }

        public override int Deserialize()
        {
            // Response
            var request = DeserializeBase();
            var fapiData = FilterFapiData(request);
            return (int)GetFapiScalarValue(fapiData);
        }

        #endregion
    }
}
