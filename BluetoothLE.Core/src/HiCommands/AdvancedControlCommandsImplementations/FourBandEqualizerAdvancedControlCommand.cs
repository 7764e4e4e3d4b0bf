/*
 * Turns a map of four signed equalizer gains into a command value under the four-band classifier.
 * GetCommandValues gets each gain as a byte from GetFourBandValue. It then ORs the four five-bit
 * fields into consecutive bits across bytes 4, 3 and 2 of the default-header builder, writing a
 * field twice when it straddles a byte boundary.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    class FourBandEqualizerAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly IDictionary<EnumFourBandEqualizer, int> _fourBandEqualizer;

        public FourBandEqualizerAdvancedControlCommand(IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
        {
            Classifier = EnumCommandClassifier.CommandClassifierFourBandEqualization;
            CommandId = 1;

            _fourBandEqualizer = fourBandEqualizer;
        }

        /// <summary>
        /// A band missing from the map yields 0, since TryGetValue leaves gainValue at its default
        /// and the loop finds no match. Negative gains are cut to their low five bits; non-negative
        /// gains are cast unmasked.
        /// </summary>
        private byte GetFourBandValue(IDictionary<EnumFourBandEqualizer, int> values, EnumFourBandEqualizer band)
        {
            const byte bitMask1 = 223;
            const byte bitMask2 = 191;
            const byte bitMask3 = 127;

            const int signalDefaultValue = 0;

            values.TryGetValue(band, out var gainValue);

            var gainByte = (byte)gainValue;

            foreach (var value in values)
            {
                // Pick correct value
                if (value.Key != band)
                {
                    continue;
                }

                // Take the gain value as a single byte
                gainByte = (byte)value.Value;

                // If value is negative (most significant bit is 1) cut 3 Most Significant Bit - they are not expected.
                if (value.Value < signalDefaultValue)
                {
                    // Together the three masks clear bits 5-7. Example: -3 casts to 0xFD, and
                    // masking leaves 0x1D (29), which is -3 in five-bit two's complement.
                    gainByte &= bitMask1;
                    gainByte &= bitMask2;
                    gainByte &= bitMask3;
                }
            }

            return gainByte;
        }

        public override byte[] GetCommandValues()
        {
            // Counting byte 4 as the lowest byte: low band fills bits 0-4 of byte 4; low-mid fills
            // bits 5-7 of byte 4 and bits 0-1 of byte 3; high-mid fills bits 2-6 of byte 3; high
            // fills bit 7 of byte 3 and bits 0-3 of byte 2. Example: low-mid 29 (11101b) gives
            // (byte)(29<<5) = 0xA0 in byte 4 and 29>>3 = 3 in byte 3.
            const byte section1And2Index = 4;
            const int section1And2ShiftingLowBandLevel = 0;
            const int section1And2ShiftingLowMidBandLevel = 5;

            const byte section3Index = 3;
            const int section3ShiftingLowMidBandLevel = -3;
            const int section3ShiftingHighMidBandLevel = 2;
            const int section3ShiftingHighBandLevel = 7;

            const byte section4Index = 2;
            const int section4ShiftingHighBandLevel = -1;

            var equalizerValues = _fourBandEqualizer;

            var lowBandLevel = GetFourBandValue(equalizerValues, EnumFourBandEqualizer.FourBandEqualizerLowBandLevel);
            var lowMidBandLevel = GetFourBandValue(equalizerValues, EnumFourBandEqualizer.FourBandEqualizerLowMidBandLevel);
            var highMidBandLevel = GetFourBandValue(equalizerValues, EnumFourBandEqualizer.FourBandEqualizerHighMidBandLevel);
            var highBandLevel = GetFourBandValue(equalizerValues, EnumFourBandEqualizer.FourBandEqualizerHighBandLevel);

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(lowBandLevel, section1And2Index, section1And2ShiftingLowBandLevel)
                .WithCommandParameterValue(lowMidBandLevel, section1And2Index, section1And2ShiftingLowMidBandLevel)
                .WithCommandParameterValue(lowMidBandLevel, section3Index, section3ShiftingLowMidBandLevel)
                .WithCommandParameterValue(highMidBandLevel, section3Index, section3ShiftingHighMidBandLevel)
                .WithCommandParameterValue(highBandLevel, section3Index, section3ShiftingHighBandLevel)
                .WithCommandParameterValue(highBandLevel, section4Index, section4ShiftingHighBandLevel)
                .Build();
        }
    }
}
