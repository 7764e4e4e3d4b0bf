/*
 * Reads the device's system operation time through the 4.0 configuration contract, with no version
 * check. InitFapiRequest asks read-only for this one item, and Deserialize reads it back from the
 * matching 4.0 settings viewer.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.FwSystemConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetSystemOperationTimeFapiCommand : FapiHiCommandBase
    {
        public GetSystemOperationTimeFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }


        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_4_0>()
                .GetSystemOperationTime().SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            // The value is cast to uint and returned boxed as object, so callers have to unbox it
            // as uint.
            return (uint)GetFapiSettingsViewer().SelectService<SettingViewer_4_0>().SystemOperationTime.Value;
        }
    }
}
