using System;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Volume of the CROS side, position 0 to <see cref="CrosVolumeConverter.MaxSteps"/>.
    /// </summary>
    public class CrosVolume
    {
        private CrosVolume(byte position)
        {
            Position = position;
            Percentage = VolumeHelper.ToPercentage(position, CrosVolumeConverter.MaxSteps);
        }

        public byte Position { get; }

        public int Percentage { get; }

        /// <summary>
        /// Position read from the active program information of the given layout version.
        /// </summary>
        public static CrosVolume FromPosition(byte position, Version version)
        {
            return new CrosVolume((byte)Math.Min((int)position, CrosVolumeConverter.MaxSteps));
        }

        public static CrosVolume FromSlider(byte sliderValue)
        {
            return new CrosVolume((byte)Math.Min((int)sliderValue, CrosVolumeConverter.MaxSteps));
        }

        public static CrosVolume FromPercentage(int percentage)
        {
            return new CrosVolume((byte)VolumeHelper.ToStep(percentage, CrosVolumeConverter.MaxSteps));
        }
    }
}
