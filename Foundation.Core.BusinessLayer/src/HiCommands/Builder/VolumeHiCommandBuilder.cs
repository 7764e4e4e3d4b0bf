using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="VolumeHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class VolumeHiCommandBuilder : HiCommandBuilderBase<VolumeHiCommandBuilder>
    {
        private byte _volume;
        private SoundIndicator _soundIndicator = SoundIndicator.NoSound;

        public VolumeHiCommandBuilder WithVolumeValue(byte value)
        {
            _volume = value;
            return this;
        }

        public VolumeHiCommandBuilder WithSoundIndicator()
        {
            _soundIndicator = SoundIndicator.On;
            return this;
        }

        public VolumeHiCommandBuilder WithoutSoundIndicator()
        {
            _soundIndicator = SoundIndicator.NoSound;
            return this;
        }

        public VolumeHiCommand Build() =>
            HasHearingAids
                ? new VolumeHiCommand(Left, Right, _volume, _soundIndicator)
                : new VolumeHiCommand(EarSide, _volume, _soundIndicator);
    }
}
