/*
 * Reads the firmware major number from a client status output in service 2 as an int.
 * InitFapiRequest stores the resolved entity in FapiEntity and sends one get slot sized by its bit
 * width. Deserialize filters the response by that stored entity, so it only works after the
 * request has been built.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Get Firmware Major Version
    /// </summary>
    public class FirmwareMajorVersionCommand : FapiBleCommandBase<int>
    {
        #region Overrides of FapiBleCommandBase<int>

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "FirmwareVersionMajor");

            // Address
            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            // The scalar width follows the entity's NumberOfBits from the service description.
            var fapiSlot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
                                                .WithGetOutput(FapiEntity.Id)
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
            // The unsigned scalar is cast directly to int.
            return (int)GetFapiScalarValue(fapiData);
        }

        #endregion
    }
}
