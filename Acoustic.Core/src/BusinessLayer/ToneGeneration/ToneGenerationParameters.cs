namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    using System;

    /// <summary>
    /// Class which Generates and holds Tone Generation Parameters
    /// </summary>
    public class ToneGenerationParameters
    {
        /// <summary>
        /// Instance to get low pass filter shape when modulating pulses
        /// </summary>
        private readonly LowPassFilterGenerator _lowPassFilterGenerator;

        /// <summary>
        /// Contructors
        /// </summary>
        /// <param name="lowPassFilterGenerator"></param>
        public ToneGenerationParameters(LowPassFilterGenerator lowPassFilterGenerator)
        {
            this._lowPassFilterGenerator = lowPassFilterGenerator;
            // Defaults must be set before use, since PreCalculateFreqArrays depends on all the
            // other values.
            this.InitializeToneGeneration();
        }

        /// <summary>
        ///  Gets or sets number of samples in one pulse
        /// </summary>
        public int NumberOfPulse { get; set; }

        /// <summary>
        /// Gets or sets number of samples in one pulse with overlap
        /// </summary>
        public int NumberOfPulseOv { get; set; }

        /// <summary>
        /// Gets or sets number of control tone commands
        /// </summary>
        public int NumberOfCommandControlTone { get; set; }

        /// <summary>
        /// Gets or sets number of sniff suspend tone command
        /// </summary>
        public int NumberOfCommandSniffSuspend { get; set; }

        /// <summary>
        /// Gets or sets Array of shape of low pass filter which can be used to Modulate Pulse between the overlaps
        /// </summary>
        public double[] ModulationShapeLowPass { get; set; }

        /// <summary>
        /// Gets or sets two dimension array representing the behaviour of the pulse modulated in four bands.
        /// </summary>
        public double[,] PreCalculateFreqArrays { get; set; }

        /// <summary>
        /// Gets or sets Sample Rate
        /// </summary>
        public int SampleRate { get; set; }

        /// <summary>
        /// Gets or sets Type of Shaper used
        /// </summary>
        public EnumShaperType ShaperType { get; set; }

        /// <summary>
        /// Gets or sets Overlap of the pulses
        /// </summary>
        public double Overlap { get; set; }

        /// <summary>
        /// Gets or sets Bit length in seconds
        /// </summary>
        public double BitLength { get; set; }

        /// <summary>
        /// Gets or sets gain of modulated wave
        /// </summary>
        public double Gain { get; set; }

        /// <summary>
        /// Gets or sets Base frequency
        /// </summary>
        public int BaseFrequency { get; set; }

        /// <summary>
        /// Gets or sets Frequency band spcace
        /// </summary>
        public int FrequencyBandSpace { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Is address XOR'd with crc 
        /// </summary>
        public bool IsXorIngCrcEnabled { get; set; }

        /// <summary>
        /// initializes the default values
        /// </summary>
        private void InitializeToneGeneration()
        {
            this.SampleRate = 44100;
            this.ShaperType = EnumShaperType.Lowpass;
            this.Overlap = 1.25;
            this.Gain = AcousticConstants.GainArray[0];
            this.BitLength = AcousticConstants.BitLengthArray[5];
            this.BaseFrequency = AcousticConstants.FrequencyArray[9];
            this.FrequencyBandSpace = AcousticConstants.BandSpaceArray[0];
            // Samples per pulse. One bit spans PulseLengthRatio pulses: 0.0625 / 4 * 44100 =
            // 689.06, which rounds to 689.
            this.NumberOfPulse = (int)Math.Round(this.BitLength / AcousticConstants.PulseLengthRatio *  this.SampleRate);
            // round(689 * 1.25) = 861.
            this.NumberOfPulseOv = (int)Math.Round(this.NumberOfPulse * this.Overlap);
            // 8 bits * 4 slots = 32 pulses. The last pulse is taken at overlap length: 31 * 689 +
            // 861 = 22220 samples.
            this.NumberOfCommandControlTone = ((AcousticConstants.ControlToneBitcount * AcousticConstants.NumberOfFrequency) - 1)
                                              * this.NumberOfPulse + this.NumberOfPulseOv;

            // 18 * 4 = 72 pulses: 71 * 689 + 861 = 49780 samples.
            this.NumberOfCommandSniffSuspend = ((AcousticConstants.SniffsusspendToneBitcount * AcousticConstants.NumberOfFrequency) - 1)
                                                * this.NumberOfPulse + this.NumberOfPulseOv;

            // Must come after NumberOfPulse, which sizes the arrays.
            this.PreCalculateFreqArrays = this.CalculatedFreqArrays();
            this.IsXorIngCrcEnabled = true;
        }

        /// <summary>
        /// Reclaulate the variables as per the tone to be transmitted.
        /// </summary>
        public void Recalculate()
        {
            // Call after changing BitLength, SampleRate, Overlap, Gain, BaseFrequency or
            // FrequencyBandSpace; none of the setters update the derived values.
            this.NumberOfPulse = (int)Math.Round(this.BitLength / AcousticConstants.PulseLengthRatio * this.SampleRate);
            this.NumberOfPulseOv = (int)Math.Round(this.NumberOfPulse * this.Overlap);
            this.NumberOfCommandControlTone = ((AcousticConstants.ControlToneBitcount * AcousticConstants.NumberOfFrequency) - 1)
                                              * this.NumberOfPulse + this.NumberOfPulseOv;
            this.NumberOfCommandSniffSuspend = ((AcousticConstants.SniffsusspendToneBitcount * AcousticConstants.NumberOfFrequency) - 1)
                                                * this.NumberOfPulse + this.NumberOfPulseOv;
            this.PreCalculateFreqArrays = this.CalculatedFreqArrays();
        }

        /// <summary>
        /// Creates the Low Pass filters with modulating freqz
        /// </summary>
        /// <returns> 4x1 array which has the behaviour of pulse in 4 bands</returns>
        private double[,] CalculatedFreqArrays()
        {
            var freqArrs = new double[AcousticConstants.NumberOfFrequency, this.NumberOfPulse];
            var shapeLowpassWithoutOverlapping = this.CreateLowpassShapeWithoutOverlapping2();
            var freqCat = this.CreateFrequencyScheme();

            for (var i = 0; i < AcousticConstants.NumberOfFrequency; i++)
            {
                // Angular frequency, so that sin(j / SampleRate * freq) gives that frequency in
                // Hz.
                var freq = 2 * Math.PI * freqCat[i];
                for (var j = 0; j < this.NumberOfPulse; j++)
                {
                    freqArrs[i, j] = Math.Sin(j / (double)this.SampleRate * freq) * shapeLowpassWithoutOverlapping[j];
                    // Dividing by Gain (default 4) keeps samples within ±0.25 before 16-bit
                    // scaling.
                    freqArrs[i, j] /= this.Gain;
                }
            }

            return freqArrs;
        }

        /// <summary>
        /// Creates the freqency scheme used to transmit pulse
        /// </summary>
        /// <returns> 4x1 frequency scheme</returns>
        private double[] CreateFrequencyScheme()
        {
            // Four bands centred on the base frequency. With 15360 and 512: 14592, 15104, 15616,
            // 16128 Hz.
            return new double[]
                    {
                        this.BaseFrequency - (1.5 * this.FrequencyBandSpace), 
                        this.BaseFrequency - (0.5 * this.FrequencyBandSpace),
                        this.BaseFrequency + (0.5 * this.FrequencyBandSpace), 
                        this.BaseFrequency + (1.5 * this.FrequencyBandSpace)
                    };
        }

        /// <summary>
        /// This function will generate the Majority lowpass shape without overlapping
        /// </summary>
        /// <returns>Perform the Low Pass Filtering.</returns>
        private double[] CreateLowpassShapeWithoutOverlapping2()
        {
            // Ramps are fixed at 50 samples, so NumberOfPulse must be at least 100.
            return this._lowPassFilterGenerator.CreateLowPassFilter2(this.NumberOfPulse, 50);
        }
    }
}
