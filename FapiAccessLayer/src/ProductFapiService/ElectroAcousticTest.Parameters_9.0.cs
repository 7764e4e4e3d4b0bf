/*
 * Defines the fixed set of parameter identifiers for the electro-acoustic test. Each is a
 * FapiParameter that pairs a numeric ID with a named ID. The numeric ID is made of the group
 * number 213 (the same first number the command IDs in Commands_9_0 use), an index and a
 * FapiParameterType. The named ID is the group string "ElectroAcousticTest" plus a string equal to
 * the property name. There are thirty-three parameters: nineteen ClientOutputStatus at indices 0
 * to 18, nine ClientInput at 0 to 8, and five ProductInput at 9 to 13. Since indices repeat across
 * types, the type is what keeps the numeric IDs distinct.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        public static partial class Parameters_9_0
        {
            /// <summary>
            /// The static constructor runs once, before the first access to any static member of
            /// Parameters_9_0, so every property below is set by the time any one is read. The
            /// assignments appear in name order, not index order, so finding an unused index for a
            /// type means scanning every entry of that type. If a FapiParameter constructor throws,
            /// the type fails to initialize, and every later access throws
            /// TypeInitializationException.
            /// </summary>
            static Parameters_9_0()
            {
                // ClientOutputStatus index 1. Gain also uses index 1, but as ClientInput, so the
                // two numeric IDs differ only by type.
                AmplitudeMatchingResult = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        1,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "AmplitudeMatchingResult"));

                // ClientOutputStatus index 12. The ProductInput entry MatchingRefFrequency uses 12
                // as well.
                ArdPinValueInEAT = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        12,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "ArdPinValueInEAT"));

                // ClientInput index 0. The ClientInput range runs without gaps from here to
                // TrimPhaseMatchingMic at 8, while GainCalResult holds index 0 on the output side.
                DeviceAcousticTestConfiguration = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        0,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "DeviceAcousticTestConfiguration"));

                // ClientOutputStatus index 16, between LevelMeterTCoil at 15 and LevelMicFMean1kHz
                // at 17.
                FmmFactVector = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        16,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "FmmFactVector"));

                // Index 4. The means sit at 4, 5 and 6, in the order FmmMean, LevelMicFMean,
                // LevelMicRMean.
                FmmMean = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        4,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "FmmMean"));

                // ClientInput index 1. Its named ID string is "Gain", which is distinct from
                // "GainCalResult" at ClientOutputStatus 0.
                Gain = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        1,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "Gain"));

                // ClientOutputStatus index 0, the start of the output range that runs without gaps
                // to 18.
                GainCalResult = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        0,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "GainCalResult"));

                // Indices 13 and 14 hold the F and R variants of this meter side by side. The same
                // F-then-R order holds for the vector meters at 9 and 10, the means at 5 and 6,
                // and the 1kHz means at 17 and 18.
                LevelmeterHwspMicF = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        13,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelmeterHwspMicF"));

                LevelmeterHwspMicR = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        14,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelmeterHwspMicR"));

                // ClientOutputStatus index 9. ProductInput MicConnection also uses 9, so only the
                // type separates the two.
                LevelMeterMicFVectorInEAT = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        9,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMeterMicFVectorInEAT"));

                LevelMeterMicRVectorInEAT = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        10,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMeterMicRVectorInEAT"));

                // Index 15, the last level-meter output before FmmFactVector at 16.
                LevelMeterTCoil = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        15,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMeterTCoil"));

                LevelMicFMean = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        5,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMicFMean"));

                // The 1kHz means take 17 and 18, the two highest output indices, apart from the
                // plain means at 5 and 6.
                LevelMicFMean1kHz = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        17,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMicFMean1kHz"));

                LevelMicRMean = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        6,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMicRMean"));

                LevelMicRMean1kHz = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        18,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "LevelMicRMean1kHz"));

                // ProductInput index 12. The five ProductInput entries use 9 to 13, and every one
                // of those indices is also held by a ClientOutputStatus entry: 12 is also
                // ArdPinValueInEAT, and 9 is also LevelMeterMicFVectorInEAT.
                MatchingRefFrequency = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        12,
                        FapiParameterType.ProductInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "MatchingRefFrequency"));

                MicConnection = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        9,
                        FapiParameterType.ProductInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "MicConnection"));

                // Indices 2 and 3 put the Amp result before the Mic result. The ClientInput
                // entries at 7 and 8 keep the same Amp-then-Mic order.
                PhaseMatchingAmpResult = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        2,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "PhaseMatchingAmpResult"));

                PhaseMatchingMicResult = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        3,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "PhaseMatchingMicResult"));

                // ClientOutputStatus index 11. TCoilType reuses 11 under ProductInput.
                RecLevel = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        11,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "RecLevel"));

                // ProductInput index 13, the highest index of its type.
                RefLevelTrimming = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        13,
                        FapiParameterType.ProductInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "RefLevelTrimming"));

                // ProductInput indices 10 and 11. TCoilConnected comes before TCoilType both by
                // number and by name.
                TCoilConnected = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        10,
                        FapiParameterType.ProductInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TCoilConnected"));

                TCoilType = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        11,
                        FapiParameterType.ProductInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TCoilType"));

                // ClientInput index 6, between TrimReceiverEfficiency at 5 and
                // TrimPhaseMatchingAmp at 7.
                TrimMagnitudeMatchingMic = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        6,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimMagnitudeMatchingMic"));

                // Indices 2 and 3 hold the F and R sensitivity entries, in that order.
                TrimMicFSensitivity = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        2,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimMicFSensitivity"));

                TrimMicRSensitivity = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        3,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimMicRSensitivity"));

                // ClientOutputStatus indices 7 and 8. ClientInput 7 and 8 are taken by
                // TrimPhaseMatchingAmp and TrimPhaseMatchingMic, so the same numbers appear under
                // both types.
                TrimmingLevelDone = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        7,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimmingLevelDone"));

                TrimmingPhaseDone = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        8,
                        FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimmingPhaseDone"));

                TrimPhaseMatchingAmp = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        7,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimPhaseMatchingAmp"));

                TrimPhaseMatchingMic = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        8,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimPhaseMatchingMic"));

                // ClientInput index 5.
                TrimReceiverEfficiency = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        5,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimReceiverEfficiency"));

                // ClientInput index 4, assigned last because the list is in name order. With it,
                // each ClientInput index from 0 to 8 is used exactly once.
                TrimTCoilSensitivity = new FapiParameter(
                    new NumericFapiParameterID(
                        213,
                        4,
                        FapiParameterType.ClientInput),
                    new NamedFapiParameterID(
                        "ElectroAcousticTest",
                        "TrimTCoilSensitivity"));
            }
        }
    }
}
