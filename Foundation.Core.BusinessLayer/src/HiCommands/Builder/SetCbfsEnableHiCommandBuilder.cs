using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetCbfsEnableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetCbfsEnableHiCommandBuilder : HiCommandBuilderBase<SetCbfsEnableHiCommandBuilder>
    {
        private bool _enabledState;

        public SetCbfsEnableHiCommandBuilder Enable() => WithEnabledState(true);

        public SetCbfsEnableHiCommandBuilder Disable() => WithEnabledState(false);

        public SetCbfsEnableHiCommandBuilder WithEnabledState(bool value)
        {
            _enabledState = value;
            return this;
        }

        public SetCbfsEnableHiCommand Build() =>
            HasHearingAids
                ? new SetCbfsEnableHiCommand(Left, Right, _enabledState)
                : new SetCbfsEnableHiCommand(EarSide, _enabledState);
    }
}
