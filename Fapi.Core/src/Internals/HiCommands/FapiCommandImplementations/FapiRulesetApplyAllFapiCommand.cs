/*
 * Sends the FAPI ruleset apply-all command through service 4.0, marked as a permanent setting.
 * Deserialize returns that entry's error code as the command's result, rather than a setting
 * value.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.FwSystemConfiguration;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class FapiRulesetApplyAllFapiCommand : FapiHiCommandBase
    {
        public FapiRulesetApplyAllFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {

        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_4_0>()
                    .SendFapiRulesetApplyAllCommand()
                    .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_4_0>()
                .FapiRulesetApplyAll
                .ErrorCode;
        }
    }
}
