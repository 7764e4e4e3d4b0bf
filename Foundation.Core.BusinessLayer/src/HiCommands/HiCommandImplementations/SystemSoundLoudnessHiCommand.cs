/*
 * Carries one IndicatorLoudness value for the loudness of system sounds, set by either constructor
 * after HiCommandBase has taken the target aids or ear side.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the loudness of the system sounds.
    /// </summary>
    public class SystemSoundLoudnessHiCommand : HiCommandBase
    {
        public SystemSoundLoudnessHiCommand(IBasicHearingAid left, IBasicHearingAid right, IndicatorLoudness systemSoundVolume)
            : base(left, right)
        {
            SystemSoundVolume = systemSoundVolume;
        }

        public SystemSoundLoudnessHiCommand(EnumEarSide earSide, IndicatorLoudness systemSoundVolume)
            : base(earSide)
        {
            SystemSoundVolume = systemSoundVolume;
        }

        /// <summary>
        /// Holds whatever IndicatorLoudness the caller passed; this type does no mapping to a
        /// numeric level.
        /// </summary>
        public IndicatorLoudness SystemSoundVolume { get; }
    }
}
