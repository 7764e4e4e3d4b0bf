using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="PhoneClipRemoteMicHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class PhoneClipRemoteMicHiCommandBuilder : HiCommandBuilderBase<PhoneClipRemoteMicHiCommandBuilder>
    {
        private bool _phoneClipMuteState;

        public PhoneClipRemoteMicHiCommandBuilder WithPhoneClipRemoteMicValue(bool value)
        {
            _phoneClipMuteState = value;
            return this;
        }

        public PhoneClipRemoteMicHiCommand Build() =>
            HasHearingAids
                ? new PhoneClipRemoteMicHiCommand(Left, Right, _phoneClipMuteState)
                : new PhoneClipRemoteMicHiCommand(EarSide, _phoneClipMuteState);
    }
}
