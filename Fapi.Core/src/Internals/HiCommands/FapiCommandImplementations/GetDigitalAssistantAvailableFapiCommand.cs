/*
 * Asks the digital-assistant service whether a digital assistant is available and returns the
 * answer as a boxed bool. The request and the read always use the 1.0 contract types, with no
 * version check.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.DigitalAssistant;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetDigitalAssistantAvailableFapiCommand : FapiHiCommandBase
    {
        public GetDigitalAssistantAvailableFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_1_0>()
                .GetDigitalAssistantAvailable()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The item's value is cast to BoolStep and converted with ToBool, so the caller
            // receives a bool, not the raw step value.
            return ((BoolStep) GetFapiSettingsViewer()
                .SelectService<SettingViewer_1_0>()
                .DigitalAssistantAvailable.Value).ToBool();
        }
    }
}
