/*
 * Reads the acoustic coupling earhook setting as a read-only value and maps the raw number through
 * ToAcpEarhookType. The service's major version picks the contract: major 3 uses the 3.0 types,
 * and every other major uses the 6.0 types.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.AcousticCoupling;
using Fapi.Core.Internals.Extension;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetAcpEarhookFapiCommand : FapiHiCommandBase
    {
        public GetAcpEarhookFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Deserialize repeats this switch, so the reply is read through the viewer of the same
            // version the request was built with; e.g. major 4 or 7 both go to 6.0.
            switch (GetAcousticCouplingServiceVersion().Major)
            {
                case 3:
                    return CreateFapiCommunication()
                        .AsReadOnlySetting()
                        .SelectService<Communication_3_0>()
                        .GetAcpEarhook()
                        .SerializeFapiCommunicationRequest();
                default:
                    return CreateFapiCommunication()
                        .AsReadOnlySetting()
                        .SelectService<Communication_6_0>()
                        .GetAcpEarhook()
                        .SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            // Must stay in step with the switch in InitFapiRequest.
            switch (GetAcousticCouplingServiceVersion().Major)
            {
                case 3:
                    return GetFapiSettingsViewer()
                        .SelectService<SettingViewer_3_0>()
                        .AcpEarhook
                        .Value
                        .ToAcpEarhookType();
                default:
                    return GetFapiSettingsViewer()
                        .SelectService<SettingViewer_6_0>()
                        .AcpEarhook
                        .Value
                        .ToAcpEarhookType();
            }
        }
    }
}
