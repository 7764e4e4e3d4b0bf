using System;

namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Turns a volume in percent into the hearing aid's volume position. Position 0 is the loudest,
    /// a higher position attenuates more.
    /// </summary>
    public static class VolumeConverter
    {
        /// <summary>
        /// Firmware major versions up to this one (the "5" firmware with the V5 active program layout)
        /// do not mute on their own at the lowest position: they need the receiver mute command.
        /// </summary>
        public const int LastExplicitMuteFirmwareMajor = 5;

        /// <summary>
        /// Highest position, the strongest attenuation.
        /// </summary>
        public const byte MaximalAttenuation = 15;

        /// <summary>
        /// Thrown by <see cref="PercentToVolumePosition"/> when the requested percent can only be
        /// reached by muting the receiver.
        /// </summary>
        public class SendReceiverMuteCommandException : Exception
        {
            public SendReceiverMuteCommandException()
                : base("The volume requires the receiver mute command.")
            {
            }
        }

        /// <summary>
        /// True when the firmware mutes by itself at the lowest position. An unknown firmware is
        /// treated as one that does.
        /// </summary>
        public static bool SupportsImplicitMute(Version firmwareVersion)
        {
            return firmwareVersion == null || firmwareVersion.Major > LastExplicitMuteFirmwareMajor;
        }

        /// <summary>
        /// Maps 0..100 % onto the positions. Firmware with implicit mute has 15 steps (0 % is position
        /// 15); the others have 16 steps above mute, and 0 % throws
        /// <see cref="SendReceiverMuteCommandException"/>.
        /// </summary>
        public static byte PercentToVolumePosition(Version firmwareVersion, int volumeInPercent)
        {
            var percent = Math.Clamp(volumeInPercent, 0, 100);
            if (SupportsImplicitMute(firmwareVersion))
            {
                var steps = (int)Math.Round(percent * MaximalAttenuation / 100.0, MidpointRounding.AwayFromZero);
                return (byte)(MaximalAttenuation - steps);
            }

            if (percent == 0)
            {
                throw new SendReceiverMuteCommandException();
            }

            var explicitSteps = Math.Max(1, (int)Math.Round(percent * 16 / 100.0, MidpointRounding.AwayFromZero));
            return (byte)(16 - explicitSteps);
        }
    }
}
