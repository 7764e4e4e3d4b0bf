using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetBabyBoomerEnabledHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetBabyBoomerEnabledHiCommandBuilder : HiCommandBuilderBase<SetBabyBoomerEnabledHiCommandBuilder>
    {
        private BabyBoomerMode _babyBoomerMode;

        public SetBabyBoomerEnabledHiCommandBuilder WithBabyBoomerEnableValue(BabyBoomerMode value)
        {
            _babyBoomerMode = value;
            return this;
        }

        public SetBabyBoomerEnabledHiCommand Build() =>
            HasHearingAids
                ? new SetBabyBoomerEnabledHiCommand(Left, Right, _babyBoomerMode)
                : new SetBabyBoomerEnabledHiCommand(EarSide, _babyBoomerMode);
    }
}
