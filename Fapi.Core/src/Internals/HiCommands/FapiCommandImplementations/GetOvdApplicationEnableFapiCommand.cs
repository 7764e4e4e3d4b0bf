/*
 * Reads the OvdApplicationEnable setting from the OwnVoiceDetection service at contract 3.0, with
 * no version check. The request passes argument 0, and Deserialize reads GetValueInProgram(0) and
 * returns it converted with ToBool. The constructor, declared after the methods, only forwards the
 * callback to the base.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetOvdApplicationEnableFapiCommand : FapiHiCommandBase
    {
        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.OwnVoiceDetection.Communication_3_0>().
                GetOvdApplicationEnable(0).
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.OwnVoiceDetection.SettingViewer_3_0>().
                OvdApplicationEnable.GetValueInProgram(0).ToBool();
        }

        public GetOvdApplicationEnableFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }
    }
}
