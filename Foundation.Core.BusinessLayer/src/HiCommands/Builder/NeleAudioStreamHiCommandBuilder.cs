using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="NeleAudioStreamHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class NeleAudioStreamHiCommandBuilder : HiCommandBuilderBase<NeleAudioStreamHiCommandBuilder>
    {
        private bool _streamingEnabledStatus;

        public NeleAudioStreamHiCommandBuilder WithNeleAudioStreamValue(bool value)
        {
            _streamingEnabledStatus = value;
            return this;
        }

        public NeleAudioStreamHiCommand Build() =>
            HasHearingAids
                ? new NeleAudioStreamHiCommand(Left, Right, _streamingEnabledStatus)
                : new NeleAudioStreamHiCommand(EarSide, _streamingEnabledStatus);
    }
}
