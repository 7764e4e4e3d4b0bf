using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SetMsbmOffHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SetMsbmOffHiCommandBuilder : HiCommandBuilderBase<SetMsbmOffHiCommandBuilder>
    {
        public SetMsbmOffHiCommand Build() =>
            HasHearingAids
                ? new SetMsbmOffHiCommand(Left, Right)
                : new SetMsbmOffHiCommand(EarSide);
    }
}
