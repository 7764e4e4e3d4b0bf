/*
 * Carries a byte volume for the tinnitus noiser together with a SoundIndicator, with the target
 * given to HiCommandBase as aid objects or as an ear side.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the tinnitus noiser volume.
    /// </summary>
    public class TinitusHiCommand : HiCommandBase
    {
        public TinitusHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte volume, SoundIndicator soundIndicator)
            : base(left, right)
        {
            Volume = volume;
            SoundIndicator = soundIndicator;
        }

        public TinitusHiCommand(EnumEarSide earSide, byte volume, SoundIndicator soundIndicator)
            : base(earSide)
        {
            Volume = volume;
            SoundIndicator = soundIndicator;
        }

        /// <summary>
        /// A byte, so the volume ranges from 0 to 255; no narrower limit is checked here.
        /// </summary>
        public byte Volume { get; }

        /// <summary>
        /// Set in both constructors, so every instance carries one next to the volume.
        /// </summary>
        public SoundIndicator SoundIndicator { get; }
    }
}
