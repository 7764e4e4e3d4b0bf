using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="MicMuteHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class MicMuteHiCommandBuilder : HiCommandBuilderBase<MicMuteHiCommandBuilder>
    {
        private bool _muteStatus;

        public MicMuteHiCommandBuilder WithMicMuteValue(bool value)
        {
            _muteStatus = value;
            return this;
        }

        public MicMuteHiCommand Build() =>
            HasHearingAids
                ? new MicMuteHiCommand(Left, Right, _muteStatus)
                : new MicMuteHiCommand(EarSide, _muteStatus);
    }
}
