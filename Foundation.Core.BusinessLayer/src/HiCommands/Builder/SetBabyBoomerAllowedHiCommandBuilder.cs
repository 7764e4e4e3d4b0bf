using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetBabyBoomerAllowedHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetBabyBoomerAllowedHiCommandBuilder : HiCommandBuilderBase<SetBabyBoomerAllowedHiCommandBuilder>
    {
        private bool _babyBoomerAllowed;

        public SetBabyBoomerAllowedHiCommandBuilder WithBabyBoomerAllowedValue(bool value)
        {
            _babyBoomerAllowed = value;
            return this;
        }

        public SetBabyBoomerAllowedHiCommand Build() =>
            HasHearingAids
                ? new SetBabyBoomerAllowedHiCommand(Left, Right, _babyBoomerAllowed)
                : new SetBabyBoomerAllowedHiCommand(EarSide, _babyBoomerAllowed);
    }
}
