using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetMsbmDirectionHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetMsbmDirectionHiCommandBuilder : HiCommandBuilderBase<SetMsbmDirectionHiCommandBuilder>
    {
        private int _direction;

        public SetMsbmDirectionHiCommandBuilder WithDirection(int value)
        {
            _direction = value;
            return this;
        }

        public SetMsbmDirectionHiCommand Build() =>
            HasHearingAids
                ? new SetMsbmDirectionHiCommand(Left, Right, _direction)
                : new SetMsbmDirectionHiCommand(EarSide, _direction);
    }
}
