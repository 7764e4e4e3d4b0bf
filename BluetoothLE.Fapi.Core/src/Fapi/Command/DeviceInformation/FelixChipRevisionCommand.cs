/*
 * Reads the chip revision from a client status output in service 2 and turns it into a letter. The
 * request is a single get of that entity at its declared bit width. Deserialize filters the
 * response by the FapiEntity stored during the request, so InitFapiRequest must run first.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Get Felix Chip Revision as FAPI casted ASCII value.
    /// </summary>
    public class FelixChipRevisionCommand : FapiBleCommandBase<char>
    {
        #region Overrides of FapiBleCommandBase<char>

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "FelixChipRevision");

            // Address
            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            var fapiSlot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
                                                .WithGetOutput(FapiEntity.Id)
                                                .WithScalar((uint)FapiEntity.NumberOfBits)
                                                .Done();

            // Request
            var dapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(dapiExchange);
        }

        public override char Deserialize()
        {
            // Response
            var request = DeserializeBase();
            var fapiData = FilterFapiData(request);
            var value = GetFapiScalarValue(fapiData);
            // The raw number is shifted into the ASCII range by adding 64. For example, 1 becomes
            // 65, which is 'A', and 2 becomes 'B'. A raw 0 gives '@'.
            var asciiValue = (char)(value + 64);
            return asciiValue;
        }

        #endregion
    }
}
