using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetMsbmDirectionHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetMsbmDirectionHiCommandBuilder : HiCommandBuilderBase<GetMsbmDirectionHiCommandBuilder>
    {
        public GetMsbmDirectionHiCommand Build() =>
            HasHearingAids
                ? new GetMsbmDirectionHiCommand(Left, Right)
                : new GetMsbmDirectionHiCommand(EarSide);
    }
}
