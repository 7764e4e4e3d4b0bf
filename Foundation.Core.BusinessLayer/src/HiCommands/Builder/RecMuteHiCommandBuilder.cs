using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="RecMuteHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class RecMuteHiCommandBuilder : HiCommandBuilderBase<RecMuteHiCommandBuilder>
    {
        private bool _receiverMuteState;

        public RecMuteHiCommandBuilder WithRecMuteValue(bool value)
        {
            _receiverMuteState = value;
            return this;
        }

        public RecMuteHiCommand Build() =>
            HasHearingAids
                ? new RecMuteHiCommand(Left, Right, _receiverMuteState)
                : new RecMuteHiCommand(EarSide, _receiverMuteState);
    }
}
