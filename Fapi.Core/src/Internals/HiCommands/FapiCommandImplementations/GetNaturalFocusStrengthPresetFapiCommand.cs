/*
 * Reads the natural focus strength preset from the NaturalFocus service at contract 2.1, with no
 * version check. InitFapiRequest builds the read-only request. Deserialize reads the value from
 * the matching 2.1 viewer and maps it with the ToNaturalFocusStrengthPreset extension before
 * returning it as object.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetNaturalFocusStrengthPresetFapiCommand : FapiHiCommandBase
    {
        public GetNaturalFocusStrengthPresetFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().
                AsReadOnlySetting().
                SelectService<ProductFapiService.NaturalFocus.Communication_2_1>().
                GetNaturalFocusStrengthPreset().
                SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().
                SelectService<ProductFapiService.NaturalFocus.SettingViewer_2_1>().
                NaturalFocusStrengthPreset.Value.ToNaturalFocusStrengthPreset();
        }
    }
}
