
/*
 * Defines four closed sets of named step values for the electroacoustic test. Each set is a sealed
 * Step subclass whose instances are created only inside its own static constructor. Every set
 * pairs an integer id with a display name, stores each member in a static field, and registers all
 * members plus a separate sentinel with id -1 in one Steps<T> collection. Callers reach members
 * through those fields or by casting an int or a string, which the explicit operators pass to
 * Steps.GetStepByID or Steps.GetStepByName. Because C# runs a static constructor before any static
 * member is used, the collection is built before any cast looks something up.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        public sealed partial class CommandInput_ToneDurationForTimeOnStep_8_1 : Step
        {
            /// <summary>
            /// Private, so the only instances of this type are the ones the static constructor
            /// creates; the id and name go straight to the Step base constructor.
            /// </summary>
            private CommandInput_ToneDurationForTimeOnStep_8_1(int id, string name)
                : base(id, name)
            {

            }

            /// <summary>
            /// Runs once, before the first use of any static member of this type, and assigns every
            /// value field along with the Steps collection in a single expression.
            /// </summary>
            static CommandInput_ToneDurationForTimeOnStep_8_1()
            {
                // Argument order matters here: the sentinel is built first, then the array, and
                // each field is assigned inside the argument expressions, so all fields hold their
                // instances before the Steps constructor receives them. The array holds 61 entries
                // with ids 0 to 60, and id n is named n × 0.05 seconds: id 1 is "0.05 s", id 20 is
                // "1.00 s" and id 60 is "3.00 s". The sentinel's id of -1 and its long name fall
                // outside that range and differ from every listed name.
                Steps = new Steps<CommandInput_ToneDurationForTimeOnStep_8_1>(
                    UnknownStepValue = new CommandInput_ToneDurationForTimeOnStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - ToneDurationForTimeOn"),
                    new[] {
                   
                            _0_00_s = new CommandInput_ToneDurationForTimeOnStep_8_1(0, "0.00 s"),
                            _0_05_s = new CommandInput_ToneDurationForTimeOnStep_8_1(1, "0.05 s"),
                            _0_10_s = new CommandInput_ToneDurationForTimeOnStep_8_1(2, "0.10 s"),
                            _0_15_s = new CommandInput_ToneDurationForTimeOnStep_8_1(3, "0.15 s"),
                            _0_20_s = new CommandInput_ToneDurationForTimeOnStep_8_1(4, "0.20 s"),
                            _0_25_s = new CommandInput_ToneDurationForTimeOnStep_8_1(5, "0.25 s"),
                            _0_30_s = new CommandInput_ToneDurationForTimeOnStep_8_1(6, "0.30 s"),
                            _0_35_s = new CommandInput_ToneDurationForTimeOnStep_8_1(7, "0.35 s"),
                            _0_40_s = new CommandInput_ToneDurationForTimeOnStep_8_1(8, "0.40 s"),
                            _0_45_s = new CommandInput_ToneDurationForTimeOnStep_8_1(9, "0.45 s"),
                            _0_50_s = new CommandInput_ToneDurationForTimeOnStep_8_1(10, "0.50 s"),
                            _0_55_s = new CommandInput_ToneDurationForTimeOnStep_8_1(11, "0.55 s"),
                            _0_60_s = new CommandInput_ToneDurationForTimeOnStep_8_1(12, "0.60 s"),
                            _0_65_s = new CommandInput_ToneDurationForTimeOnStep_8_1(13, "0.65 s"),
                            _0_70_s = new CommandInput_ToneDurationForTimeOnStep_8_1(14, "0.70 s"),
                            _0_75_s = new CommandInput_ToneDurationForTimeOnStep_8_1(15, "0.75 s"),
                            _0_80_s = new CommandInput_ToneDurationForTimeOnStep_8_1(16, "0.80 s"),
                            _0_85_s = new CommandInput_ToneDurationForTimeOnStep_8_1(17, "0.85 s"),
                            _0_90_s = new CommandInput_ToneDurationForTimeOnStep_8_1(18, "0.90 s"),
                            _0_95_s = new CommandInput_ToneDurationForTimeOnStep_8_1(19, "0.95 s"),
                            _1_00_s = new CommandInput_ToneDurationForTimeOnStep_8_1(20, "1.00 s"),
                            _1_05_s = new CommandInput_ToneDurationForTimeOnStep_8_1(21, "1.05 s"),
                            _1_10_s = new CommandInput_ToneDurationForTimeOnStep_8_1(22, "1.10 s"),
                            _1_15_s = new CommandInput_ToneDurationForTimeOnStep_8_1(23, "1.15 s"),
                            _1_20_s = new CommandInput_ToneDurationForTimeOnStep_8_1(24, "1.20 s"),
                            _1_25_s = new CommandInput_ToneDurationForTimeOnStep_8_1(25, "1.25 s"),
                            _1_30_s = new CommandInput_ToneDurationForTimeOnStep_8_1(26, "1.30 s"),
                            _1_35_s = new CommandInput_ToneDurationForTimeOnStep_8_1(27, "1.35 s"),
                            _1_40_s = new CommandInput_ToneDurationForTimeOnStep_8_1(28, "1.40 s"),
                            _1_45_s = new CommandInput_ToneDurationForTimeOnStep_8_1(29, "1.45 s"),
                            _1_50_s = new CommandInput_ToneDurationForTimeOnStep_8_1(30, "1.50 s"),
                            _1_55_s = new CommandInput_ToneDurationForTimeOnStep_8_1(31, "1.55 s"),
                            _1_60_s = new CommandInput_ToneDurationForTimeOnStep_8_1(32, "1.60 s"),
                            _1_65_s = new CommandInput_ToneDurationForTimeOnStep_8_1(33, "1.65 s"),
                            _1_70_s = new CommandInput_ToneDurationForTimeOnStep_8_1(34, "1.70 s"),
                            _1_75_s = new CommandInput_ToneDurationForTimeOnStep_8_1(35, "1.75 s"),
                            _1_80_s = new CommandInput_ToneDurationForTimeOnStep_8_1(36, "1.80 s"),
                            _1_85_s = new CommandInput_ToneDurationForTimeOnStep_8_1(37, "1.85 s"),
                            _1_90_s = new CommandInput_ToneDurationForTimeOnStep_8_1(38, "1.90 s"),
                            _1_95_s = new CommandInput_ToneDurationForTimeOnStep_8_1(39, "1.95 s"),
                            _2_00_s = new CommandInput_ToneDurationForTimeOnStep_8_1(40, "2.00 s"),
                            _2_05_s = new CommandInput_ToneDurationForTimeOnStep_8_1(41, "2.05 s"),
                            _2_10_s = new CommandInput_ToneDurationForTimeOnStep_8_1(42, "2.10 s"),
                            _2_15_s = new CommandInput_ToneDurationForTimeOnStep_8_1(43, "2.15 s"),
                            _2_20_s = new CommandInput_ToneDurationForTimeOnStep_8_1(44, "2.20 s"),
                            _2_25_s = new CommandInput_ToneDurationForTimeOnStep_8_1(45, "2.25 s"),
                            _2_30_s = new CommandInput_ToneDurationForTimeOnStep_8_1(46, "2.30 s"),
                            _2_35_s = new CommandInput_ToneDurationForTimeOnStep_8_1(47, "2.35 s"),
                            _2_40_s = new CommandInput_ToneDurationForTimeOnStep_8_1(48, "2.40 s"),
                            _2_45_s = new CommandInput_ToneDurationForTimeOnStep_8_1(49, "2.45 s"),
                            _2_50_s = new CommandInput_ToneDurationForTimeOnStep_8_1(50, "2.50 s"),
                            _2_55_s = new CommandInput_ToneDurationForTimeOnStep_8_1(51, "2.55 s"),
                            _2_60_s = new CommandInput_ToneDurationForTimeOnStep_8_1(52, "2.60 s"),
                            _2_65_s = new CommandInput_ToneDurationForTimeOnStep_8_1(53, "2.65 s"),
                            _2_70_s = new CommandInput_ToneDurationForTimeOnStep_8_1(54, "2.70 s"),
                            _2_75_s = new CommandInput_ToneDurationForTimeOnStep_8_1(55, "2.75 s"),
                            _2_80_s = new CommandInput_ToneDurationForTimeOnStep_8_1(56, "2.80 s"),
                            _2_85_s = new CommandInput_ToneDurationForTimeOnStep_8_1(57, "2.85 s"),
                            _2_90_s = new CommandInput_ToneDurationForTimeOnStep_8_1(58, "2.90 s"),
                            _2_95_s = new CommandInput_ToneDurationForTimeOnStep_8_1(59, "2.95 s"),
                            _3_00_s = new CommandInput_ToneDurationForTimeOnStep_8_1(60, "3.00 s"),

                    });                
            }
        }
        /// <summary>
        /// Same registry pattern as the time-on set, with its own fields, collection and sentinel.
        /// Its 61 values mirror that set id for id, so id 30 is named "1.50 s" in both, but
        /// instances of the two types are never interchangeable.
        /// </summary>
        public sealed class CommandInput_ToneDurationForTimeOffStep_8_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, created first and handed to Steps as its own argument rather
            /// than inside the array; no listed value uses -1.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 UnknownStepValue;
            /// <summary>
            /// Id 0, the lowest listed value; each field below it is one id and 0.05 s higher than
            /// the one before.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_00_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_05_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_10_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_15_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_20_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_25_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_30_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_35_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_40_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_45_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_50_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_55_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_60_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_65_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_70_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_75_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_80_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_85_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_90_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _0_95_s;
            /// <summary>
            /// Id 20, the midpoint of the 0 to 60 id range, named "1.00 s".
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_00_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_05_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_10_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_15_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_20_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_25_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_30_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_35_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_40_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_45_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_50_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_55_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_60_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_65_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_70_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_75_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_80_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_85_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_90_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _1_95_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_00_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_05_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_10_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_15_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_20_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_25_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_30_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_35_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_40_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_45_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_50_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_55_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_60_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_65_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_70_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_75_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_80_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_85_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_90_s;
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _2_95_s;
            /// <summary>
            /// Id 60, the highest id. Field names follow the display text with the dot and space
            /// turned into underscores, so "2.45 s" is stored in _2_45_s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_8_1 _3_00_s;
            /// <summary>
            /// Registry of all 61 listed values plus the sentinel. Both explicit conversions read
            /// from it, and because it is readonly it can only be assigned in the static
            /// constructor.
            /// </summary>
            public static readonly Steps<CommandInput_ToneDurationForTimeOffStep_8_1> Steps;
            /// <summary>
            /// Explicit, so a caller must write the cast. The int is passed unchanged as the id to
            /// look up; for example, a cast of 40 looks up id 40, which is registered as _2_00_s.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOffStep_8_1(int id)
            {
                // No range check happens here; any int, including -1 or 61, is handed to
                // GetStepByID as is.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up by the exact display text given as the second constructor argument, such as
            /// "0.75 s" for _0_75_s. Shorter forms like "0.75" or "0.7 s" are not among the
            /// registered names, and neither is a field name like _0_75_s.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOffStep_8_1(string name)
            {
                // The string goes to GetStepByName unchanged, with no trimming, case change or
                // null check in this operator.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no code outside this class can add a value beyond the 61 listed and the
            /// sentinel.
            /// </summary>
            private CommandInput_ToneDurationForTimeOffStep_8_1(int id, string name)
                : base(id, name)
            {

            }

            /// <summary>
            /// The field assignments sit inside the constructor arguments because static readonly
            /// fields may only be set here. Each field is set before the Steps constructor call
            /// begins.
            /// </summary>
            static CommandInput_ToneDurationForTimeOffStep_8_1()
            {
                // Builds the time-off registry. The array entries run in ascending id order, with
                // id n named n × 0.05 s, so id 7 is "0.35 s" and id 59 is "2.95 s". The trailing
                // comma after the last entry is allowed in a C# array initializer.
                Steps = new Steps<CommandInput_ToneDurationForTimeOffStep_8_1>(
                    UnknownStepValue = new CommandInput_ToneDurationForTimeOffStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - ToneDurationForTimeOff"),
                    new[] {
                   
                            _0_00_s = new CommandInput_ToneDurationForTimeOffStep_8_1(0, "0.00 s"),
                            _0_05_s = new CommandInput_ToneDurationForTimeOffStep_8_1(1, "0.05 s"),
                            _0_10_s = new CommandInput_ToneDurationForTimeOffStep_8_1(2, "0.10 s"),
                            _0_15_s = new CommandInput_ToneDurationForTimeOffStep_8_1(3, "0.15 s"),
                            _0_20_s = new CommandInput_ToneDurationForTimeOffStep_8_1(4, "0.20 s"),
                            _0_25_s = new CommandInput_ToneDurationForTimeOffStep_8_1(5, "0.25 s"),
                            _0_30_s = new CommandInput_ToneDurationForTimeOffStep_8_1(6, "0.30 s"),
                            _0_35_s = new CommandInput_ToneDurationForTimeOffStep_8_1(7, "0.35 s"),
                            _0_40_s = new CommandInput_ToneDurationForTimeOffStep_8_1(8, "0.40 s"),
                            _0_45_s = new CommandInput_ToneDurationForTimeOffStep_8_1(9, "0.45 s"),
                            _0_50_s = new CommandInput_ToneDurationForTimeOffStep_8_1(10, "0.50 s"),
                            _0_55_s = new CommandInput_ToneDurationForTimeOffStep_8_1(11, "0.55 s"),
                            _0_60_s = new CommandInput_ToneDurationForTimeOffStep_8_1(12, "0.60 s"),
                            _0_65_s = new CommandInput_ToneDurationForTimeOffStep_8_1(13, "0.65 s"),
                            _0_70_s = new CommandInput_ToneDurationForTimeOffStep_8_1(14, "0.70 s"),
                            _0_75_s = new CommandInput_ToneDurationForTimeOffStep_8_1(15, "0.75 s"),
                            _0_80_s = new CommandInput_ToneDurationForTimeOffStep_8_1(16, "0.80 s"),
                            _0_85_s = new CommandInput_ToneDurationForTimeOffStep_8_1(17, "0.85 s"),
                            _0_90_s = new CommandInput_ToneDurationForTimeOffStep_8_1(18, "0.90 s"),
                            _0_95_s = new CommandInput_ToneDurationForTimeOffStep_8_1(19, "0.95 s"),
                            _1_00_s = new CommandInput_ToneDurationForTimeOffStep_8_1(20, "1.00 s"),
                            _1_05_s = new CommandInput_ToneDurationForTimeOffStep_8_1(21, "1.05 s"),
                            _1_10_s = new CommandInput_ToneDurationForTimeOffStep_8_1(22, "1.10 s"),
                            _1_15_s = new CommandInput_ToneDurationForTimeOffStep_8_1(23, "1.15 s"),
                            _1_20_s = new CommandInput_ToneDurationForTimeOffStep_8_1(24, "1.20 s"),
                            _1_25_s = new CommandInput_ToneDurationForTimeOffStep_8_1(25, "1.25 s"),
                            _1_30_s = new CommandInput_ToneDurationForTimeOffStep_8_1(26, "1.30 s"),
                            _1_35_s = new CommandInput_ToneDurationForTimeOffStep_8_1(27, "1.35 s"),
                            _1_40_s = new CommandInput_ToneDurationForTimeOffStep_8_1(28, "1.40 s"),
                            _1_45_s = new CommandInput_ToneDurationForTimeOffStep_8_1(29, "1.45 s"),
                            _1_50_s = new CommandInput_ToneDurationForTimeOffStep_8_1(30, "1.50 s"),
                            _1_55_s = new CommandInput_ToneDurationForTimeOffStep_8_1(31, "1.55 s"),
                            _1_60_s = new CommandInput_ToneDurationForTimeOffStep_8_1(32, "1.60 s"),
                            _1_65_s = new CommandInput_ToneDurationForTimeOffStep_8_1(33, "1.65 s"),
                            _1_70_s = new CommandInput_ToneDurationForTimeOffStep_8_1(34, "1.70 s"),
                            _1_75_s = new CommandInput_ToneDurationForTimeOffStep_8_1(35, "1.75 s"),
                            _1_80_s = new CommandInput_ToneDurationForTimeOffStep_8_1(36, "1.80 s"),
                            _1_85_s = new CommandInput_ToneDurationForTimeOffStep_8_1(37, "1.85 s"),
                            _1_90_s = new CommandInput_ToneDurationForTimeOffStep_8_1(38, "1.90 s"),
                            _1_95_s = new CommandInput_ToneDurationForTimeOffStep_8_1(39, "1.95 s"),
                            _2_00_s = new CommandInput_ToneDurationForTimeOffStep_8_1(40, "2.00 s"),
                            _2_05_s = new CommandInput_ToneDurationForTimeOffStep_8_1(41, "2.05 s"),
                            _2_10_s = new CommandInput_ToneDurationForTimeOffStep_8_1(42, "2.10 s"),
                            _2_15_s = new CommandInput_ToneDurationForTimeOffStep_8_1(43, "2.15 s"),
                            _2_20_s = new CommandInput_ToneDurationForTimeOffStep_8_1(44, "2.20 s"),
                            _2_25_s = new CommandInput_ToneDurationForTimeOffStep_8_1(45, "2.25 s"),
                            _2_30_s = new CommandInput_ToneDurationForTimeOffStep_8_1(46, "2.30 s"),
                            _2_35_s = new CommandInput_ToneDurationForTimeOffStep_8_1(47, "2.35 s"),
                            _2_40_s = new CommandInput_ToneDurationForTimeOffStep_8_1(48, "2.40 s"),
                            _2_45_s = new CommandInput_ToneDurationForTimeOffStep_8_1(49, "2.45 s"),
                            _2_50_s = new CommandInput_ToneDurationForTimeOffStep_8_1(50, "2.50 s"),
                            _2_55_s = new CommandInput_ToneDurationForTimeOffStep_8_1(51, "2.55 s"),
                            _2_60_s = new CommandInput_ToneDurationForTimeOffStep_8_1(52, "2.60 s"),
                            _2_65_s = new CommandInput_ToneDurationForTimeOffStep_8_1(53, "2.65 s"),
                            _2_70_s = new CommandInput_ToneDurationForTimeOffStep_8_1(54, "2.70 s"),
                            _2_75_s = new CommandInput_ToneDurationForTimeOffStep_8_1(55, "2.75 s"),
                            _2_80_s = new CommandInput_ToneDurationForTimeOffStep_8_1(56, "2.80 s"),
                            _2_85_s = new CommandInput_ToneDurationForTimeOffStep_8_1(57, "2.85 s"),
                            _2_90_s = new CommandInput_ToneDurationForTimeOffStep_8_1(58, "2.90 s"),
                            _2_95_s = new CommandInput_ToneDurationForTimeOffStep_8_1(59, "2.95 s"),
                            _3_00_s = new CommandInput_ToneDurationForTimeOffStep_8_1(60, "3.00 s"),

                    });                
            }
        }
        /// <summary>
        /// Closed set of eight values with ids 0 to 7 plus a sentinel, built with the same registry
        /// pattern as the two duration sets.
        /// </summary>
        public sealed class CommandInput_ToneCyclesStep_8_1 : Step
        {
            /// <summary>
            /// Sentinel with id -1, passed to Steps separately from the listed values.
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_8_1 UnknownStepValue;
            /// <summary>
            /// Id 0, named "None (do not use)". It sits in the same array handed to Steps as the
            /// other values, not apart from them like the sentinel.
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_8_1 None__do_not_use_;
            /// <summary>
            /// For ids 1 to 7 the id equals the count in the name: _1x is id 1 with name "1x", and
            /// _7x is id 7 with name "7x".
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_8_1 _1x;
            public static readonly CommandInput_ToneCyclesStep_8_1 _2x;
            public static readonly CommandInput_ToneCyclesStep_8_1 _3x;
            public static readonly CommandInput_ToneCyclesStep_8_1 _4x;
            public static readonly CommandInput_ToneCyclesStep_8_1 _5x;
            public static readonly CommandInput_ToneCyclesStep_8_1 _6x;
            public static readonly CommandInput_ToneCyclesStep_8_1 _7x;
            /// <summary>
            /// Registry of the eight listed values and the sentinel, read by both explicit
            /// conversions.
            /// </summary>
            public static readonly Steps<CommandInput_ToneCyclesStep_8_1> Steps;
            /// <summary>
            /// A cast of 5 passes id 5 to GetStepByID; _5x is the value registered with that id.
            /// </summary>
            public static explicit operator CommandInput_ToneCyclesStep_8_1(int id)
            {
                // Any int, including 0 and -1, goes to the lookup as is.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names are the text in the static constructor, such as "3x"; the field name _3x is
            /// not a registered name, and neither is "3".
            /// </summary>
            public static explicit operator CommandInput_ToneCyclesStep_8_1(string name)
            {
                // The string is passed on unchanged, with no check for null or empty text here.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, which limits the set to the eight values and the sentinel created in the
            /// static constructor.
            /// </summary>
            private CommandInput_ToneCyclesStep_8_1(int id, string name)
                : base(id, name)
            {

            }

            /// <summary>
            /// Runs before the first static member access and fills all nine value fields as well
            /// as Steps.
            /// </summary>
            static CommandInput_ToneCyclesStep_8_1()
            {
                // The sentinel argument is evaluated before the array, and every field is assigned
                // inside that array before the Steps constructor runs. Unlike the duration sets,
                // the last entry has no trailing comma; C# accepts the initializer either way.
                Steps = new Steps<CommandInput_ToneCyclesStep_8_1>(
                    UnknownStepValue = new CommandInput_ToneCyclesStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - ToneCycles"),
                    new[] {
                    None__do_not_use_ = new CommandInput_ToneCyclesStep_8_1(0, "None (do not use)"),
                    _1x = new CommandInput_ToneCyclesStep_8_1(1, "1x"),
                    _2x = new CommandInput_ToneCyclesStep_8_1(2, "2x"),
                    _3x = new CommandInput_ToneCyclesStep_8_1(3, "3x"),
                    _4x = new CommandInput_ToneCyclesStep_8_1(4, "4x"),
                    _5x = new CommandInput_ToneCyclesStep_8_1(5, "5x"),
                    _6x = new CommandInput_ToneCyclesStep_8_1(6, "6x"),
                    _7x = new CommandInput_ToneCyclesStep_8_1(7, "7x")

                    });                
            }
        }
        /// <summary>
        /// Closed set of seven named stages with ids 0 to 6 plus a sentinel, using the same
        /// registry pattern. Here each display name equals its field name.
        /// </summary>
        public sealed class DeviceAcousticTestConfigurationStep_9_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1. Its name carries the 9.0 label, which keeps it distinct from
            /// the seven stage names.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_0 UnknownStepValue;
            /// <summary>
            /// Id 0. Ids rise by one in array order, ending with OutputCalibration at id 6.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_0 PreCheck;
            public static readonly DeviceAcousticTestConfigurationStep_9_0 MicMatchingD11;
            public static readonly DeviceAcousticTestConfigurationStep_9_0 MicCalibrationD11;
            public static readonly DeviceAcousticTestConfigurationStep_9_0 MicMatchingCalibration;
            public static readonly DeviceAcousticTestConfigurationStep_9_0 TcoilCalibration;
            public static readonly DeviceAcousticTestConfigurationStep_9_0 InputCheck;
            public static readonly DeviceAcousticTestConfigurationStep_9_0 OutputCalibration;
            /// <summary>
            /// Holds the seven stages and the sentinel for both explicit conversions.
            /// </summary>
            public static readonly Steps<DeviceAcousticTestConfigurationStep_9_0> Steps;
            /// <summary>
            /// A cast of 4 looks up id 4, which is registered as TcoilCalibration.
            /// </summary>
            public static explicit operator DeviceAcousticTestConfigurationStep_9_0(int id)
            {
                // The id reaches GetStepByID unchanged, with no range check against 0 to 6 here.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Because each name here equals its field name, casting "InputCheck" asks for the name
            /// registered with id 5.
            /// </summary>
            public static explicit operator DeviceAcousticTestConfigurationStep_9_0(string name)
            {
                // The string is passed to GetStepByName as given, with no trimming or case change.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the seven stages and the sentinel are the only instances of this type.
            /// </summary>
            private DeviceAcousticTestConfigurationStep_9_0(int id, string name)
                : base(id, name)
            {

            }

            /// <summary>
            /// Runs once, before any static member of this type is used, and assigns all eight
            /// value fields and Steps.
            /// </summary>
            static DeviceAcousticTestConfigurationStep_9_0()
            {
                // The sentinel is built before the array, and each stage is stored in its field
                // before Steps receives the array. Within this list, every id from 0 to 6 and
                // every name appears exactly once.
                Steps = new Steps<DeviceAcousticTestConfigurationStep_9_0>(
                    UnknownStepValue = new DeviceAcousticTestConfigurationStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - DeviceAcousticTestConfiguration"),
                    new[] {
                    PreCheck = new DeviceAcousticTestConfigurationStep_9_0(0, "PreCheck"),
                    MicMatchingD11 = new DeviceAcousticTestConfigurationStep_9_0(1, "MicMatchingD11"),
                    MicCalibrationD11 = new DeviceAcousticTestConfigurationStep_9_0(2, "MicCalibrationD11"),
                    MicMatchingCalibration = new DeviceAcousticTestConfigurationStep_9_0(3, "MicMatchingCalibration"),
                    TcoilCalibration = new DeviceAcousticTestConfigurationStep_9_0(4, "TcoilCalibration"),
                    InputCheck = new DeviceAcousticTestConfigurationStep_9_0(5, "InputCheck"),
                    OutputCalibration = new DeviceAcousticTestConfigurationStep_9_0(6, "OutputCalibration")

                    });                
            }
        }
    }
}
