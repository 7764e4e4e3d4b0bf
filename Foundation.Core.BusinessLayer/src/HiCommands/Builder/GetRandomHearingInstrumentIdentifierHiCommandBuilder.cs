using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetRandomHearingInstrumentIdentifierHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetRandomHearingInstrumentIdentifierHiCommandBuilder : HiCommandBuilderBase<GetRandomHearingInstrumentIdentifierHiCommandBuilder>
    {
        public GetRandomHearingInstrumentIdentifierHiCommand Build() =>
            HasHearingAids
                ? new GetRandomHearingInstrumentIdentifierHiCommand(Left, Right)
                : new GetRandomHearingInstrumentIdentifierHiCommand(EarSide);
    }
}
