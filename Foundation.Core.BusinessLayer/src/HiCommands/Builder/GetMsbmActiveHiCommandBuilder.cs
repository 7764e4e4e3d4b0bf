using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetMsbmActiveHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetMsbmActiveHiCommandBuilder : HiCommandBuilderBase<GetMsbmActiveHiCommandBuilder>
    {
        public GetMsbmActiveHiCommand Build() =>
            HasHearingAids
                ? new GetMsbmActiveHiCommand(Left, Right)
                : new GetMsbmActiveHiCommand(EarSide);
    }
}
