using System;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Volume of the streamed audio. Position 0 is off; position n is sent as n - 1 with the "on"
    /// flag set.
    /// </summary>
    public class StreamingVolume
    {
        private StreamingVolume(byte position)
        {
            Position = position;
            Percentage = VolumeHelper.ToPercentage(position, StreamingVolumeConverter.MaxSteps);
        }

        public byte Position { get; }

        public int Percentage { get; }

        /// <summary>
        /// Value read from the device: the raw byte is position - 1 unless the stream is muted.
        /// </summary>
        public static StreamingVolume FromPosition(byte value, bool isMuted)
        {
            return new StreamingVolume(isMuted ? (byte)0 : (byte)Math.Min(value + 1, StreamingVolumeConverter.MaxSteps));
        }

        public static StreamingVolume FromPercentage(int percentage)
        {
            return new StreamingVolume((byte)VolumeHelper.ToStep(percentage, StreamingVolumeConverter.MaxSteps));
        }
    }
}
