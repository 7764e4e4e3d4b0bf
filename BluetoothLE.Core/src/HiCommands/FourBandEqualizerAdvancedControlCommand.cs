/*
 * Packs four equalizer band values into one frame. GetCommandValues reads each band from the
 * stored dictionary through GetFourBandValue, which turns the int into a byte and trims negatives.
 * It then writes the four bytes into slots 2 to 4 at several offsets. The dictionary is read only
 * when GetCommandValues runs, not in the constructor.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class FourBandEqualizerAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Keys are bands and values are signed levels, with no range check; a null dictionary
        /// fails at the first TryGetValue in GetCommandValues, not in the constructor.
        /// </summary>
        private readonly IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;

        public FourBandEqualizerAdvancedControlCommand(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
        {
            Classifier = EnumCommandClassifier.SETTING_RESPONSE_4BAND_EQ_DATA;
            CommandId = 1;
            _fourBandEqualizer = fourBandEqualizer;
        }

        /// <summary>
        /// A missing band leaves TryGetValue at 0, so that band is sent as 0.
        /// </summary>
        private byte GetFourBandValue(IDictionary<EnumFourBandEqualizer, int> values, EnumFourBandEqualizer band)
        {
            int intValue;

            values.TryGetValue(band, out intValue);

            var directionValue = (byte)intValue;

            // Finds the band's entry again and overwrites the TryGetValue result with the same
            // value, then applies the masking for negative values, which only this loop does.
            foreach (var item in values)
            {
                if (item.Key == band)
                {
                    // The cast keeps the low eight bits, so 300 becomes 44, and a positive value
                    // keeps bits 5 to 7.
                    directionValue = (byte) item.Value;

                    // For negative values, clears bits 5, 6 and 7 of the byte. For example -3
                    // (0xFD) becomes 0x1D.
                    if (item.Value < 0)
                    {
                        directionValue &= 0xDF;
                        directionValue &= 0xBF;
                        directionValue &= 0x7F;
                    }
                }
            }

            return directionValue;
        }

        public override byte[] GetCommandValues()
        {
            var fourBandEqualizer = _fourBandEqualizer;

            var direction54 = GetFourBandValue(fourBandEqualizer, EnumFourBandEqualizer.BASS);

            var gainValue = GetFourBandValue(fourBandEqualizer, EnumFourBandEqualizer.MID_LOW);

            var direction32 = GetFourBandValue(fourBandEqualizer, EnumFourBandEqualizer.MID_HIGH);

            var direction10 = GetFourBandValue(fourBandEqualizer, EnumFourBandEqualizer.TREBLE);

            // MID_LOW and TREBLE are each written twice at different slots and offsets, so one
            // band value spans two positions in the frame.
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(direction54, 4, 0)
                .WithCommandParameterValue(gainValue, 4, 5)
                .WithCommandParameterValue(gainValue, 3, -3)
                .WithCommandParameterValue(direction32, 3, 2)
                .WithCommandParameterValue(direction10, 3, 7)
                .WithCommandParameterValue(direction10, 2, -1)
                .Build();
        }
    }
}
