/*
 * Reads the OvdTrainingSuccessful flag from the OwnVoiceDetection service at contract 3.0, with no
 * version check. InitFapiRequest builds the read-only request, and Deserialize reads the flag from
 * the matching 3.0 viewer and returns it as a boxed bool converted with ToBool.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetOvdTrainingSuccessfulFapiCommand : FapiHiCommandBase
    {
        public GetOvdTrainingSuccessfulFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.OwnVoiceDetection.Communication_3_0>().
                GetOvdTrainingSuccessful().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.OwnVoiceDetection.SettingViewer_3_0>().
                OvdTrainingSuccessful.Value.ToBool();
        }
    }
}
