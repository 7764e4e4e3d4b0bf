/*
 * Asks the device, through a read-only setting request, whether its digital assistant settings
 * have changed, and returns the answer as a bool. InitFapiRequest builds the request and
 * Deserialize reads the value back through the settings viewer.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.DigitalAssistant;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetDigitalAssistantSettingsChangedFapiCommand : FapiHiCommandBase
    {
        public GetDigitalAssistantSettingsChangedFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The chain selects version 1_0 of the communication service, matching the
            // SettingViewer_1_0 that Deserialize reads from.
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_1_0>().GetDigitalAssistantSettingsChanged().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The stored value goes through ToBool, so callers receive a boxed bool rather than
            // the raw setting value.
            return GetFapiSettingsViewer().SelectService<SettingViewer_1_0>().DigitalAssistantSettingsChanged.Value.ToBool();
        }
    }
}
