using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetDigitalAssistantGuidHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetDigitalAssistantGuidHiCommandBuilder : HiCommandBuilderBase<GetDigitalAssistantGuidHiCommandBuilder>
    {
        public GetDigitalAssistantGuidHiCommand Build() =>
            HasHearingAids
                ? new GetDigitalAssistantGuidHiCommand(Left, Right)
                : new GetDigitalAssistantGuidHiCommand(EarSide);
    }
}
