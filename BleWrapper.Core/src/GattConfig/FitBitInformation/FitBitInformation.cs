/*
 * Holds a set of integer counters and double levels as plain settable properties with no logic: an
 * operation time counter, own-voice and six class raw values, wind, and maximum and mean levels.
 */
namespace BleWrapper.Core.GattConfig.FitBitInformation
{
    public class FitBitInformation
    {
        public int OperationTimeCounter { get; set; }

        public int OwnVoiceRaw { get; set; }

        public double Wind { get; set; }

        public int Class6Raw { get; set; }

        public int Class5Raw { get; set; }

        public int Class4Raw { get; set; }

        public int Class3Raw { get; set; }

        public int Class2Raw { get; set; }

        public int Class1Raw { get; set; }

        public double LevelMax { get; set; }

        public double LevelMean { get; set; }
    }
}
