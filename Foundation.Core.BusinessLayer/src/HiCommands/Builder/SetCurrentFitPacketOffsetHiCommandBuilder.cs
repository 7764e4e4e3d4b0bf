using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetCurrentFitPacketOffsetHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetCurrentFitPacketOffsetHiCommandBuilder : HiCommandBuilderBase<SetCurrentFitPacketOffsetHiCommandBuilder>
    {
        private uint _offset;

        public SetCurrentFitPacketOffsetHiCommandBuilder WithOffset(uint value)
        {
            _offset = value;
            return this;
        }

        public SetCurrentFitPacketOffsetHiCommand Build() =>
            HasHearingAids
                ? new SetCurrentFitPacketOffsetHiCommand(Left, Right, _offset)
                : new SetCurrentFitPacketOffsetHiCommand(EarSide, _offset);
    }
}
