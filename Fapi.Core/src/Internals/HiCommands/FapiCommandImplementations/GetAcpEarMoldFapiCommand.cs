/*
 * Reads the ear mold setting from the acoustic coupling service in a read-only request and turns
 * the returned value into an ear mold type. InitFapiRequest builds and serializes the request, and
 * Deserialize later reads the answer from the settings viewer. Each method looks up the service
 * version on its own, so they choose the same contract only while that version is unchanged
 * between the two calls.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.AcousticCoupling;
using Fapi.Core.Internals.Extension;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// The branches follow the same rule as the earhook command: major 3 uses 3_0 and any other
    /// major uses 6_0.
    /// </summary>
    internal class GetAcpEarMoldFapiCommand : FapiHiCommandBase
    {
        public GetAcpEarMoldFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Only the Major part is compared, so versions 3.0 and 3.7 both take the 3_0 branch.
            switch (GetAcousticCouplingServiceVersion().Major)
            {
                case 3:
                    return CreateFapiCommunication()
                        .AsReadOnlySetting()
                        .SelectService<Communication_3_0>()
                        .GetAcpEarMold()
                        .SerializeFapiCommunicationRequest();
                // Majors below 3, such as 1 or 2, also land here and are sent with the 6_0
                // contract.
                default:
                    return CreateFapiCommunication()
                        .AsReadOnlySetting()
                        .SelectService<Communication_6_0>()
                        .GetAcpEarMold()
                        .SerializeFapiCommunicationRequest();
            }
        }

        /// <summary>
        /// The viewer contract must match the one used to build the request.
        /// </summary>
        public override object Deserialize()
        {
            switch (GetAcousticCouplingServiceVersion().Major)
            {
                case 3:
                    return GetFapiSettingsViewer()
                        .SelectService<SettingViewer_3_0>()
                        .AcpEarMold
                        .Value
                        .ToEarMoldType();
                // Both branches finish with ToEarMoldType, so callers get the same result type
                // whichever contract answered.
                default:
                    return GetFapiSettingsViewer()
                        .SelectService<SettingViewer_6_0>()
                        .AcpEarMold
                        .Value
                        .ToEarMoldType();
            }
        }
    }
}
