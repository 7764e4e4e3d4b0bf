/*
 * Reads the MaskModeAvailable setting from the BabyBoomer service at contract 3.0, with no version
 * check. The request passes argument 0, and Deserialize reads GetValueInProgram(0) from the 3.0
 * viewer and returns it converted with ToBool. Keep the two zeros in step.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetMaskModeSupportedFapiCommand : FapiHiCommandBase
    {
        public GetMaskModeSupportedFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.BabyBoomer.Communication_3_0>().
                GetMaskModeAvailable(0).
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.BabyBoomer.SettingViewer_3_0>().
                MaskModeAvailable.GetValueInProgram(0).ToBool();
        }
    }
}
