/*
 * Reads the RfDeviceNameString client input from service 38 and returns it as a string. The
 * request asks for a vector rather than a scalar. Deserialize turns each nonzero element into a
 * character, using the FapiEntity stored during the request, so the request must be built first.
 */
using System.Text;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Get RF Device Name as string (vector must be converted to char)
    /// </summary>
    public class GetDeviceNameCommand : FapiBleCommandBase<string>
    {
        #region Overrides of FapiBleCommandBase<string>

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(38);
            FapiEntity = ResolveFapiClientInput(FapiService, "RfDeviceNameString");

            // Address
            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            var fapiSlot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
                                                .WithGetClientInput(FapiEntity.Id)
                                                .WithVector(22, (uint)FapiEntity.NumberOfBits)
                                                .Done();

            // Request
            var dapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(dapiExchange);
        }

        public override string Deserialize()
        {
            // Response
            var request = DeserializeBase();
            var fapiData = FilterFapiData(request);

            // The vector's elements are converted one by one.
            var tmp = GetFapiVectorValue(fapiData);
            var sb = new StringBuilder();
            foreach (var value in tmp)
            {
                // Zero elements are dropped wherever they occur, not only at the end. For example,
                // [72, 105, 0, 0] gives "Hi", and [65, 0, 66] gives "AB".
                if (value != 0)
                {
                    // Each element is cast directly to a UTF-16 char; no text encoding is applied.
                    var x = (char)value;
                    sb.Append(x);
                }
            }
            return sb.ToString();
        }

        #endregion
    }
}
