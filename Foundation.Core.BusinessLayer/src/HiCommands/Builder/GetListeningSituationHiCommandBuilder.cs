using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="GetListeningSituationHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class GetListeningSituationHiCommandBuilder : HiCommandBuilderBase<GetListeningSituationHiCommandBuilder>
    {
        private Program _program;

        public GetListeningSituationHiCommandBuilder ForProgram(Program value)
        {
            _program = value;
            return this;
        }

        public GetListeningSituationHiCommand Build() =>
            HasHearingAids
                ? new GetListeningSituationHiCommand(Left, Right, _program)
                : new GetListeningSituationHiCommand(EarSide, _program);
    }
}
