/*
 * Turns one equalizer band and its gain into a single command byte. The gain is clamped, reduced
 * to steps of three, and added to a base value chosen by band, with a higher base for negative
 * steps.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class FourBandEqualizerAcousticCommand : AcousticCommandBase
    {
        private KeyValuePair<EnumFourBandEqualizer, int> _band;

        public FourBandEqualizerAcousticCommand(KeyValuePair<EnumFourBandEqualizer, int> band)
        {
            _band = band;
        }

        public override byte GetAcousticCommandValue()
        {
            return GetAcousticBandValue(_band);
        }

        private byte GetAcousticBandValue(KeyValuePair<EnumFourBandEqualizer, int> band)
        {
            var x = band.Value;
            // Clamping to -12..9 limits the step computed below to -4..3.
            if (x < -12)
            {
                x = -12;
            }
            else if (x > 9)
            {
                x = 9;
            }

            // C# remainder keeps the dividend's sign, so this truncates toward zero; e.g. -7 % 3
            // is -1, giving (-7 + 1) / 3 = -2.
            var y = (x - (x%3))/3;

            int bandIndex;
            switch (band.Key)
            {
                case EnumFourBandEqualizer.LowBand1:
                    bandIndex = 0x90;
                    break;
                case EnumFourBandEqualizer.LowBand2:
                    bandIndex = 0x98;
                    break;
                case EnumFourBandEqualizer.HighBand1:
                    bandIndex = 0xA0;
                    break;
                case EnumFourBandEqualizer.HighBand2:
                    bandIndex = 0xA8;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Negative steps use the upper half of the band's eight-value block; e.g. LowBand1 at
            // -7 gives 0x98 - 2 = 0x96, while 0 gives 0x90.
            bool isNegative = (y < 0);
            if (isNegative)
            {
                bandIndex = bandIndex + 8;
            }

            return (byte) (y + bandIndex);
        }
    }
}
