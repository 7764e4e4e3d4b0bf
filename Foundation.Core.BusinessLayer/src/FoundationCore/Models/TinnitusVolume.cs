/*
 * Holds a tinnitus noiser volume as a device position and its percentage. The constructor is
 * private, so instances come only from the factories, and the position and slider paths share one
 * clamp.
 */
using System;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Volume of the tinnitus noiser, position 0 to <see cref="TinnitusVolumeConverter.MaxSteps"/>.
    /// </summary>
    public class TinnitusVolume
    {
        private TinnitusVolume(byte position)
        {
            Position = position;
            Percentage = VolumeHelper.ToPercentage(position, TinnitusVolumeConverter.MaxSteps);
        }

        public byte Position { get; }

        public int Percentage { get; }

        public static TinnitusVolume FromPosition(byte position)
        {
            // Readings above MaxSteps are clamped to MaxSteps, so the stored position stays in
            // range.
            return new TinnitusVolume((byte)Math.Min((int)position, TinnitusVolumeConverter.MaxSteps));
        }

        public static TinnitusVolume FromSlider(byte sliderValue)
        {
            // Slider values use the same scale as device positions, so they go through the same
            // clamp.
            return FromPosition(sliderValue);
        }

        public static TinnitusVolume FromPercentage(int percentage)
        {
            return new TinnitusVolume((byte)VolumeHelper.ToStep(percentage, TinnitusVolumeConverter.MaxSteps));
        }
    }
}
