/*
 * Reads the digital-assistant GUID from the digital-assistant service and returns it as a
 * System.Guid boxed as object. The request and the read always use the 1.0 contract types.
 */
using Fapi.Core.Contracts;
using System;
using System.Linq;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.DigitalAssistant;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetDigitalAssistantGuidFapiCommand : FapiHiCommandBase
    {
        public GetDigitalAssistantGuidFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_1_0>()
                .GetDigitalAssistantGuid()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Each element is cast to byte, and the resulting array goes to the Guid(byte[])
            // constructor. That constructor throws ArgumentException unless it gets exactly 16
            // bytes, and it reads the first three groups of the GUID in little-endian order.
            return new Guid(GetFapiSettingsViewer()
                .SelectService<SettingViewer_1_0>()
                .DigitalAssistantGuid.GetElements().Select(x => (byte) x).ToArray());
        }
    }
}
