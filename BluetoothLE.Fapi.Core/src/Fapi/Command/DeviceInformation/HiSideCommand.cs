/*
 * Reads the IdentifiedSystemSide client status output from service 0 and maps its raw number to an
 * EnumEarSide. The request is one get slot at the entity's bit width. Deserialize filters the
 * response by the FapiEntity stored during the request, then passes the scalar to ResolveEarSide.
 * InitFapiRequest must run first.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Identified which System Side Hi is working
    /// </summary>
    public class HiSideCommand : FapiBleCommandBase<EnumEarSide>
    {
        #region Overrides of FapiBleCommandBase<EnumEarSide>

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(0);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "IdentifiedSystemSide");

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

        public override EnumEarSide Deserialize()
        {
            // Response
            var request = DeserializeBase();
            var fapiData = FilterFapiData(request);
            // The raw value stays unsigned so it can go straight to ResolveEarSide.
            var value = GetFapiScalarValue(fapiData);
            return ResolveEarSide(value);
        }

        #endregion

        /// <summary>
        /// Maps the raw number to a side. Only 0 and 1 are recognised: 0 gives Left and 1 gives
        /// Right.
        /// </summary>
        private EnumEarSide ResolveEarSide(uint answer)
        {
            // Unknown is the starting value, so any value the switch does not match is returned as
            // Unknown. For example, 2 gives Unknown.
            var side = EnumEarSide.Unknown;

            switch (answer)
            {
                case 0:
                    side = EnumEarSide.Left;
                    break;
                case 1:
                    side = EnumEarSide.Right;
                    break;
            }

            return side;
        }
    }
}
