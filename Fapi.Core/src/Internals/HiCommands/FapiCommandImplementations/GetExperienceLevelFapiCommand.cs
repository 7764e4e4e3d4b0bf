/*
 * Reads the device's experience level through a read-only setting request on version 5_0 of the
 * fitting parameter service. InitFapiRequest builds the request and Deserialize converts the value
 * the settings viewer holds.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.FittingParameters;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetExperienceLevelFapiCommand : FapiHiCommandBase
    {
        public GetExperienceLevelFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The service version selected here must match the SettingViewer_5_0 that Deserialize
            // uses.
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_0>().GetExperienceLevel().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // ToExperienceLevel comes from the Fapi.Core.Internals.Extension namespace imported
            // above.
            return GetFapiSettingsViewer().SelectService<SettingViewer_5_0>().ExperienceLevel.Value.ToExperienceLevel();
        }
    }
}
