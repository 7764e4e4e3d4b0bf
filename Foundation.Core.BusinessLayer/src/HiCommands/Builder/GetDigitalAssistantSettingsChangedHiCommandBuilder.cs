using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetDigitalAssistantSettingsChangedHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetDigitalAssistantSettingsChangedHiCommandBuilder : HiCommandBuilderBase<GetDigitalAssistantSettingsChangedHiCommandBuilder>
    {
        public GetDigitalAssistantSettingsChangedHiCommand Build() =>
            HasHearingAids
                ? new GetDigitalAssistantSettingsChangedHiCommand(Left, Right)
                : new GetDigitalAssistantSettingsChangedHiCommand(EarSide);
    }
}
