/*
 * Writes the digital assistant settings-changed flag as a permanent 1.0-contract setting. It
 * returns the error code reported for that setting, or 0 when none is present.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.DigitalAssistant;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetDigitalAssistantSettingsChangedFapiCommand : FapiHiCommandBase
    {
        private readonly bool _settingsChanged;

        public SetDigitalAssistantSettingsChangedFapiCommand(bool settingsChanged, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _settingsChanged = settingsChanged;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The bool becomes an on/off step through an explicit conversion that
            // OnOffLowercaseStep must define, since C# has no built-in cast from bool.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_1_0>()
                .SetDigitalAssistantSettingsChanged((OnOffLowercaseStep)_settingsChanged)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_1_0>()
                .DigitalAssistantSettingsChanged.ErrorCode.GetValueOrDefault();
        }
    }
}
