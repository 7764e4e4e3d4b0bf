/*
 * Reads the own-voice-detection strength from the OwnVoiceDetection service at contract 3.0, with
 * no version check. InitFapiRequest builds the read-only request, and Deserialize reads the value
 * from the matching 3.0 viewer and maps it with the ToOvdStrength extension before returning it as
 * object.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Internals.Extension;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetOvdStrengthFapiCommand : FapiHiCommandBase
    {
        public GetOvdStrengthFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.OwnVoiceDetection.Communication_3_0>().
                GetOvdStrength().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.OwnVoiceDetection.SettingViewer_3_0>().
                OvdStrength.Value.ToOvdStrength();
        }
    }
}
