namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    using System.Collections.Generic;

    /// <summary>
    /// Generates Acoustic Tones
    /// </summary>
    public class AcousticTone
    {
        /// <summary>
        /// To Encode tone pulse
        /// </summary>
        private readonly PulseEncoder _pulseEncoder;

        /// <summary>
        /// To get user configured values
        /// </summary>
        private readonly ToneGenerationParameters _toneGenerationParameters;

        /// <summary>
        /// The Calculator for CRC8 and XOR operation
        /// </summary>
        private readonly Utilities _utilities;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="utilities"></param>
        /// <param name="pulseEncoder"></param>
        /// <param name="toneGenerationParameters"></param>
        public AcousticTone(Utilities utilities, PulseEncoder pulseEncoder, ToneGenerationParameters toneGenerationParameters)
        {
            // Dependencies are stored as given; every method below dereferences them without a
            // null check.
            _utilities = utilities;
            _pulseEncoder = pulseEncoder;
            _toneGenerationParameters = toneGenerationParameters;
        }

        /// <summary>
        /// Merges due tones
        /// </summary>
        /// <param name="tone1"> First Tone </param>
        /// <param name="tone2"> Second Tone </param>
        /// <param name="msec"> MilliSecond Pause </param>
        /// <returns> tone bytes </returns>
        public byte[] MergeTones(byte[] tone1, byte[] tone2, int msec)
        {
            // Pause length in samples, e.g. 44100 * 100 ms / 1000 = 4410 samples. Integer division
            // truncates.
            var pause = _toneGenerationParameters.SampleRate * msec / 1000;
            // Each sample is 16 bits, so the pause takes two bytes per sample. The new array is
            // zero-filled, so the gap stays silent.
            var pauseInChar = 2 * pause;
            var concatenatedTone = new byte[tone1.Length + pauseInChar + tone2.Length];
            
            // tone2 starts after tone1 plus the silent gap. Both tones are expected to be already
            // in byte form.
            System.Array.ConstrainedCopy(tone1, 0, concatenatedTone, 0, tone1.Length);
            System.Array.ConstrainedCopy(tone2, 0, concatenatedTone, tone1.Length + pauseInChar, tone2.Length);

            return concatenatedTone;
        }

        /// <summary>
        /// Merge the tone with pause in middle
        /// </summary>
        /// <param name="tones">List of tone bytes to be concatenated</param>
        /// <param name="msec">Mili second of pause</param>
        /// <returns>tone bytes</returns>
        public byte[] MergeTones(IList<byte[]> tones, int msec)
        {
            // Same pause rule as the two-tone overload: SampleRate * msec / 1000 samples, two
            // bytes each.
            var pause = _toneGenerationParameters.SampleRate * msec / 1000;
            var pauseInChar = 2 * pause;
            var count = 0;

            foreach (var tone in tones)
            {
                count = count + tone.Length + pauseInChar;
            }
            // A gap goes only between tones, so one pause is taken back. An empty list with a
            // nonzero pause gives a negative size, and the allocation throws.
            count -= pauseInChar;

            var concatenatedTone = new byte[count];
            var target = 0;
            foreach (var tone in tones)
            {
                System.Array.ConstrainedCopy(tone, 0, concatenatedTone, target, tone.Length);
                // Skip past the tone and leave its trailing gap as zeros.
                target += tone.Length + pauseInChar;
            }

            return concatenatedTone;
        }

        /// <summary>
        /// Generates Controll Tone with the paramenters supplied
        /// </summary>
        /// <param name="command"> Command to be encoded and transmitted</param>
        /// <param name="address"> Side address</param>
        /// <returns> byte of control tone</returns>
        public byte[] GenerateControlTone(byte command, byte address)
        {
            // The CRC is over the command byte only; the address enters solely through the
            // optional XOR below.
            var crc = _utilities.CalculateCrc8(command);

            if (_toneGenerationParameters.IsXorIngCrcEnabled)
            {
                // Folds the side address into the checksum, so the same command gives a different
                // CRC per side.
                crc = (byte)((address ^ 0xAA) ^ crc);
            }

            // A carries data/crc bits 0-3 (counted from the MSB) and B carries bits 4-7. Together
            // they cover all 16 bits.
            var dataArrA = _utilities.ConstructDataAForControlTone(command, crc, 0);
            var dataArrB = _utilities.ConstructDataBForControlTone(command, crc, 4);

            var encodedPluse = _pulseEncoder.EncodePulse(dataArrA, dataArrB);
            var modulatedTone = this.ModulateEncodedPulse(encodedPluse);

            var length = modulatedTone.Length;
            // Grows the buffer with zero samples: 12 * NumberOfPulse (e.g. 12 * 689 = 8268) at the
            // tail.
            System.Array.Resize(ref modulatedTone, modulatedTone.Length + this._toneGenerationParameters.NumberOfPulse * 12);
            var shiftSize = 2 * this._toneGenerationParameters.NumberOfPulse;
            // Walks backwards so each sample swaps with a not-yet-moved zero. This shifts the tone
            // 2 * NumberOfPulse samples later and leaves leading silence.
            for (var i = length - 1; i >= 0; i--)
            {
                var temp = modulatedTone[i];
                modulatedTone[i] = modulatedTone[i + shiftSize];
                modulatedTone[i + shiftSize] = temp;
            }

            var count = 0;
            var modulatedToneChar = new byte[2 * modulatedTone.Length];
            foreach (var val in modulatedTone)
            {
                // Samples stay within ±1/Gain, so scaling by short.MaxValue cannot overflow a
                // short.
                var pluseVal = (short)(val * AcousticConstants.MaxSignalValue);
                // Writes 16-bit little-endian PCM, low byte first.
                modulatedToneChar[count++] = (byte)(pluseVal & 0xFF);
                modulatedToneChar[count++] = (byte)((pluseVal & 0xFF00) >> 8);
            }

            return modulatedToneChar;
        }

        /// <summary>
        /// Generates the sniff suspend tone
        /// </summary>
        /// <returns> Modulated and encoded sniff tone</returns>
        public byte[] GenerateSniffSuspendTone()
        {
            // Sniff suspend is a fixed all-ones pattern of 18 bits in both streams, with no
            // command or CRC. Unlike the control tone, it gets no shift or leading silence.
            var dataArrA = new byte[AcousticConstants.SniffsusspendToneBitcount];
            var dataArrB = new byte[AcousticConstants.SniffsusspendToneBitcount];

            for (var i = 0; i < AcousticConstants.SniffsusspendToneBitcount; i++)
            {
                dataArrA[i] = 1;
                dataArrB[i] = 1;
            }

            var encodedPluse = _pulseEncoder.EncodePulse(dataArrA, dataArrB);
            var modulatedTone = this.ModulateEncodedPulse(encodedPluse);

            var count = 0;
            var modulatedToneChar = new byte[2 * modulatedTone.Length];
            foreach (var val in modulatedTone)
            {
                var pluseVal = (short)(val * AcousticConstants.MaxSignalValue);
                modulatedToneChar[count++] = (byte)(pluseVal & 0xFF);
                modulatedToneChar[count++] = (byte)((pluseVal & 0xFF00) >> 8);
            }

            return modulatedToneChar;
        }

        /// <summary>
        /// Frequency variation on pulse
        /// </summary>
        /// <param name="encodedPluse"> pulse to be modulated </param>
        /// <returns> modulated pulse </returns>
        private double[] ModulateEncodedPulse(byte[,] encodedPluse)
        {
            // Rows are the four bands and columns the NumberOfPulse samples of one pulse; the
            // layout is built by ToneGenerationParameters.
            var freqArrays = this._toneGenerationParameters.PreCalculateFreqArrays;
            var oneCharTone = new double[freqArrays.GetLength(1) * encodedPluse.GetLength(1)];
            var onePulseTone = new double[freqArrays.GetLength(1)];
            var count = 0;

            for (var i = 0; i < encodedPluse.GetLength(1); i++)
            {
                var freqArrId = 0;
                for (var j = 0; j < AcousticConstants.PulseEncoderNumOfFreq; j++)
                {
                    // EncodePulse sets exactly one band per column for 0/1 input, so this sum is
                    // that band's row index.
                    freqArrId += encodedPluse[j, i] * j;
                }

                for (var j = 0; j < onePulseTone.Length; j++)
                {
                    onePulseTone[j] = freqArrays[freqArrId, j];
                }

                // Concatenates one precomputed pulse per column, so the output is columns *
                // NumberOfPulse samples.
                System.Array.ConstrainedCopy(onePulseTone, 0, oneCharTone, count, onePulseTone.Length);
                count += onePulseTone.Length;
            }

            return oneCharTone;
        }
    }
}
