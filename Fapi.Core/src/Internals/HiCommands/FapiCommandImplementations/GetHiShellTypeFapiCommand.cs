/*
 * Reads the instrument's shell type from the GeneralHearingInstrumentDescription service at
 * contract 3.1, with no version check. InitFapiRequest builds the read-only request. Deserialize
 * reads the shell type from the matching 3.1 viewer and converts it with the ToShellType extension
 * before returning it as object.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetHiShellTypeFapiCommand : FapiHiCommandBase
    {
        public GetHiShellTypeFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.GeneralHearingInstrumentDescription.Communication_3_1>().
                GetShellType().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.GeneralHearingInstrumentDescription.SettingViewer_3_1>().
                ShellType.Value.ToShellType();
        }
    }
}
