/*
 * Holds a microphone volume as a device position plus the percentage derived from it. The
 * constructor is private, so instances come only from the two factory methods.
 */
using System;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Volume of the hearing aid microphones, position 0 to <see cref="MicrophoneVolumeConverter.MaxSteps"/>.
    /// </summary>
    public class MicrophoneVolume
    {
        private MicrophoneVolume(byte position)
        {
            Position = position;
            Percentage = VolumeHelper.ToPercentage(position, MicrophoneVolumeConverter.MaxSteps);
        }

        public byte Position { get; }

        public int Percentage { get; }

        public static MicrophoneVolume FromPosition(byte position)
        {
            // Readings above MaxSteps are clamped to MaxSteps before the cast back to byte, so the
            // stored position stays in range.
            return new MicrophoneVolume((byte)Math.Min((int)position, MicrophoneVolumeConverter.MaxSteps));
        }

        public static MicrophoneVolume FromPercentage(int percentage)
        {
            return new MicrophoneVolume((byte)percentage.ToPosition());
        }
    }
}
