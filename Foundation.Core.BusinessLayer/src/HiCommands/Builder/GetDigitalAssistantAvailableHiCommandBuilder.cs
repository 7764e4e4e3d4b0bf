using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetDigitalAssistantAvailableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetDigitalAssistantAvailableHiCommandBuilder : HiCommandBuilderBase<GetDigitalAssistantAvailableHiCommandBuilder>
    {
        public GetDigitalAssistantAvailableHiCommand Build() =>
            HasHearingAids
                ? new GetDigitalAssistantAvailableHiCommand(Left, Right)
                : new GetDigitalAssistantAvailableHiCommand(EarSide);
    }
}
