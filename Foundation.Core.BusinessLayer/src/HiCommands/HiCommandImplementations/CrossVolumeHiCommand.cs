using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Sets the CROS volume; a negative slider value is kept as its two's complement.
    /// </summary>
    public class CrossVolumeHiCommand : HiCommandBase
    {
        public CrossVolumeHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte volume)
            : base(left, right)
        {
            Volume = volume;
        }

        public CrossVolumeHiCommand(EnumEarSide earSide, byte volume)
            : base(earSide)
        {
            Volume = volume;
        }

        public byte Volume { get; }
    }
}
