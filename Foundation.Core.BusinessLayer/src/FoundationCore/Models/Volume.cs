using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Hearing aid volume. <see cref="Position"/> is the device position (0 is the loudest, 15 the
    /// strongest attenuation); the slider counts the other way, 0 being the quietest step.
    /// </summary>
    public class Volume
    {
        private Volume(byte position, int percentage, ReceiverMute receiverState)
        {
            Position = position;
            Percentage = percentage;
            ReceiverState = receiverState;
        }

        public byte Position { get; }

        public int Percentage { get; }

        public ReceiverMute ReceiverState { get; set; }

        /// <summary>
        /// Volume read from the device. Where the firmware needs the explicit mute there are 16 steps
        /// above the mute and a muted receiver reads as 0 %; otherwise position 15 is 0 % and the
        /// receiver state does not change the percentage.
        /// </summary>
        public static Volume FromPosition(byte position, ReceiverMute receiverState, Platform platform, Version firmwareVersion)
        {
            var maxSteps = VolumeHelper.GetMaxSteps(platform, firmwareVersion);
            var muted = receiverState == ReceiverMute.Muted || receiverState == ReceiverMute.ExplicitlyMuted;
            var percentage = maxSteps > VolumeSteps && muted
                ? 0
                : VolumeHelper.ToPercentage(maxSteps - position, maxSteps);
            return new Volume(position, percentage, receiverState);
        }

        /// <summary>
        /// Slider step on a hearing aid that mutes by itself at the lowest position.
        /// </summary>
        public static Volume FromSlider(byte sliderValue)
        {
            return FromStep(sliderValue, VolumeSteps);
        }

        public static Volume FromSlider(byte sliderValue, Platform platform, Version firmwareVersion)
        {
            return FromStep(sliderValue, VolumeHelper.GetMaxSteps(platform, firmwareVersion));
        }

        public static Volume FromPercentage(int percentage, int maxSteps)
        {
            return FromStep(VolumeHelper.ToStep(percentage, maxSteps), maxSteps);
        }

        private const int VolumeSteps = 15;

        /// <summary>
        /// With more steps than positions (explicit mute), step 0 is the receiver mute at the
        /// strongest attenuation and step n is position 16 - n.
        /// </summary>
        private static Volume FromStep(int step, int maxSteps)
        {
            step = Math.Clamp(step, 0, maxSteps);
            var percentage = VolumeHelper.ToPercentage(step, maxSteps);
            if (maxSteps > VolumeSteps && step == 0)
            {
                return new Volume(VolumeSteps, percentage, ReceiverMute.Mute);
            }

            return new Volume((byte)(maxSteps - step), percentage, ReceiverMute.Unmute);
        }

        public override string ToString()
        {
            return $"{Percentage} % (position {Position}, receiver {ReceiverState})";
        }
    }
}
