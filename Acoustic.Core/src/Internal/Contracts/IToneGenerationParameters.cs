/*
 * Holds mutable tone-synthesis settings: pulse counts, sample rate, shaper type, overlap, bit
 * length, gain, base frequency and band spacing. It also holds precalculated frequency and
 * low-pass shape arrays, plus recalculate and reset operations.
 */
using Acoustic.Core.Internal.Models;

namespace Acoustic.Core.Internal.Contracts
{
    internal interface IToneGenerationParameters
    {
        int NumberOfPulse { get; set; }

        int NumberOfPulseOv { get; set; }

        int NumberOfCommandControlTone { get; set; }

        int NumberOfCommandSniffSuspend { get; set; }

        double[] ModulationShapeLowPass { get; set; }

        double[,] PreCalculateFreqArrays { get; set; }

        int SampleRate { get; set; }

        ShaperType ShaperType { get; set; }

        double Overlap { get; set; }

        double BitLength { get; set; }

        double Gain { get; set; }

        /// <summary>
        /// Plain int here, whereas the public configurator uses the Frequency and
        /// FrequencyBandSpace enums, so callers must convert between the two forms.
        /// </summary>
        int BaseFrequency { get; set; }

        int FrequencyBandSpace { get; set; }

        bool IsXorIngCrcEnabled { get; set; }

        void Recalculate();

        void ResetToDefault();
    }
}
