/*
 * Two closed sets of named settings for a test command input, one of tone frequencies and one of
 * tone on-times, each kept as a sealed Step subclass whose values exist only as static readonly
 * instances. Each static constructor creates every instance with a consecutive integer ID from 0
 * up, plus one extra instance with ID -1, and passes them to a Steps collection held in the
 * class's Steps field. The explicit int and string conversions look values up through that
 * collection, which C# fills before any static member of the class is first used. Private
 * constructors stop any other code from adding values.
 */
using System.Runtime.CompilerServices;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /*#########################   ElectroAcousticTest   #####################################*/
    public partial class ElectroAcousticTest
    {
        #region __________________________________ CommandInput Parameters __________________

        #region //#################################### CommandInput ElectroAcousticTest ToneFrequency
        /// <summary> CommandInput_ToneFrequency_9_0_Step </summary>
        public sealed class CommandInput_ToneFrequencyStep_9_0 : Step
        {
            //______________________ STEPS _______________________
            public static readonly CommandInput_ToneFrequencyStep_9_0 UnknownStepValue;
            /// <summary>
            /// First frequency value, ID 0. The names below rise through five doublings of 250 Hz
            /// (250, 500, 1000, 2000, 4000, 8000) and split each doubling into six equal steps
            /// rounded to whole hertz. So ID 6k is 250 × 2^k Hz: ID 12 is 1000 Hz and ID 18 is 2000
            /// Hz.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_0 _250Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _292Hz;
            /// <summary>
            /// The step width inside a doubling is its lower edge divided by six. From 250 Hz it is
            /// about 41.7 Hz, so ID 2 is 250 + 2 × 41.7 = 333.3, named 333Hz.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_0 _333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _375Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _417Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _458Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _500Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _583Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _750Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _833Hz;
            /// <summary>
            /// Between 500 and 1000 Hz the step is 500 / 6 ≈ 83.3 Hz, so ID 11 is 500 + 5 × 83.3 =
            /// 916.7, rounded to 917Hz, and the next value, 1000Hz, closes that doubling.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_0 _917Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _1000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _1167Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _1333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _1500Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _1667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _1833Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _2000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _2333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _2667Hz;
            /// <summary>
            /// ID 21 is 2000 + 3 × (2000 / 6) = 3000 exactly. It is one of the values that needs no
            /// rounding, like 375, 750, 1500 and 6000.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_0 _3000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _3333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _3667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _4000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _4667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _5333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _6000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _6667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_0 _7333Hz;
            /// <summary>
            /// Last frequency value, ID 30, the highest ID this class gives. Field order, ID order
            /// and the numeric order of the frequencies all match, so a value's position in the
            /// list tells its ID.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_0 _8000Hz;
            /// <summary>
            /// Holds the values made by the static constructor, and both conversion operators read
            /// it. It is assigned after every value field above, because constructor arguments are
            /// evaluated first, so the objects it receives are the very instances stored in those
            /// fields.
            /// </summary>
            public static readonly Steps<CommandInput_ToneFrequencyStep_9_0> Steps;
            //______________________ REFERENCE CONVERTERS ________
            public static explicit operator CommandInput_ToneFrequencyStep_9_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The string form registered for each value is the one given in the static
            /// constructor, such as "1000Hz", not the field identifier _1000Hz. Being explicit, a
            /// cast is needed: (CommandInput_ToneFrequencyStep_9_0)12 looks up ID 12, which the
            /// static constructor gave to _1000Hz. What comes back for an ID or name matching no
            /// value is decided inside Steps, not here.
            /// </summary>
            public static explicit operator CommandInput_ToneFrequencyStep_9_0(string name) { return Steps.GetStepByName(name); }
            //______________________ CONSTRUCTOR _________________
            static CommandInput_ToneFrequencyStep_9_0()
            {
                // The arguments are evaluated left to right. UnknownStepValue, with ID -1 outside
                // the 0 to 30 range of the listed values, is assigned first, then every array
                // element and its field in ID order, and only then is the Steps collection built
                // from them. The unknown value is passed as its own argument rather than as part
                // of the array. Adding a frequency means a new field, a new array entry with the
                // next free ID, and a name unlike the others, since lookups by ID and by name both
                // go through these values.
                Steps = new Steps<CommandInput_ToneFrequencyStep_9_0>(
                UnknownStepValue = new CommandInput_ToneFrequencyStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - ToneFrequency"),
                new CommandInput_ToneFrequencyStep_9_0[] { 
                      _250Hz = new CommandInput_ToneFrequencyStep_9_0(0, "250Hz")
                    , _292Hz = new CommandInput_ToneFrequencyStep_9_0(1, "292Hz")
                    , _333Hz = new CommandInput_ToneFrequencyStep_9_0(2, "333Hz")
                    , _375Hz = new CommandInput_ToneFrequencyStep_9_0(3, "375Hz")
                    , _417Hz = new CommandInput_ToneFrequencyStep_9_0(4, "417Hz")
                    , _458Hz = new CommandInput_ToneFrequencyStep_9_0(5, "458Hz")
                    , _500Hz = new CommandInput_ToneFrequencyStep_9_0(6, "500Hz")
                    , _583Hz = new CommandInput_ToneFrequencyStep_9_0(7, "583Hz")
                    , _667Hz = new CommandInput_ToneFrequencyStep_9_0(8, "667Hz")
                    , _750Hz = new CommandInput_ToneFrequencyStep_9_0(9, "750Hz")
                    , _833Hz = new CommandInput_ToneFrequencyStep_9_0(10, "833Hz")
                    , _917Hz = new CommandInput_ToneFrequencyStep_9_0(11, "917Hz")
                   , _1000Hz = new CommandInput_ToneFrequencyStep_9_0(12, "1000Hz")
                   , _1167Hz = new CommandInput_ToneFrequencyStep_9_0(13, "1167Hz")
                   , _1333Hz = new CommandInput_ToneFrequencyStep_9_0(14, "1333Hz")
                   , _1500Hz = new CommandInput_ToneFrequencyStep_9_0(15, "1500Hz")
                   , _1667Hz = new CommandInput_ToneFrequencyStep_9_0(16, "1667Hz")
                   , _1833Hz = new CommandInput_ToneFrequencyStep_9_0(17, "1833Hz")
                   , _2000Hz = new CommandInput_ToneFrequencyStep_9_0(18, "2000Hz")
                   , _2333Hz = new CommandInput_ToneFrequencyStep_9_0(19, "2333Hz")
                   , _2667Hz = new CommandInput_ToneFrequencyStep_9_0(20, "2667Hz")
                   , _3000Hz = new CommandInput_ToneFrequencyStep_9_0(21, "3000Hz")
                   , _3333Hz = new CommandInput_ToneFrequencyStep_9_0(22, "3333Hz")
                   , _3667Hz = new CommandInput_ToneFrequencyStep_9_0(23, "3667Hz")
                   , _4000Hz = new CommandInput_ToneFrequencyStep_9_0(24, "4000Hz")
                   , _4667Hz = new CommandInput_ToneFrequencyStep_9_0(25, "4667Hz")
                   , _5333Hz = new CommandInput_ToneFrequencyStep_9_0(26, "5333Hz")
                   , _6000Hz = new CommandInput_ToneFrequencyStep_9_0(27, "6000Hz")
                   , _6667Hz = new CommandInput_ToneFrequencyStep_9_0(28, "6667Hz")
                   , _7333Hz = new CommandInput_ToneFrequencyStep_9_0(29, "7333Hz")
                   , _8000Hz = new CommandInput_ToneFrequencyStep_9_0(30, "8000Hz")
                });
            }
            //______________________ PRIVATE MEMBERS _______________
            private CommandInput_ToneFrequencyStep_9_0(int id, string name) : base(id, name) {}
        }//eof CommandInput_ToneFrequency
        #endregion 

        #region //#################################### CommandInput ElectroAcousticTest ToneDurationForTimeOn
        /// <summary> CommandInput_ToneDurationForTimeOn_Step </summary>
        public sealed class CommandInput_ToneDurationForTimeOnStep_9_0 : Step
        {
            //______________________ STEPS _______________________
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 UnknownStepValue;
            /// <summary>
            /// First duration value, ID 0, a zero on-time. Each ID stands for ID × 0.05 s, so ID 27
            /// is 1.35 s and ID 60 is 3.00 s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_00_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_05_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_10_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_15_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_20_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_25_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_30_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_35_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_40_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_45_s;
            /// <summary>
            /// ID 10 gives 10 × 0.05 = 0.50 s. Field names follow the pattern of whole seconds,
            /// then hundredths, then s, mirroring registered names such as "0.50 s".
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_50_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_55_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_60_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_65_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_70_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_75_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_80_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_85_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_90_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _0_95_s;
            /// <summary>
            /// ID 20 is 1.00 s. Every 20 IDs add one second, so the 1.xx values have IDs 20 to 39
            /// and the 2.xx values have IDs 40 to 59.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_00_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_05_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_10_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_15_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_20_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_25_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_30_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_35_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_40_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_45_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_50_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_55_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_60_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_65_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_70_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_75_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_80_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_85_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_90_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _1_95_s;
            /// <summary>
            /// ID 40 is 2.00 s. To get an ID from a time, divide by 0.05: 2.35 s / 0.05 = 47, the
            /// ID the static constructor gives to _2_35_s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_00_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_05_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_10_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_15_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_20_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_25_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_30_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_35_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_40_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_45_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_50_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_55_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_60_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_65_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_70_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_75_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_80_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_85_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_90_s;
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _2_95_s;
            /// <summary>
            /// ID 60 is 3.00 s, the longest duration and the highest ID here, making 61 listed
            /// values plus the unknown one.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_0 _3_00_s;
            /// <summary>
            /// Filled once by the static constructor from all 61 duration values and the ID -1
            /// unknown value. The two conversions below read it, so they work on exactly the set
            /// listed there.
            /// </summary>
            public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_9_0> Steps;
            //______________________ REFERENCE CONVERTERS ________
            public static explicit operator CommandInput_ToneDurationForTimeOnStep_9_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Registered names carry a space and a decimal point, such as "1.35 s", while field
            /// identifiers use underscores, such as _1_35_s. The name a string cast is matched
            /// against is the one passed to the constructor.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOnStep_9_0(string name) { return Steps.GetStepByName(name); }
            //______________________ CONSTRUCTOR _________________
            static CommandInput_ToneDurationForTimeOnStep_9_0()
            {
                // Same build order as in the frequency class: UnknownStepValue with ID -1 is
                // assigned first, then each duration and its field in ascending ID order, then
                // Steps. Each ID equals its element's position in the array, so inserting a value
                // in the middle would need every later ID raised by one to keep that pattern.
                Steps = new Steps<CommandInput_ToneDurationForTimeOnStep_9_0>(
                UnknownStepValue = new CommandInput_ToneDurationForTimeOnStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - ToneDurationForTimeOn"),
                new CommandInput_ToneDurationForTimeOnStep_9_0[] { 
                      _0_00_s = new CommandInput_ToneDurationForTimeOnStep_9_0(0, "0.00 s")
                    , _0_05_s = new CommandInput_ToneDurationForTimeOnStep_9_0(1, "0.05 s")
                    , _0_10_s = new CommandInput_ToneDurationForTimeOnStep_9_0(2, "0.10 s")
                    , _0_15_s = new CommandInput_ToneDurationForTimeOnStep_9_0(3, "0.15 s")
                    , _0_20_s = new CommandInput_ToneDurationForTimeOnStep_9_0(4, "0.20 s")
                    , _0_25_s = new CommandInput_ToneDurationForTimeOnStep_9_0(5, "0.25 s")
                    , _0_30_s = new CommandInput_ToneDurationForTimeOnStep_9_0(6, "0.30 s")
                    , _0_35_s = new CommandInput_ToneDurationForTimeOnStep_9_0(7, "0.35 s") 
                    , _0_40_s = new CommandInput_ToneDurationForTimeOnStep_9_0(8, "0.40 s")
                    , _0_45_s = new CommandInput_ToneDurationForTimeOnStep_9_0(9, "0.45 s")
                    , _0_50_s = new CommandInput_ToneDurationForTimeOnStep_9_0(10, "0.50 s")
                    , _0_55_s = new CommandInput_ToneDurationForTimeOnStep_9_0(11, "0.55 s")
                    , _0_60_s = new CommandInput_ToneDurationForTimeOnStep_9_0(12, "0.60 s")
                    , _0_65_s = new CommandInput_ToneDurationForTimeOnStep_9_0(13, "0.65 s")
                    , _0_70_s = new CommandInput_ToneDurationForTimeOnStep_9_0(14, "0.70 s")
                    , _0_75_s = new CommandInput_ToneDurationForTimeOnStep_9_0(15, "0.75 s")
                    , _0_80_s = new CommandInput_ToneDurationForTimeOnStep_9_0(16, "0.80 s")
                    , _0_85_s = new CommandInput_ToneDurationForTimeOnStep_9_0(17, "0.85 s")
                    , _0_90_s = new CommandInput_ToneDurationForTimeOnStep_9_0(18, "0.90 s")
                    , _0_95_s = new CommandInput_ToneDurationForTimeOnStep_9_0(19, "0.95 s")
                    , _1_00_s = new CommandInput_ToneDurationForTimeOnStep_9_0(20, "1.00 s")
                    , _1_05_s = new CommandInput_ToneDurationForTimeOnStep_9_0(21, "1.05 s")
                    , _1_10_s = new CommandInput_ToneDurationForTimeOnStep_9_0(22, "1.10 s")
                    , _1_15_s = new CommandInput_ToneDurationForTimeOnStep_9_0(23, "1.15 s")
                    , _1_20_s = new CommandInput_ToneDurationForTimeOnStep_9_0(24, "1.20 s")
                    , _1_25_s = new CommandInput_ToneDurationForTimeOnStep_9_0(25, "1.25 s")
                    , _1_30_s = new CommandInput_ToneDurationForTimeOnStep_9_0(26, "1.30 s")
                    , _1_35_s = new CommandInput_ToneDurationForTimeOnStep_9_0(27, "1.35 s")
                    , _1_40_s = new CommandInput_ToneDurationForTimeOnStep_9_0(28, "1.40 s")
                    , _1_45_s = new CommandInput_ToneDurationForTimeOnStep_9_0(29, "1.45 s")
                    , _1_50_s = new CommandInput_ToneDurationForTimeOnStep_9_0(30, "1.50 s")
                    , _1_55_s = new CommandInput_ToneDurationForTimeOnStep_9_0(31, "1.55 s")
                    , _1_60_s = new CommandInput_ToneDurationForTimeOnStep_9_0(32, "1.60 s")
                    , _1_65_s = new CommandInput_ToneDurationForTimeOnStep_9_0(33, "1.65 s")
                    , _1_70_s = new CommandInput_ToneDurationForTimeOnStep_9_0(34, "1.70 s")
                    , _1_75_s = new CommandInput_ToneDurationForTimeOnStep_9_0(35, "1.75 s")
                    , _1_80_s = new CommandInput_ToneDurationForTimeOnStep_9_0(36, "1.80 s")
                    , _1_85_s = new CommandInput_ToneDurationForTimeOnStep_9_0(37, "1.85 s")
                    , _1_90_s = new CommandInput_ToneDurationForTimeOnStep_9_0(38, "1.90 s")
                    , _1_95_s = new CommandInput_ToneDurationForTimeOnStep_9_0(39, "1.95 s")
                    , _2_00_s = new CommandInput_ToneDurationForTimeOnStep_9_0(40, "2.00 s")
                    , _2_05_s = new CommandInput_ToneDurationForTimeOnStep_9_0(41, "2.05 s") 
                    , _2_10_s = new CommandInput_ToneDurationForTimeOnStep_9_0(42, "2.10 s")
                    , _2_15_s = new CommandInput_ToneDurationForTimeOnStep_9_0(43, "2.15 s")
                    , _2_20_s = new CommandInput_ToneDurationForTimeOnStep_9_0(44, "2.20 s")
                    , _2_25_s = new CommandInput_ToneDurationForTimeOnStep_9_0(45, "2.25 s")
                    , _2_30_s = new CommandInput_ToneDurationForTimeOnStep_9_0(46, "2.30 s")
                    , _2_35_s = new CommandInput_ToneDurationForTimeOnStep_9_0(47, "2.35 s")
                    , _2_40_s = new CommandInput_ToneDurationForTimeOnStep_9_0(48, "2.40 s")
                    , _2_45_s = new CommandInput_ToneDurationForTimeOnStep_9_0(49, "2.45 s")
                    , _2_50_s = new CommandInput_ToneDurationForTimeOnStep_9_0(50, "2.50 s")
                    , _2_55_s = new CommandInput_ToneDurationForTimeOnStep_9_0(51, "2.55 s")
                    , _2_60_s = new CommandInput_ToneDurationForTimeOnStep_9_0(52, "2.60 s")
                    , _2_65_s = new CommandInput_ToneDurationForTimeOnStep_9_0(53, "2.65 s")
                    , _2_70_s = new CommandInput_ToneDurationForTimeOnStep_9_0(54, "2.70 s")
                    , _2_75_s = new CommandInput_ToneDurationForTimeOnStep_9_0(55, "2.75 s")
                    , _2_80_s = new CommandInput_ToneDurationForTimeOnStep_9_0(56, "2.80 s")
                    , _2_85_s = new CommandInput_ToneDurationForTimeOnStep_9_0(57, "2.85 s")
                    , _2_90_s = new CommandInput_ToneDurationForTimeOnStep_9_0(58, "2.90 s")
                    , _2_95_s = new CommandInput_ToneDurationForTimeOnStep_9_0(59, "2.95 s")  
                    , _3_00_s = new CommandInput_ToneDurationForTimeOnStep_9_0(60, "3.00 s")              
                });
            }
            //______________________ PRIVATE MEMBERS _______________
            private CommandInput_ToneDurationForTimeOnStep_9_0(int id, string name) : base(id, name) { }
        }//eof CommandInput_ToneDurationForTimeOn_Step 
        #endregion
        #endregion 
    }
}
