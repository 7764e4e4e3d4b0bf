/*
 * Builds a permanent-setting request that sets the Natural Focus strength preset through version
 * 2.1 of the Natural Focus communication service. It reads back the preset's ID from the 2.1
 * settings viewer.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.NaturalFocus;
using static FapiAccessLayer.ProductFapiService.NaturalFocus;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetNaturalFocusStrengthPresetFapiCommand : FapiHiCommandBase
    {
        private readonly int _naturalFocusStrengthPreset;

        public SetNaturalFocusStrengthPresetFapiCommand(NaturalFocusStrengthPreset naturalFocusStrengthPreset, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // The step index is one below the preset's numeric value, so a preset valued 1 is sent
            // as step 0.
            _naturalFocusStrengthPreset = (int)naturalFocusStrengthPreset - 1;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_2_1>()
                .SetNaturalFocusStrengthPreset((NaturalFocusStrengthPresetStep_2_1)_naturalFocusStrengthPreset)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Returns the preset setting's ID rather than an error code.
            return GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().NaturalFocusStrengthPreset.Value.ID;
        }
    }
}
