using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetNaturalFocusStrengthPresetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetNaturalFocusStrengthPresetHiCommandBuilder : HiCommandBuilderBase<SetNaturalFocusStrengthPresetHiCommandBuilder>
    {
        private NaturalFocusStrengthPreset _naturalFocusPreset;

        public SetNaturalFocusStrengthPresetHiCommandBuilder WithNaturalFocus(NaturalFocusStrengthPreset value)
        {
            _naturalFocusPreset = value;
            return this;
        }

        public SetNaturalFocusStrengthPresetHiCommand Build() =>
            HasHearingAids
                ? new SetNaturalFocusStrengthPresetHiCommand(Left, Right, _naturalFocusPreset)
                : new SetNaturalFocusStrengthPresetHiCommand(EarSide, _naturalFocusPreset);
    }
}
