/*
 * Volume command: the base class takes the target either as a left and right hearing aid or as an
 * ear side, and the volume and sound indicator are fixed at construction.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the volume.
    /// </summary>
    public class VolumeHiCommand : HiCommandBase
    {
        public VolumeHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte volume, SoundIndicator soundIndicator)
            : base(left, right)
        {
            Volume = volume;
            SoundIndicator = soundIndicator;
        }

        public VolumeHiCommand(EnumEarSide earSide, byte volume, SoundIndicator soundIndicator)
            : base(earSide)
        {
            Volume = volume;
            SoundIndicator = soundIndicator;
        }

        /// <summary>
        /// Kept as given with no range check, so any byte from 0 to 255 passes.
        /// </summary>
        public byte Volume { get; }

        public SoundIndicator SoundIndicator { get; }
    }
}
