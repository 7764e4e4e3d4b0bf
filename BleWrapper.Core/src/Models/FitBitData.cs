namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Fit Bit Data
    /// </summary>
    public class FitBitData
    {
        /// <summary>
        /// Gets and sets the Operation Timer
        /// </summary>
        public int OperationTimeCounter { get; set; }

        /// <summary>
        /// Gets and sets the Index
        /// </summary>
        public byte Index { get; set; }

        /// <summary>
        /// Gets and sets the Own Voice
        /// </summary>
        public byte OwnVoice { get; set; }

        /// <summary>
        /// Gets and sets the Wind
        /// </summary>
        public double Wind { get; set; }

        /// <summary>
        /// Gets and sets the Quiet
        /// </summary>
        public byte Quiet { get; set; }

        /// <summary>
        /// Gets and sets the Car
        /// </summary>
        public byte Car { get; set; }

        /// <summary>
        /// Gets and sets the Music
        /// </summary>
        public byte Music { get; set; }

        /// <summary>
        /// Gets and sets the Noise
        /// </summary>
        public byte Noise { get; set; }

        /// <summary>
        /// Gets and sets the SpeechInNoise
        /// </summary>
        public byte SpeechInNoise { get; set; }

        /// <summary>
        /// Gets and sets the SpeechInQuiet
        /// </summary>
        public byte SpeechInQuiet { get; set; }

        /// <summary>
        /// Gets or sets the maximum input level
        /// </summary>
        public double MaximumInputLevel { get; set; }

        /// <summary>
        /// Gets or sets the mean input level
        /// </summary>
        public double MeanInputLevel { get; set; }

        /// <summary>
        /// Convert instance to string.
        /// </summary>
        /// <returns>A string representation of the instance.</returns>
        public override string ToString()
        {
            return $"FitBitData: {nameof(OperationTimeCounter)}: {OperationTimeCounter}; {nameof(Index)}: {Index}; {nameof(MeanInputLevel)}: {MeanInputLevel}; " +
                $"{nameof(MaximumInputLevel)}: {MaximumInputLevel}; {nameof(SpeechInQuiet)}: {SpeechInQuiet}; {nameof(SpeechInNoise)}: {SpeechInNoise}; {nameof(Noise)}: {Noise}; {nameof(Music)}: {Music};";
        }
    }
}
