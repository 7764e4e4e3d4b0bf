/*
 * Reads the FittingType client input from service 16 and reports it as a bool. The request uses
 * WithGetClientInput with the entity's bit width. Deserialize filters the response by the
 * FapiEntity stored during the request, so InitFapiRequest must run first.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Fitting Type: IOS=0, Android=1. Hi->Fit: IOS=2, Android=3
    /// </summary>
    public class FittingTypeCommand : FapiBleCommandBase<bool>
    {
        #region Overrides of FapiBleCommandBase<bool>

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(16);
            // This entity is resolved as a client input, not an output, which is why the slot
            // below uses WithGetClientInput.
            FapiEntity = ResolveFapiClientInput(FapiService, "FittingType");

            // Address
            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            var fapiSlot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
                                                .WithGetClientInput(FapiEntity.Id)
                                                .WithScalar((uint)FapiEntity.NumberOfBits)
                                                .Done();

            // Request
            var dapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(dapiExchange);
        }

        public override bool Deserialize()
        {
            // Response
            var request = DeserializeBase();
            var fapiData = FilterFapiData(request);
            // Any nonzero raw value maps to true. For example, 0 gives false, while 1, 2 and 3 all
            // give true.
            return (GetFapiScalarValue(fapiData) != 0);
        }

        #endregion
    }
}
