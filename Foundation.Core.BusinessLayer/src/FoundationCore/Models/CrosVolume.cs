using System;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Volume of the CROS side as a level from 0 (quietest) to <see cref="CrosVolumeConverter.MaxSteps"/>.
    /// The device position encodes the level by active program information version: version 1
    /// sends it as a 4-bit two's complement value around the middle (level 8 is 0), later versions
    /// send it inverted (level 15 is 0).
    /// </summary>
    public class CrosVolume
    {
        private const int Middle = 8;

        private CrosVolume(int level, byte position)
        {
            Level = level;
            Position = position;
            Percentage = VolumeHelper.ToPercentage(level, CrosVolumeConverter.MaxSteps);
        }

        public int Level { get; }

        /// <summary>
        /// Position for the version last given to <see cref="FromPosition"/> or
        /// <see cref="Foundation.Core.BusinessLayer.DataStructures.ExtensionMethods.CrosVolumeExtensions.UpdatePosition"/>.
        /// </summary>
        public byte Position { get; internal set; }

        public int Percentage { get; }

        /// <summary>
        /// Position read from the active program information of the given version.
        /// </summary>
        public static CrosVolume FromPosition(byte position, Version version)
        {
            return new CrosVolume(ToLevel(position, version), position);
        }

        public static CrosVolume FromSlider(byte sliderValue)
        {
            var level = Math.Min((int)sliderValue, CrosVolumeConverter.MaxSteps);
            return new CrosVolume(level, ToPosition(level, null));
        }

        public static CrosVolume FromPercentage(int percentage)
        {
            var level = VolumeHelper.ToStep(percentage, CrosVolumeConverter.MaxSteps);
            return new CrosVolume(level, ToPosition(level, null));
        }

        internal static byte ToPosition(int level, Version version)
        {
            return IsTwosComplementLayout(version)
                ? (byte)((level - Middle) & 0x0F)
                : (byte)(CrosVolumeConverter.MaxSteps - level);
        }

        private static int ToLevel(byte position, Version version)
        {
            return IsTwosComplementLayout(version)
                ? ComplementsCalculator.GetTwosComplementValue(position & 0x0F, 4) + Middle
                : CrosVolumeConverter.MaxSteps - (position & 0x0F);
        }

        private static bool IsTwosComplementLayout(Version version)
        {
            return version != null && version.Major == 1;
        }
    }
}
