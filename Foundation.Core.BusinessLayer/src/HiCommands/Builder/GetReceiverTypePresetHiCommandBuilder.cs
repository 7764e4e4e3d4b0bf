using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetReceiverTypePresetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetReceiverTypePresetHiCommandBuilder : HiCommandBuilderBase<GetReceiverTypePresetHiCommandBuilder>
    {
        public GetReceiverTypePresetHiCommand Build() =>
            HasHearingAids
                ? new GetReceiverTypePresetHiCommand(Left, Right)
                : new GetReceiverTypePresetHiCommand(EarSide);
    }
}
