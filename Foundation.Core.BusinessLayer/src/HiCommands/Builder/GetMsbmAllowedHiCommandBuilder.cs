using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetMsbmAllowedHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetMsbmAllowedHiCommandBuilder : HiCommandBuilderBase<GetMsbmAllowedHiCommandBuilder>
    {
        public GetMsbmAllowedHiCommand Build() =>
            HasHearingAids
                ? new GetMsbmAllowedHiCommand(Left, Right)
                : new GetMsbmAllowedHiCommand(EarSide);
    }
}
