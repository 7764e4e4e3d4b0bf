using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetBrandIdentifierHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetBrandIdentifierHiCommandBuilder : HiCommandBuilderBase<GetBrandIdentifierHiCommandBuilder>
    {
        public GetBrandIdentifierHiCommand Build() =>
            HasHearingAids
                ? new GetBrandIdentifierHiCommand(Left, Right)
                : new GetBrandIdentifierHiCommand(EarSide);
    }
}
