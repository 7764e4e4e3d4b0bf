using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SlnfHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SlnfHiCommandBuilder : HiCommandBuilderBase<SlnfHiCommandBuilder>
    {
        private EnumSlnfState _sideLookNarrowFocusSide;

        public SlnfHiCommandBuilder WithSlnfValue(EnumSlnfState value)
        {
            _sideLookNarrowFocusSide = value;
            return this;
        }

        public SlnfHiCommand Build() =>
            HasHearingAids
                ? new SlnfHiCommand(Left, Right, _sideLookNarrowFocusSide)
                : new SlnfHiCommand(EarSide, _sideLookNarrowFocusSide);
    }
}
