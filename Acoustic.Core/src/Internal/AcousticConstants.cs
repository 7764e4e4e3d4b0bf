/*
 * Holds the fixed numbers used by tone generation: volume and signal limits, bit counts per tone
 * type, low-pass filter settings, pulse-encoder code tables, and the frequency, bit-length and
 * gain tables. The expression-bodied array properties build a new array on every read, so callers
 * may change what they get without affecting anyone else. The readonly byte arrays are single
 * shared instances whose contents can still be changed.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Acoustic.Interface")]
namespace Acoustic.Core.Internal
{
    internal static class AcousticConstants
    {
        public static readonly int MaxVolumeLevel = 15;
        /// <summary>
        /// This is the largest signed 16-bit value, so samples in the range -1 to 1 scale to the
        /// full S16 range.
        /// </summary>
        public static readonly int MaxSignalValue = 32767;
        /// <summary>
        /// This is the length of each of the two bit streams in a sniff-suspend tone.
        /// </summary>
        public static readonly int SniffSuspendToneBitCount = 18;
        public static readonly int ControlToneBitCount = 8;
        public static readonly int NumberOfFrequency = 4;
        public static int LowPassFilterCutOffFreq => 370;
        public static int LowPassFilterHammingFilterLen => 128;
        public static readonly int PulseLengthRatio = 4;
        public static readonly int PulseEncoderNumOfFreq = 4;

        public static int[] BandSpaceArray => new[] { 512, 1024, 1536, 2048 };

        /// <summary>
        /// The readonly modifier fixes only the reference, so every caller shares the same array
        /// contents.
        /// </summary>
        public static readonly byte[] PulseEncoderF10Codes = { 1, 0, 0, 0 };
        public static readonly byte[] PulseEncoderF11Codes = { 0, 0, 1, 0 };
        public static readonly byte[] PulseEncoderF20Codes = { 0, 1, 0, 0 };
        public static readonly byte[] PulseEncoderF21Codes = { 0, 0, 0, 1 };
        public static readonly byte[] PulseEncoderF30Codes = { 0, 0, 1, 0 };
        public static readonly byte[] PulseEncoderF31Codes = { 1, 0, 0, 0 };
        public static readonly byte[] PulseEncoderF40Codes = { 0, 0, 0, 1 };
        public static readonly byte[] PulseEncoderF41Codes = { 0, 1, 0, 0 };

        /// <summary>
        /// The table has 16 entries spaced 1280 apart, from 3840 up to 23040.
        /// </summary>
        public static int[] FrequencyArray => new[]
        {
            3840, 5120, 6400, 7680, 8960, 10240, 11520, 12800,
            14080, 15360, 16640, 17920, 19200, 20480, 21760, 23040
        };

        public static double[] BitLengthArray => new[] {
            0.00625, 0.0125, 0.025, 0.0375, 0.05, 0.0625, 0.08125, 0.1
        };

        public static double[] GainArray => new double[] { 4, 2, 1.2 };
    }
}
