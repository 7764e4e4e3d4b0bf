/*
 * Builds a five-byte write for the TaltalinHi advanced-control characteristic. It packs four
 * equalizer gains, each cut to 5 bits when negative, together with the classifier, trigger, ack,
 * command id and sound indicator from BleCommand.
 */
using System;
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// BLE command to set the four band equalizer.
    /// </summary>
    [Obsolete("Not used any more")]
    public class FourBandEqualizerCommand : BleCommand
    {
       
        /// <summary>
        /// Bands are read in the order low, mid-low, mid-high, high into Value1 to Value4.
        /// GetCommandString depends on this mapping.
        /// </summary>
        public FourBandEqualizerCommand(IDictionary<EnumFourBandEqualizer, int> value, EnumEarSide hiSide):base(value,hiSide)
        {
            Value1 = GetFourBandValue(value, EnumFourBandEqualizer.EnumLowGain);
            Value2 = GetFourBandValue(value, EnumFourBandEqualizer.EnumMidLowGain);
            Value3 = GetFourBandValue(value, EnumFourBandEqualizer.EnumMidHighGain);
            Value4 = GetFourBandValue(value, EnumFourBandEqualizer.EnumHighGain);
            // Value5 and Value6 are zeroed and do not appear in GetCommandString's output.
            Value5 = Value6 = 0;
            CommandId = 0x01;
            Classifier = EnumCommandClassifier.EnumHiSetting;
            ServiceUuid = Services.TaltalinHi;
            CharacteristicUuid = TaltalinHiService.AdvancedControlCommand;
            Operation = EnumBleOperation.Write;
        }

        /// <summary>
        /// get every band value
        /// </summary>
        /// <param name="values">The gains of all bands.</param>
        /// <param name="band">The band to read.</param>
        /// <returns>The gain of the band as byte.</returns>
        private byte GetFourBandValue(IDictionary<EnumFourBandEqualizer, int> values, EnumFourBandEqualizer band)
        {
            // The result starts from the high-gain entry. TryGetValue leaves output at 0 when that
            // key is missing. A missing band therefore yields the high gain, or 0 when the high
            // gain is also absent.
            int output;
            //default highgain
            values.TryGetValue( EnumFourBandEqualizer.EnumHighGain, out output);
            var result = (byte)output;
            foreach (var value in values)
            {
                // Dictionary keys are unique, so at most one entry matches.
                if (value.Key==band)
                {
                    result=(byte)value.Value;
                    // Negative gains keep only bits 0–4, which is their 5-bit two's complement.
                    // For example, -3 casts to 0xFD (253); the three masks clear bits 5, 6 and 7,
                    // leaving 0x1D (29), which is 11101 in binary. Positive values pass through
                    // unmasked.
                    if(value.Value<0)
                    {
                        result &= 0xDF;
                        result &= 0xBF;
                        result &= 0x7F;
                    }
                    
                }
            }
            return result;
        }

        /// <summary>
        /// get the value of the BLE command .
        /// </summary>
        /// <returns>The command string.</returns>
        public override byte[] GetCommandString()
        {
            // Byte 2 holds the sound indicator in bit 7 and Value4's upper bits in bits 0–3. Byte
            // 3 holds Value4's lowest bit in bit 7, Value3 from bit 2, and Value2's upper bits in
            // bits 0–1. Byte 4 holds Value2's low three bits in bits 5–7 and Value1 in bits 0–4.
            // Example: Value2 = 2 and Value1 = 29 give byte 4 = 64 + 29 = 93 (0x5D).
            return new byte[] { (byte)Classifier, (byte)((byte)Trigger | (byte)Ack | CommandId), (byte)((byte)SoundIndicator << 7 | Value4 >> 1), (byte)(Value4 << 7 | Value3 << 2 | Value2 >> 3), (byte)(Value2 << 5 | Value1) };
        }
    }
} 
