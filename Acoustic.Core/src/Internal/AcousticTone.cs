/*
 * Builds 16-bit little-endian PCM buffers for control tones and sniff-suspend tones, and joins
 * several tones with silent gaps between them. For a control tone, a CRC8 of the command
 * (optionally XORed with the address) and the command are turned into two bit streams by
 * Utilities. PulseEncoder turns these streams into a pulse table, and each column of that table
 * selects a precomputed waveform row from ToneGenerationParameters. The resulting double samples
 * are scaled by 32767 and split into low and high bytes.
 */
using Acoustic.Core.Internal.Contracts;
using System;
using System.Collections.Generic;

namespace Acoustic.Core.Internal
{
    /// <summary>
    ///     Generates tones for any ARC device
    /// </summary>
    internal class AcousticTone : IAcousticTone
    {
        private readonly PulseEncoder _pulseEncoder;
        private readonly ToneGenerationParameters _toneGenerationParameters;
        private readonly Utilities _utilities;

        public AcousticTone(
            Utilities utilities,
            PulseEncoder pulseEncoder,
            ToneGenerationParameters toneGenerationParameters
        )
        {
            _utilities = utilities;
            _pulseEncoder = pulseEncoder;
            _toneGenerationParameters = toneGenerationParameters;
        }

        public byte[] MergeTones(byte[] tone1, byte[] tone2, int msec)
        {
            // The gap is measured in samples and doubled to get bytes; the division truncates. For
            // example, at 48000 Hz and 100 ms it is 4800 samples, or 9600 bytes. A new byte array
            // is zero-filled, so the gap is silence.
            var restSampleSize = 2 * (_toneGenerationParameters.SampleRate * msec / 1000); //16 bits PCM
            var mergedTone = new byte[tone1.Length + restSampleSize + tone2.Length];
            Array.ConstrainedCopy(tone1, 0, mergedTone, 0, tone1.Length);
            Array.ConstrainedCopy(tone2, 0, mergedTone, tone1.Length + restSampleSize, tone2.Length);

            return mergedTone;
        }
        /// <summary>
        /// The combined size is the sum of each tone plus a gap, minus one gap, so gaps fall only
        /// between tones. For tones of 100, 200 and 300 bytes with a 10-byte gap, this gives
        /// 100+10+200+10+300 = 620. An empty list yields a size of minus one gap, so it only
        /// allocates when the gap is zero.
        /// </summary>
        public byte[] MergeTones(IList<byte[]> tones, int msec)
        {
            var restSampleSize = 2 * (_toneGenerationParameters.SampleRate * msec / 1000); //16 bits PCM
            var mergedTonesSize = 0; // memory allocation
            foreach (var individualTones in tones)
            {
                mergedTonesSize += individualTones.Length + restSampleSize;
            }
            mergedTonesSize -= restSampleSize;

            var mergedTones = new byte[mergedTonesSize];
            var mergedTonesCurrentSize = 0;
            foreach (var individualTones in tones)
            {
                Array.ConstrainedCopy(individualTones, 0, mergedTones, mergedTonesCurrentSize, individualTones.Length);
                // The cursor moves past the tone and the gap that follows it; after the last tone
                // it points past the end and is not used again.
                mergedTonesCurrentSize += individualTones.Length + restSampleSize;
            }
            return mergedTones;

        }

