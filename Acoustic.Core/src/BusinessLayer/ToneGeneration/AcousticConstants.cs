namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    /// <summary>
    /// Static Class to store constants required for Tone Generation
    /// </summary>
    public static class AcousticConstants
    {
        /// <summary>
        /// Maximum volume level supported
        /// </summary>
        public static readonly int MaxVolumeLevel = 15;

        /// <summary>
        /// Array List of band spaces
        /// </summary>
        public static int[] BandSpaceArray = { 512, 1024, 1536, 2048 };
         
        /// <summary>
        /// Array List of freqencies
        /// </summary>
        public static int[] FrequencyArray = { 3840,
                                                5120,
                                                6400,
                                                7680,
                                                8960,
                                                10240,
                                                11520,
                                                12800,
                                                14080,
                                                15360,
                                                16640,
                                                17920,
                                                19200,
                                                20480,
                                                21760,
                                                23040 };

        /// <summary>
        /// Array List of bit lengths
        /// </summary>
        public static double[] BitLengthArray = { 0.00625,
                                                  0.0125,
                                                  0.025,
                                                  0.0375,
                                                  0.05,
                                                  0.0625,
                                                  0.08125,
                                                  0.100 }; // sec

        /// <summary>
        /// Array List of gains
        /// </summary>
        public static double[] GainArray = { 4, 2, 1.2 };

        /// <summary>
        /// Maximum value of Pulse in tone generation
        /// </summary>
        public static readonly int MaxSignalValue = short.MaxValue;

        /// <summary>
        /// Size of Sniff Suspend tone - Bits
        /// </summary>
        public static readonly int SniffsusspendToneBitcount = 18;

        /// <summary>
        /// Size of Control tone - Bits
        /// </summary>
        public static readonly int ControlToneBitcount = 8;

        /// <summary>
        /// Number of band used
        /// </summary>
        public static readonly int NumberOfFrequency = 4;

        /// <summary>
        /// Cut off frequency of the low pass filter.
        /// </summary>
        public static int LowPassFilterCutOffFreq = 370;

        /// <summary>
        /// Length of the Hamming Filter: Filter condition 2.
        /// </summary>
        public static int LowPassFilterHammingFilterLen = 128;

        /// <summary>
        /// Pulse Length
        /// </summary>
        public static readonly int PulseLengthRatio = 4;

        /// <summary>
        /// Zero behaviour of Frequency band 1
        /// </summary>
        public static readonly byte[] PulseEncoderF1_0_Codes = { 1, 0, 0, 0 };

        /// <summary>
        /// One behaviour of Frequency band 1
        /// </summary>
        public static readonly byte[] PulseEncoderF1_1_Codes = { 0, 0, 1, 0 };

        /// <summary>
        /// Zero behaviour of Frequency band 2
        /// </summary>
        public static readonly byte[] PulseEncoderF2_0_Codes = { 0, 1, 0, 0 };

        /// <summary>
        /// One behaviour of Frequency band 2
        /// </summary>
        public static readonly byte[] PulseEncoderF2_1_Codes = { 0, 0, 0, 1 };

        /// <summary>
        /// Zero behaviour of Frequency band 3
        /// </summary>
        public static readonly byte[] PulseEncoderF3_0_Codes = { 0, 0, 1, 0 };

        /// <summary>
        /// One behaviour of Frequency band 3
        /// </summary>
        public static readonly byte[] PulseEncoderF3_1_Codes = { 1, 0, 0, 0 };

        /// <summary>
        /// Zero behaviour of Frequency band 4
        /// </summary>
        public static readonly byte[] PulseEncoderF4_0_Codes = { 0, 0, 0, 1 };

        /// <summary>
        /// One behaviour of Frequency band 4
        /// </summary>
        public static readonly byte[] PulseEncoderF4_1_Codes = { 0, 1, 0, 0 };

        /// <summary>
        /// Number of frequencies
        /// </summary>
        public static readonly int PulseEncoderNumOfFreq = 4;
    }
}
