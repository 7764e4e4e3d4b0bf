/*
 * Reads the receiver type preset through contract 2.1 with no version check. The step value is
 * converted by the ToReceiverTypePreset extension into the business-layer value that is returned.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.AutomaticReceiverDetection;
using Fapi.Core.Internals.Extension;
using Foundation.Core.BusinessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetReceiverTypePresetFapiCommand : Contracts.FapiHiCommandBase
    {
        #region Constructor
        public GetReceiverTypePresetFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback) { }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_1>()
                .GetReceiverTypePreset().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();
            // The step-to-preset mapping lives entirely in the extension, so new preset steps have
            // to be handled there.
            return settingViewer.ReceiverTypePreset.Value.ToReceiverTypePreset();
        }
    }
}
