/*
 * Asks the device, through the 5.1 ClassBasedFrequencyShaping layout, whether the feature is
 * enabled, and returns the answer as a bool.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

    using global::Fapi.Core.Contracts;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetCbfsEnableFapiCommand : FapiHiCommandBase
    {
        public GetCbfsEnableFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_1>().GetCbfsEnable().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The value is read with GetValueInProgram, not Value as in the preset-active command,
            // and then converted with ToBool.
            return this.GetFapiSettingsViewer().SelectService<SettingViewer_5_1>().CbfsEnable.GetValueInProgram().ToBool();
        }
    }
}
