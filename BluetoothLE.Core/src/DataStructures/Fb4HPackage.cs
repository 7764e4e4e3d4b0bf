/*
 * Holds one Fb4H sample: an operation-time counter, a raw own-voice value, six raw class values, a
 * wind value, and maximum and mean levels, with a ToString that lists them one per line.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    public class Fb4HPackage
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

        public override string ToString()
        {
            // The header says Fb4HPackageDto and the last two labels read MaxLevel and
            // AverageLevel rather than the property names, so text searches on this output must
            // use those labels. The double values are formatted with the current culture.
            return "Fb4HPackageDto: "
                 + "\nOperationTimeCounter = " + OperationTimeCounter
                 + "\nOwnVoiceRaw = " + OwnVoiceRaw
                 + "\nWind = " + Wind
                 + "\nClass6Raw = " + Class6Raw
                 + "\nClass5Raw = " + Class5Raw
                 + "\nClass4Raw = " + Class4Raw
                 + "\nClass3Raw = " + Class3Raw
                 + "\nClass2Raw = " + Class2Raw
                 + "\nClass1Raw = " + Class1Raw
                 + "\nMaxLevel = " + LevelMax
                 + "\nAverageLevel = " + LevelMean;

        }
    }
}
