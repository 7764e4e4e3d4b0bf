using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Foundation.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// Builds a <see cref="SystemSoundLoudnessHiCommand"/> for the hearing aids set with ForHearingAid/ForHearingSystem,
    /// or, when none is set, for the ear side set with WithEarSide.
    /// </summary>
    public class SystemSoundLoudnessHiCommandBuilder : HiCommandBuilderBase<SystemSoundLoudnessHiCommandBuilder>
    {
        private IndicatorLoudness _systemSoundVolume;

        public SystemSoundLoudnessHiCommandBuilder WithSystemSoundLoudnessValue(IndicatorLoudness value)
        {
            _systemSoundVolume = value;
            return this;
        }

        public SystemSoundLoudnessHiCommand Build() =>
            HasHearingAids
                ? new SystemSoundLoudnessHiCommand(Left, Right, _systemSoundVolume)
                : new SystemSoundLoudnessHiCommand(EarSide, _systemSoundVolume);
    }
}
