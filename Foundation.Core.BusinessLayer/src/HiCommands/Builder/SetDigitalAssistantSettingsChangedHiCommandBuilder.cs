using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetDigitalAssistantSettingsChangedHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetDigitalAssistantSettingsChangedHiCommandBuilder : HiCommandBuilderBase<SetDigitalAssistantSettingsChangedHiCommandBuilder>
    {
        private bool _settingsChanged;

        public SetDigitalAssistantSettingsChangedHiCommandBuilder SettingsHaveChanged() => WithSettingsChanged(true);

        public SetDigitalAssistantSettingsChangedHiCommandBuilder SettingsHaveNotChanged() => WithSettingsChanged(false);

        public SetDigitalAssistantSettingsChangedHiCommandBuilder WithSettingsChanged(bool value)
        {
            _settingsChanged = value;
            return this;
        }

        public SetDigitalAssistantSettingsChangedHiCommand Build() =>
            HasHearingAids
                ? new SetDigitalAssistantSettingsChangedHiCommand(Left, Right, _settingsChanged)
                : new SetDigitalAssistantSettingsChangedHiCommand(EarSide, _settingsChanged);
    }
}
