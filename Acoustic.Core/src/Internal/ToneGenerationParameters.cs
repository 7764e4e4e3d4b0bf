/*
 * Holds the tone generation settings and the values derived from them: samples per pulse, samples
 * per control tone and sniff suspend command, and a table of windowed sine pulses for four
 * frequencies. The constructor fills in defaults and derives everything from them. The property
 * setters only store a value, so after changing BitLength, Gain, BaseFrequency,
 * FrequencyBandSpace, Overlap or SampleRate, Recalculate must be called. Until then the derived
 * fields and the table stay stale.
 */
using System;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Internal.Models;

namespace Acoustic.Core.Internal
{
    internal class ToneGenerationParameters : IToneGenerationParameters
    {
        private readonly LowPassFilterGenerator _lowPassFilterGenerator;

        public ToneGenerationParameters(LowPassFilterGenerator lowPassFilterGenerator)
        {
            _lowPassFilterGenerator = lowPassFilterGenerator;
            InitializeToneGeneration();
        }

        public int NumberOfPulse { get; set; }
        /// <summary>
        /// NumberOfPulse scaled by Overlap: with the default 1.25, a 100-sample pulse gives 125.
        /// </summary>
        public int NumberOfPulseOv { get; set; }
        public int NumberOfCommandControlTone { get; set; }
        public int NumberOfCommandSniffSuspend { get; set; }
        public double[] ModulationShapeLowPass { get; set; }
        /// <summary>
        /// Rows are the four frequencies from CreateFrequencyScheme and columns are the
        /// NumberOfPulse samples of one pulse.
        /// </summary>
        public double[,] PreCalculateFreqArrays { get; set; }
        public int SampleRate { get; set; }

        public ShaperType ShaperType { get; set; }
        public double Overlap { get; set; }
        public double BitLength { get; set; }
        public double Gain { get; set; }
        public int BaseFrequency { get; set; }
        public int FrequencyBandSpace { get; set; }
        public bool IsXorIngCrcEnabled { get; set; }

        private void InitializeToneGeneration()
        {
            SampleRate = 44100;
            ShaperType = ShaperType.LowPass;
            Overlap = 1.25;
            // Defaults come from fixed positions in the AcousticConstants tables.
            Gain = AcousticConstants.GainArray[0];
            BitLength = AcousticConstants.BitLengthArray[5];
            BaseFrequency = AcousticConstants.FrequencyArray[9];
            FrequencyBandSpace = AcousticConstants.BandSpaceArray[0];

            // Samples per pulse is the pulse duration times the sample rate, rounded: if BitLength
            // / PulseLengthRatio were 0.002, then 0.002 * 44100 = 88.2 gives 88.
            NumberOfPulse = (int)Math.Round(BitLength / AcousticConstants.PulseLengthRatio * SampleRate);
            NumberOfPulseOv = (int)Math.Round(NumberOfPulse * Overlap);
            // Each bit takes four pulses, so the total is bits*4 - 1 plain pulses plus one
            // overlapped pulse. With 8 bits, 100 and 125 samples, that is 31*100 + 125 = 3225
            // samples.
            NumberOfCommandControlTone = (AcousticConstants.ControlToneBitCount * 4 - 1) * NumberOfPulse + NumberOfPulseOv;
            NumberOfCommandSniffSuspend = (AcousticConstants.SniffSuspendToneBitCount * 4 - 1) * NumberOfPulse + NumberOfPulseOv;

            // Must come after NumberOfPulse is set, because both the table width and the envelope
            // length depend on it.
            PreCalculateFreqArrays = CalculatedFreqArrays();

            // Recalculate leaves this flag alone; only the initialization sets it.
            IsXorIngCrcEnabled = true;
        }

        public void ResetToDefault()
        {
            InitializeToneGeneration();
        }

        /// <summary>
        /// Repeats the derivations of InitializeToneGeneration without resetting any setting.
        /// </summary>
        public void Recalculate()
        {
            NumberOfPulse = (int)Math.Round(BitLength / AcousticConstants.PulseLengthRatio * SampleRate);
            NumberOfPulseOv = (int)Math.Round(NumberOfPulse * Overlap);
            NumberOfCommandControlTone = (AcousticConstants.ControlToneBitCount * 4 - 1) * NumberOfPulse + NumberOfPulseOv;
            NumberOfCommandSniffSuspend = (AcousticConstants.SniffSuspendToneBitCount * 4 - 1) * NumberOfPulse + NumberOfPulseOv;

            PreCalculateFreqArrays = CalculatedFreqArrays();
        }

        private double[,] CalculatedFreqArrays()
        {
            var initializedFrequencies = new double[AcousticConstants.NumberOfFrequency, NumberOfPulse];
            var lowpassShapeWithoutOverlapping = CreateLowpassShapeWithoutOverlapping2();
            var frequencyScheme = CreateFrequencyScheme();

            for (var i = 0; i < AcousticConstants.NumberOfFrequency; i++)
            {
                var angularFrequency = 2 * Math.PI * frequencyScheme[i];

                for (var j = 0; j < NumberOfPulse; j++)
                {
                    // Sample j is sin(2*pi*f*j/SampleRate) times the envelope. Dividing by Gain
                    // makes a larger Gain give a quieter pulse, and a Gain of 0 gives infinities
                    // or NaN.
                    initializedFrequencies[i, j] = Math.Sin(j / (double)SampleRate * angularFrequency) * lowpassShapeWithoutOverlapping[j];

                    initializedFrequencies[i, j] /= Gain;
                }
            }

            return initializedFrequencies;
        }

        private double[] CreateFrequencyScheme()
        {
            // Four frequencies centred on BaseFrequency, one band spacing apart: base 1000 with
            // spacing 100 gives 850, 950, 1050 and 1150.
            return new[] { BaseFrequency - 1.5 * FrequencyBandSpace, BaseFrequency - 0.5 * FrequencyBandSpace, BaseFrequency + 0.5 * FrequencyBandSpace, BaseFrequency + 1.5 * FrequencyBandSpace };
        }

        private double[] CreateLowpassShapeWithoutOverlapping2()
        {
            // A fixed 50-sample rise and fall. NumberOfPulse must be at least 50, or the filter
            // copy throws.
            int marginLength = 50;
            return _lowPassFilterGenerator.CreateLowPassFilter2(NumberOfPulse, marginLength);
        }
    }
}
