using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace Foundation.Core.BusinessLayer.Utilities.Volume
{
    /// <summary>
    /// Volume rules that depend on the platform and the firmware of a hearing aid.
    /// </summary>
    public static class VolumeHelper
    {
        /// <summary>
        /// True when a mute has to be sent as its own receiver-mute command: Kea platforms never need
        /// it, the others when their firmware does not mute implicitly.
        /// </summary>
        public static bool RequiresExplicitMuteChange(Platform platform, Version firmwareVersion)
        {
            return platform != Platform.Kea && !VolumeConverter.SupportsImplicitMute(firmwareVersion);
        }

        /// <summary>
        /// Steps between 0 % and 100 %: 16 above the explicit mute, or 15 when the lowest position
        /// is the mute.
        /// </summary>
        public static int GetMaxSteps(Platform platform, Version firmwareVersion)
        {
            return RequiresExplicitMuteChange(platform, firmwareVersion) ? 16 : 15;
        }

        /// <summary>
        /// Percentage of <paramref name="step"/> out of <paramref name="maxSteps"/>, rounded.
        /// </summary>
        public static int ToPercentage(int step, int maxSteps)
        {
            if (maxSteps <= 0)
            {
                return 0;
            }

            return (int)Math.Round(Math.Clamp(step, 0, maxSteps) * 100.0 / maxSteps, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Step nearest to <paramref name="percentage"/> out of <paramref name="maxSteps"/>.
        /// </summary>
        public static int ToStep(int percentage, int maxSteps)
        {
            return (int)Math.Round(Math.Clamp(percentage, 0, 100) * maxSteps / 100.0, MidpointRounding.AwayFromZero);
        }
    }
}
