using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetIntelliZoomAvailabilityHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetIntelliZoomAvailabilityHiCommandBuilder : HiCommandBuilderBase<GetIntelliZoomAvailabilityHiCommandBuilder>
    {
        public GetIntelliZoomAvailabilityHiCommand Build() =>
            HasHearingAids
                ? new GetIntelliZoomAvailabilityHiCommand(Left, Right)
                : new GetIntelliZoomAvailabilityHiCommand(EarSide);
    }
}
