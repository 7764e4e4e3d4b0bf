using System;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Foundation.Core.Models
{
    /// <summary>
    /// Sound balance. The device position is a 4-bit two's complement value (-8..7); the slider runs
    /// 0..15 with 8 as the neutral middle.
    /// </summary>
    public class SoundBalance
    {
        private const int Middle = 8;

        private SoundBalance(int sliderValue, byte soundControlShape)
        {
            sliderValue = Math.Clamp(sliderValue, 0, SoundBalanceConverter.MaxSteps);
            Position = (byte)((sliderValue - Middle) & 0x0F);
            Percentage = VolumeHelper.ToPercentage(sliderValue, SoundBalanceConverter.MaxSteps);
            SoundControlShape = soundControlShape;
        }

        public byte Position { get; }

        public int Percentage { get; }

        /// <summary>
        /// Shape of the sound control curve configured for the program.
        /// </summary>
        public byte SoundControlShape { get; }

        public static SoundBalance FromPosition(byte position, byte soundControlShape)
        {
            return new SoundBalance(ComplementsCalculator.GetTwosComplementValue(position, 4) + Middle, soundControlShape);
        }

        public static SoundBalance FromSlider(int sliderValue, byte soundControlShape)
        {
            return new SoundBalance(sliderValue, soundControlShape);
        }

        public static SoundBalance FromPercentage(int percentage)
        {
            return new SoundBalance(VolumeHelper.ToStep(percentage, SoundBalanceConverter.MaxSteps), 0);
        }
    }
}
