/*
 * Reads the NaturalFocusAvailable flag from the NaturalFocus service at contract 2.1, with no
 * version check. InitFapiRequest builds the read-only request, and Deserialize reads the flag from
 * the matching 2.1 viewer and returns it as a boxed bool converted with ToBool.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetNaturalFocusAvailableFapiCommand : FapiHiCommandBase
    {
        public GetNaturalFocusAvailableFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.NaturalFocus.Communication_2_1>().
                GetNaturalFocusAvailable().
                SerializeFapiCommunicationRequest();

        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.NaturalFocus.SettingViewer_2_1>().
                NaturalFocusAvailable.Value.ToBool();
        }
    }
}