        public byte[] GenerateControlTone(byte command, byte address)
        {
            // The check byte starts as the CRC8 of the command byte.
            var dummy = _utilities.CalculateCrc8(command);
            if (_toneGenerationParameters.IsXorIngCrcEnabled)
            {
                // When XOR-ing is enabled, the address XORed with 0xAA is folded into the check
                // byte, so the tone also depends on the target address.
                dummy = (byte)((byte)(address ^ 0xAA) ^ dummy);
            }

            var densityA = 0;
            var dataA = _utilities.ConstructDataAForControlTone(command, dummy, densityA);
            var densityB = 4;
            var dataB = _utilities.ConstructDataBForControlTone(command, dummy, densityB);
            var encodedPulse = _pulseEncoder.EncodePulse(dataA, dataB);

            var samples = ModulateEncodedPulse(encodedPulse);
            var numOfAddedSample = samples.Length;
            // Array.Resize appends 12 × NumberOfPulse zero samples after the modulated samples;
            // numOfAddedSample keeps the original count.
            Array.Resize(ref samples, samples.Length + 12 * _toneGenerationParameters.NumberOfPulse);
            var i = 2 * _toneGenerationParameters.NumberOfPulse;
            // Walking backwards, each sample is swapped with the zero that sits i places later,
            // which shifts the tone right by i. With NumberOfPulse 3 and 100 samples, the array
            // holds 136 samples: 0–5 are zero, 6–105 are the tone, and 106–135 are zero. The
            // result is 2 × NumberOfPulse samples of leading silence and 10 × NumberOfPulse
            // samples of trailing silence.
            for (var j = numOfAddedSample - 1; j >= 0; j--)
            {
                var tmp = samples[j];
                samples[j] = samples[j + i];
                samples[j + i] = tmp;
            }

            // x 32,767 (Max Signal Value for S16_LE format)
            var k = 0;
            var ret = new byte[2 * samples.Length];
            foreach (var s in samples)
            {
                // Scaling to 32767 keeps samples in the range -1 to 1 inside short range; the
                // short is then written low byte first, then high byte.
                var temp = (short)(s * AcousticConstants.MaxSignalValue);
                ret[k++] = (byte)(temp & 0xff);
                ret[k++] = (byte)((temp & 0xff00) >> 8);
            }
            return ret;
        }

        public byte[] GenerateSniffSuspendTone()
        {
            var dataA = new byte[AcousticConstants.SniffSuspendToneBitCount];
            var dataB = new byte[AcousticConstants.SniffSuspendToneBitCount];
            // Both bit streams are filled entirely with ones, 18 bits each.
            for (var i = 0; i < AcousticConstants.SniffSuspendToneBitCount; i++)
            {
                dataA[i] = 1;
                dataB[i] = 1;
            }
            var encodedPulse = _pulseEncoder.EncodePulse(dataA, dataB);
            var samples = ModulateEncodedPulse(encodedPulse);

            // x 32,767 (Max Signal Value for S16_LE format)
            var k = 0;
            var ret = new byte[2 * samples.Length];
            foreach (var s in samples)
            {
                var temp = (short)(s * AcousticConstants.MaxSignalValue);
                ret[k++] = (byte)(temp & 0xff);
                ret[k++] = (byte)((temp & 0xff00) >> 8);
            }
            return ret;
        }

        /// <summary>
        /// Each column j of the encoded pulse selects waveform row addr = row1 + 2 × row2 + 3 ×
        /// row3; row 0 does not enter the index. For example, a column with 0, 1, 0 in rows 1–3
        /// gives addr 2. Each selected row is appended, so the output length is the number of
        /// columns times the row length, and every addr must be a valid row of
        /// PreCalculateFreqArrays.
        /// </summary>
        private double[] ModulateEncodedPulse(byte[,] encodedPulse)
        {
            var freqArrays = _toneGenerationParameters.PreCalculateFreqArrays;
            var samples = new double[freqArrays.GetLength(1) * encodedPulse.GetLength(1)];
            // The buffer is reused for every column; ConstrainedCopy copies its values into
            // samples before the next column overwrites them.
            var tempSample = new double[freqArrays.GetLength(1)];

            var count = 0;
            for (var j = 0; j < encodedPulse.GetLength(1); j++)
            {
                var i2 = encodedPulse[1, j];
                var i3 = encodedPulse[2, j];
                var i4 = encodedPulse[3, j];
                var addr = 0 + i2 + i3 * 2 + i4 * 3;

                for (var k = 0; k < tempSample.Length; k++)
                {
                    tempSample[k] = freqArrays[addr, k];
                }

                Array.ConstrainedCopy(tempSample, 0, samples, count, tempSample.Length);
                count += tempSample.Length;
            }

            return samples;
        }
    }
}
