/*
 * Asks the device, through the 5.1 ClassBasedFrequencyShaping layout, whether the individual
 * preset is active, and returns the answer as a bool.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

    using global::Fapi.Core.Contracts;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetCbfsIndividualPresetActiveFapiCommand : FapiHiCommandBase
    {
        public GetCbfsIndividualPresetActiveFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_1>().GetCbfsIndividualPresetActive().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The stored value is read through Value and turned into a bool by ToBool.
            return this.GetFapiSettingsViewer().SelectService<SettingViewer_5_1>().CbfsIndividualPresetActive.Value.ToBool();
        }
    }
}
