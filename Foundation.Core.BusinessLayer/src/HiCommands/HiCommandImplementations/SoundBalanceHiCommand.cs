/*
 * Carries three values for one sound balance change, a volume byte, a control shape byte and a
 * SoundIndicator, all fixed at construction while HiCommandBase holds the target aids or ear side.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the sound balance; a negative slider value is kept as its two's complement.
    /// </summary>
    public class SoundBalanceHiCommand : HiCommandBase
    {
        public SoundBalanceHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte soundBalanceVolume, byte soundControlShape, SoundIndicator soundIndicator)
            : base(left, right)
        {
            SoundBalanceVolume = soundBalanceVolume;
            SoundControlShape = soundControlShape;
            SoundIndicator = soundIndicator;
        }

        public SoundBalanceHiCommand(EnumEarSide earSide, byte soundBalanceVolume, byte soundControlShape, SoundIndicator soundIndicator)
            : base(earSide)
        {
            SoundBalanceVolume = soundBalanceVolume;
            SoundControlShape = soundControlShape;
            SoundIndicator = soundIndicator;
        }

        /// <summary>
        /// A slider value of -3 arrives here as 253 (0xFD); casting back to sbyte gives -3 again,
        /// while reading it as a plain byte gives 253.
        /// </summary>
        public byte SoundBalanceVolume { get; }

        /// <summary>
        /// A separate byte from the volume, also stored without any range check.
        /// </summary>
        public byte SoundControlShape { get; }

        /// <summary>
        /// Sent along with the volume and shape; the stand-by and tinnitus commands use the same
        /// type.
        /// </summary>
        public SoundIndicator SoundIndicator { get; }
    }
}
