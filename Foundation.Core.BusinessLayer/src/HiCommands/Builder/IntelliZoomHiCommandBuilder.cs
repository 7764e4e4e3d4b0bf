using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="IntelliZoomHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class IntelliZoomHiCommandBuilder : HiCommandBuilderBase<IntelliZoomHiCommandBuilder>
    {
        private IntelliZoom _intelliZoomPosition;

        public IntelliZoomHiCommandBuilder WithIntelliZoomValue(IntelliZoom value)
        {
            _intelliZoomPosition = value;
            return this;
        }

        public IntelliZoomHiCommand Build() =>
            HasHearingAids
                ? new IntelliZoomHiCommand(Left, Right, _intelliZoomPosition)
                : new IntelliZoomHiCommand(EarSide, _intelliZoomPosition);
    }
}
