using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetAudiogramAcHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetAudiogramAcHiCommandBuilder : HiCommandBuilderBase<GetAudiogramAcHiCommandBuilder>
    {
        public GetAudiogramAcHiCommand Build() =>
            HasHearingAids
                ? new GetAudiogramAcHiCommand(Left, Right)
                : new GetAudiogramAcHiCommand(EarSide);
    }
}
