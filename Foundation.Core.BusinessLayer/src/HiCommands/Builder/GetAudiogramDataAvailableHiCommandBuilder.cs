using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetAudiogramDataAvailableHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetAudiogramDataAvailableHiCommandBuilder : HiCommandBuilderBase<GetAudiogramDataAvailableHiCommandBuilder>
    {
        public GetAudiogramDataAvailableHiCommand Build() =>
            HasHearingAids
                ? new GetAudiogramDataAvailableHiCommand(Left, Right)
                : new GetAudiogramDataAvailableHiCommand(EarSide);
    }
}
