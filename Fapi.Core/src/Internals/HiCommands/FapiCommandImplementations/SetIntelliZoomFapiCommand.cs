/*
 * Builds a permanent-setting request that sets the IntelliZoom value through version 3.0 of the
 * communication service. It returns the error code from the 3.0 settings viewer.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures;
using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetIntelliZoomFapiCommand : FapiHiCommandBase
    {
        private readonly int _intelliZoom;

        public SetIntelliZoomFapiCommand(Foundation.Core.BusinessLayer.IntelliZoom iZoom, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // Kept as its numeric value and later cast to CommandInput_IntelliZoomValueStep_3_0,
            // so the two enums must agree value for value. No range check is made.
            _intelliZoom = (int)iZoom;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_3_0>()
                .SendSetIntelliZoom1DCommand((CommandInput_IntelliZoomValueStep_3_0)_intelliZoom)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().SetIntelliZoom1D.ErrorCode.GetValueOrDefault();
        }
    }
}
