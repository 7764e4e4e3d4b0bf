/*
 * Turns one equalizer band and a gain in dB into a single command byte. The gain is clamped to
 * -12..9 dB and reduced to a count of 3 dB steps. That count is then placed in the band's 8-code
 * block (0x90, 0x98, 0xA0 or 0xA8), with positive steps at offsets 0–3 and negative steps at
 * offsets 4–7.
 */
using Acoustic.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Configuration;
using System;
using System.Collections.Generic;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Four Band Equalizer
    /// </summary>
    internal class FourBandEqualizerAcousticCommand : AcousticCommandBase
    {
        private readonly KeyValuePair<EnumFourBandEqualizer, int> _band;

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
            //Normalize the band
            int normalizedBand = band.Value;
            // Gains outside -12..9 dB are clamped, so 15 becomes 9 and -20 becomes -12.
            if (normalizedBand < -12)
            {
                normalizedBand = -12;
            }
            else if (normalizedBand > 9)
            {
                normalizedBand = 9;
            }

            // Subtracting the remainder truncates toward zero in 3 dB steps, because C# % keeps
            // the sign of the dividend. So 7 gives 2, -7 gives -2, and both -1 and 2 give 0.
            var acousticAudioCommand = (normalizedBand - (normalizedBand % 3)) / 3;

            //The actual position of band is added to its coded value
            int bandPostion;
            switch (band.Key)
            {
                case EnumFourBandEqualizer.Eq1:
                    bandPostion = (int)CommandFourBandEqualizer1.TaEqGainBand0Db;
                    break;
                case EnumFourBandEqualizer.Eq2:
                    bandPostion = (int)CommandFourBandEqualizer2.TaEqGainBand0Db;
                    break;
                case EnumFourBandEqualizer.Eq3:
                    bandPostion = (int)CommandFourBandEqualizer3.TaEqGainBand0Db;
                    break;
                case EnumFourBandEqualizer.Eq4:
                    bandPostion = (int)CommandFourBandEqualizer4.TaEqGainBand0Db;
                    break;
                default:
                    // Any key other than Eq1–Eq4 throws instead of producing a byte.
                    throw new ArgumentOutOfRangeException(nameof(band));
            }
            if (acousticAudioCommand < 0)
            {
                // Adding 8 moves a negative step to the end of the block. For Eq1 at -6 dB the
                // step is -2, so the result is 0x90 + 8 - 2 = 0x96, which is TaEqGainBandM6Db.
                bandPostion = bandPostion + 8; //8 is value when equalizer makes negative step
            }

            return (byte)(acousticAudioCommand + bandPostion);
        }
    }
}
