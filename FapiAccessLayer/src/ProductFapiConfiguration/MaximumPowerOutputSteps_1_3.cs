/*
 * Defines fixed sets of named values for version 1.3 of the maximum power output configuration.
 * There is one nested Step subclass for each setting: channel MPO offset, channel MPO thresholds,
 * configured AGCO reserve, low frequency splitband filter frequency and low frequency threshold.
 * Each class builds all of its values once in its static constructor and stores each one in a
 * static readonly field. It then passes all of them, headed by an UnknownStepValue with id -1, to
 * a Steps<T> registry. Callers turn a raw integer id or a name into a step with an explicit cast,
 * which forwards to that registry's GetStepByID or GetStepByName. The constructors are private, so
 * code outside each class cannot add values to its set.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        public sealed partial class ChannelMpoOffsetStep_1_3 : Step
        {
            /// <summary>
            /// The runtime runs this once, before any static member of the class is first used, so
            /// both cast operators below always see a filled Steps registry.
            /// </summary>
            static ChannelMpoOffsetStep_1_3()
            {
                // Each argument is an assignment expression: the new step is stored in its field,
                // and the same object is passed on to the Steps constructor, so each field and its
                // registry entry are one instance. Arguments are evaluated left to right, so
                // UnknownStepValue is built first and ids 0 to 32 follow in order. The id equals
                // the size of the dB value in the name, for example id 7 is "-7 dB", and only id 0
                // is "0 dB".
                Steps =
                    new Steps<ChannelMpoOffsetStep_1_3>(UnknownStepValue =
                                                            new ChannelMpoOffsetStep_1_3(-1,
                                                                                         "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpoOffset"),
                                                        _0_dB = new ChannelMpoOffsetStep_1_3(0, "0 dB"),
                                                        Minus1_dB = new ChannelMpoOffsetStep_1_3(1, "-1 dB"),
                                                        Minus2_dB = new ChannelMpoOffsetStep_1_3(2, "-2 dB"),
                                                        Minus3_dB = new ChannelMpoOffsetStep_1_3(3, "-3 dB"),
                                                        Minus4_dB = new ChannelMpoOffsetStep_1_3(4, "-4 dB"),
                                                        Minus5_dB = new ChannelMpoOffsetStep_1_3(5, "-5 dB"),
                                                        Minus6_dB = new ChannelMpoOffsetStep_1_3(6, "-6 dB"),
                                                        Minus7_dB = new ChannelMpoOffsetStep_1_3(7, "-7 dB"),
                                                        Minus8_dB = new ChannelMpoOffsetStep_1_3(8, "-8 dB"),
                                                        Minus9_dB = new ChannelMpoOffsetStep_1_3(9, "-9 dB"),
                                                        Minus10_dB = new ChannelMpoOffsetStep_1_3(10, "-10 dB"),
                                                        Minus11_dB = new ChannelMpoOffsetStep_1_3(11, "-11 dB"),
                                                        Minus12_dB = new ChannelMpoOffsetStep_1_3(12, "-12 dB"),
                                                        Minus13_dB = new ChannelMpoOffsetStep_1_3(13, "-13 dB"),
                                                        Minus14_dB = new ChannelMpoOffsetStep_1_3(14, "-14 dB"),
                                                        Minus15_dB = new ChannelMpoOffsetStep_1_3(15, "-15 dB"),
                                                        Minus16_dB = new ChannelMpoOffsetStep_1_3(16, "-16 dB"),
                                                        Minus17_dB = new ChannelMpoOffsetStep_1_3(17, "-17 dB"),
                                                        Minus18_dB = new ChannelMpoOffsetStep_1_3(18, "-18 dB"),
                                                        Minus19_dB = new ChannelMpoOffsetStep_1_3(19, "-19 dB"),
                                                        Minus20_dB = new ChannelMpoOffsetStep_1_3(20, "-20 dB"),
                                                        Minus21_dB = new ChannelMpoOffsetStep_1_3(21, "-21 dB"),
                                                        Minus22_dB = new ChannelMpoOffsetStep_1_3(22, "-22 dB"),
                                                        Minus23_dB = new ChannelMpoOffsetStep_1_3(23, "-23 dB"),
                                                        Minus24_dB = new ChannelMpoOffsetStep_1_3(24, "-24 dB"),
                                                        Minus25_dB = new ChannelMpoOffsetStep_1_3(25, "-25 dB"),
                                                        Minus26_dB = new ChannelMpoOffsetStep_1_3(26, "-26 dB"),
                                                        Minus27_dB = new ChannelMpoOffsetStep_1_3(27, "-27 dB"),
                                                        Minus28_dB = new ChannelMpoOffsetStep_1_3(28, "-28 dB"),
                                                        Minus29_dB = new ChannelMpoOffsetStep_1_3(29, "-29 dB"),
                                                        Minus30_dB = new ChannelMpoOffsetStep_1_3(30, "-30 dB"),
                                                        Minus31_dB = new ChannelMpoOffsetStep_1_3(31, "-31 dB"),
                                                        Minus32_dB = new ChannelMpoOffsetStep_1_3(32, "-32 dB"));
            }

            /// <summary>
            /// Private, so only the static constructor above creates offset steps; the id and name
            /// go unchanged to the Step base constructor.
            /// </summary>
            private ChannelMpoOffsetStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// Requires an explicit cast, for example (ChannelMpoOffsetStep_1_3)12, which asks
            /// Steps.GetStepByID for id 12, registered above as "-12 dB". What comes back for an id
            /// outside -1..32 is left to the registry.
            /// </summary>
            public static explicit operator ChannelMpoOffsetStep_1_3(int id) { return Steps.GetStepByID(id); }

            /// <summary>
            /// Forwards to Steps.GetStepByName. The registered names are display strings such as
            /// "-3 dB", not field names such as Minus3_dB.
            /// </summary>
            public static explicit operator ChannelMpoOffsetStep_1_3(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Channel MPO threshold setting with 64 plain numeric steps, ids 0 to 63, plus the unknown
        /// step; unlike the offset steps, its names carry no unit.
        /// </summary>
        public sealed class ChannelMpoThresholdsStep_1_3 : Step
        {
            /// <summary>
            /// Holds every threshold step in the order the static constructor passes them in; it is
            /// assigned only there and read by both cast operators.
            /// </summary>
            public static readonly Steps<ChannelMpoThresholdsStep_1_3> Steps;

            /// <summary>
            /// Sentinel step with id -1, below the 0..63 range. Its name includes the version and
            /// setting, which sets it apart from the unknown steps of the other classes in this
            /// file.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_1_3 UnknownStepValue;
            /// <summary>
            /// Fields _0 through _63 each hold the step whose id matches the number in the field
            /// name. None of them is assigned anywhere except the static constructor, so a field
            /// added here without a matching constructor argument stays null.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_1_3 _0;
            public static readonly ChannelMpoThresholdsStep_1_3 _1;
            public static readonly ChannelMpoThresholdsStep_1_3 _2;
            public static readonly ChannelMpoThresholdsStep_1_3 _3;
            public static readonly ChannelMpoThresholdsStep_1_3 _4;
            public static readonly ChannelMpoThresholdsStep_1_3 _5;
            public static readonly ChannelMpoThresholdsStep_1_3 _6;
            public static readonly ChannelMpoThresholdsStep_1_3 _7;
            public static readonly ChannelMpoThresholdsStep_1_3 _8;
            public static readonly ChannelMpoThresholdsStep_1_3 _9;
            public static readonly ChannelMpoThresholdsStep_1_3 _10;
            public static readonly ChannelMpoThresholdsStep_1_3 _11;
            public static readonly ChannelMpoThresholdsStep_1_3 _12;
            public static readonly ChannelMpoThresholdsStep_1_3 _13;
            public static readonly ChannelMpoThresholdsStep_1_3 _14;
            public static readonly ChannelMpoThresholdsStep_1_3 _15;
            public static readonly ChannelMpoThresholdsStep_1_3 _16;
            public static readonly ChannelMpoThresholdsStep_1_3 _17;
            public static readonly ChannelMpoThresholdsStep_1_3 _18;
            public static readonly ChannelMpoThresholdsStep_1_3 _19;
            public static readonly ChannelMpoThresholdsStep_1_3 _20;
            public static readonly ChannelMpoThresholdsStep_1_3 _21;
            public static readonly ChannelMpoThresholdsStep_1_3 _22;
            public static readonly ChannelMpoThresholdsStep_1_3 _23;
            public static readonly ChannelMpoThresholdsStep_1_3 _24;
            public static readonly ChannelMpoThresholdsStep_1_3 _25;
            public static readonly ChannelMpoThresholdsStep_1_3 _26;
            public static readonly ChannelMpoThresholdsStep_1_3 _27;
            public static readonly ChannelMpoThresholdsStep_1_3 _28;
            public static readonly ChannelMpoThresholdsStep_1_3 _29;
            public static readonly ChannelMpoThresholdsStep_1_3 _30;
            public static readonly ChannelMpoThresholdsStep_1_3 _31;
            public static readonly ChannelMpoThresholdsStep_1_3 _32;
            public static readonly ChannelMpoThresholdsStep_1_3 _33;
            public static readonly ChannelMpoThresholdsStep_1_3 _34;
            public static readonly ChannelMpoThresholdsStep_1_3 _35;
            public static readonly ChannelMpoThresholdsStep_1_3 _36;
            public static readonly ChannelMpoThresholdsStep_1_3 _37;
            public static readonly ChannelMpoThresholdsStep_1_3 _38;
            public static readonly ChannelMpoThresholdsStep_1_3 _39;
            public static readonly ChannelMpoThresholdsStep_1_3 _40;
            public static readonly ChannelMpoThresholdsStep_1_3 _41;
            public static readonly ChannelMpoThresholdsStep_1_3 _42;
            public static readonly ChannelMpoThresholdsStep_1_3 _43;
            public static readonly ChannelMpoThresholdsStep_1_3 _44;
            public static readonly ChannelMpoThresholdsStep_1_3 _45;
            public static readonly ChannelMpoThresholdsStep_1_3 _46;
            public static readonly ChannelMpoThresholdsStep_1_3 _47;
            public static readonly ChannelMpoThresholdsStep_1_3 _48;
            public static readonly ChannelMpoThresholdsStep_1_3 _49;
            public static readonly ChannelMpoThresholdsStep_1_3 _50;
            public static readonly ChannelMpoThresholdsStep_1_3 _51;
            public static readonly ChannelMpoThresholdsStep_1_3 _52;
            public static readonly ChannelMpoThresholdsStep_1_3 _53;
            public static readonly ChannelMpoThresholdsStep_1_3 _54;
            public static readonly ChannelMpoThresholdsStep_1_3 _55;
            public static readonly ChannelMpoThresholdsStep_1_3 _56;
            public static readonly ChannelMpoThresholdsStep_1_3 _57;
            public static readonly ChannelMpoThresholdsStep_1_3 _58;
            public static readonly ChannelMpoThresholdsStep_1_3 _59;
            public static readonly ChannelMpoThresholdsStep_1_3 _60;
            public static readonly ChannelMpoThresholdsStep_1_3 _61;
            public static readonly ChannelMpoThresholdsStep_1_3 _62;
            /// <summary>
            /// Highest threshold id; together with _0 this gives 64 threshold steps.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_1_3 _63;

            /// <summary>
            /// Runs once, before the first use of any static member, so Steps and all 65 fields are
            /// set before either cast operator runs.
            /// </summary>
            static ChannelMpoThresholdsStep_1_3()
            {
                // Uses the same assign-and-pass pattern as the offset steps, so each field and its
                // registry entry are the same instance. Here the name is simply the id written in
                // decimal, so id 42 and the name "42" both belong to the _42 instance.
                // UnknownStepValue is again passed first, ahead of ids 0 to 63 in ascending order.
                Steps =
                    new Steps<ChannelMpoThresholdsStep_1_3>(UnknownStepValue =
                                                                new ChannelMpoThresholdsStep_1_3(-1,
                                                                                                 "UnknownStepValue - MaximumPowerOutput 1.3 - ChannelMpoThresholds"),
                                                            _0 = new ChannelMpoThresholdsStep_1_3(0, "0"),
                                                            _1 = new ChannelMpoThresholdsStep_1_3(1, "1"),
                                                            _2 = new ChannelMpoThresholdsStep_1_3(2, "2"),
                                                            _3 = new ChannelMpoThresholdsStep_1_3(3, "3"),
                                                            _4 = new ChannelMpoThresholdsStep_1_3(4, "4"),
                                                            _5 = new ChannelMpoThresholdsStep_1_3(5, "5"),
                                                            _6 = new ChannelMpoThresholdsStep_1_3(6, "6"),
                                                            _7 = new ChannelMpoThresholdsStep_1_3(7, "7"),
                                                            _8 = new ChannelMpoThresholdsStep_1_3(8, "8"),
                                                            _9 = new ChannelMpoThresholdsStep_1_3(9, "9"),
                                                            _10 = new ChannelMpoThresholdsStep_1_3(10, "10"),
                                                            _11 = new ChannelMpoThresholdsStep_1_3(11, "11"),
                                                            _12 = new ChannelMpoThresholdsStep_1_3(12, "12"),
                                                            _13 = new ChannelMpoThresholdsStep_1_3(13, "13"),
                                                            _14 = new ChannelMpoThresholdsStep_1_3(14, "14"),
                                                            _15 = new ChannelMpoThresholdsStep_1_3(15, "15"),
                                                            _16 = new ChannelMpoThresholdsStep_1_3(16, "16"),
                                                            _17 = new ChannelMpoThresholdsStep_1_3(17, "17"),
                                                            _18 = new ChannelMpoThresholdsStep_1_3(18, "18"),
                                                            _19 = new ChannelMpoThresholdsStep_1_3(19, "19"),
                                                            _20 = new ChannelMpoThresholdsStep_1_3(20, "20"),
                                                            _21 = new ChannelMpoThresholdsStep_1_3(21, "21"),
                                                            _22 = new ChannelMpoThresholdsStep_1_3(22, "22"),
                                                            _23 = new ChannelMpoThresholdsStep_1_3(23, "23"),
                                                            _24 = new ChannelMpoThresholdsStep_1_3(24, "24"),
                                                            _25 = new ChannelMpoThresholdsStep_1_3(25, "25"),
                                                            _26 = new ChannelMpoThresholdsStep_1_3(26, "26"),
                                                            _27 = new ChannelMpoThresholdsStep_1_3(27, "27"),
                                                            _28 = new ChannelMpoThresholdsStep_1_3(28, "28"),
                                                            _29 = new ChannelMpoThresholdsStep_1_3(29, "29"),
                                                            _30 = new ChannelMpoThresholdsStep_1_3(30, "30"),
                                                            _31 = new ChannelMpoThresholdsStep_1_3(31, "31"),
                                                            _32 = new ChannelMpoThresholdsStep_1_3(32, "32"),
                                                            _33 = new ChannelMpoThresholdsStep_1_3(33, "33"),
                                                            _34 = new ChannelMpoThresholdsStep_1_3(34, "34"),
                                                            _35 = new ChannelMpoThresholdsStep_1_3(35, "35"),
                                                            _36 = new ChannelMpoThresholdsStep_1_3(36, "36"),
                                                            _37 = new ChannelMpoThresholdsStep_1_3(37, "37"),
                                                            _38 = new ChannelMpoThresholdsStep_1_3(38, "38"),
                                                            _39 = new ChannelMpoThresholdsStep_1_3(39, "39"),
                                                            _40 = new ChannelMpoThresholdsStep_1_3(40, "40"),
                                                            _41 = new ChannelMpoThresholdsStep_1_3(41, "41"),
                                                            _42 = new ChannelMpoThresholdsStep_1_3(42, "42"),
                                                            _43 = new ChannelMpoThresholdsStep_1_3(43, "43"),
                                                            _44 = new ChannelMpoThresholdsStep_1_3(44, "44"),
                                                            _45 = new ChannelMpoThresholdsStep_1_3(45, "45"),
                                                            _46 = new ChannelMpoThresholdsStep_1_3(46, "46"),
                                                            _47 = new ChannelMpoThresholdsStep_1_3(47, "47"),
                                                            _48 = new ChannelMpoThresholdsStep_1_3(48, "48"),
                                                            _49 = new ChannelMpoThresholdsStep_1_3(49, "49"),
                                                            _50 = new ChannelMpoThresholdsStep_1_3(50, "50"),
                                                            _51 = new ChannelMpoThresholdsStep_1_3(51, "51"),
                                                            _52 = new ChannelMpoThresholdsStep_1_3(52, "52"),
                                                            _53 = new ChannelMpoThresholdsStep_1_3(53, "53"),
                                                            _54 = new ChannelMpoThresholdsStep_1_3(54, "54"),
                                                            _55 = new ChannelMpoThresholdsStep_1_3(55, "55"),
                                                            _56 = new ChannelMpoThresholdsStep_1_3(56, "56"),
                                                            _57 = new ChannelMpoThresholdsStep_1_3(57, "57"),
                                                            _58 = new ChannelMpoThresholdsStep_1_3(58, "58"),
                                                            _59 = new ChannelMpoThresholdsStep_1_3(59, "59"),
                                                            _60 = new ChannelMpoThresholdsStep_1_3(60, "60"),
                                                            _61 = new ChannelMpoThresholdsStep_1_3(61, "61"),
                                                            _62 = new ChannelMpoThresholdsStep_1_3(62, "62"),
                                                            _63 = new ChannelMpoThresholdsStep_1_3(63, "63"));
            }

            /// <summary>
            /// Private, so the 65 instances built in the static constructor are the only threshold
            /// steps; id and name go straight to the Step base.
            /// </summary>
            private ChannelMpoThresholdsStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// Id lookup through the registry, for example (ChannelMpoThresholdsStep_1_3)63 asks
            /// for id 63, which was registered as _63.
            /// </summary>
            public static explicit operator ChannelMpoThresholdsStep_1_3(int id) { return Steps.GetStepByID(id); }

            /// <summary>
            /// Name lookup through the registry. The registered names are bare decimal numbers
            /// without leading zeros, so "7" is registered and "07" is not.
            /// </summary>
            public static explicit operator ChannelMpoThresholdsStep_1_3(string name) { return Steps.GetStepByName(name); }
        }

        /// <summary>
        /// Configured AGCO reserve setting with four steps, whose dB value falls as the id rises.
        /// </summary>
        public sealed class ConfiguredAgcoReserveStep_1_3 : Step
        {
            /// <summary>
            /// Registry of the unknown step and the four reserve steps, filled once by the static
            /// constructor and used by both casts.
            /// </summary>
            public static readonly Steps<ConfiguredAgcoReserveStep_1_3> Steps;

            /// <summary>
            /// Sentinel step with id -1; no reserve value uses a negative id.
            /// </summary>
            public static readonly ConfiguredAgcoReserveStep_1_3 UnknownStepValue;

            /// <summary>
            /// The four reserve fields are declared from the largest value to the smallest, which
            /// matches ids 0 to 3.
            /// </summary>
            public static readonly ConfiguredAgcoReserveStep_1_3 _1_94_dB;
            public static readonly ConfiguredAgcoReserveStep_1_3 _1_02_dB;
            public static readonly ConfiguredAgcoReserveStep_1_3 _0_53_dB;
            public static readonly ConfiguredAgcoReserveStep_1_3 _0_27_dB;

            /// <summary>
            /// Runs once, before the first use of Steps or any reserve field, so the casts never
            /// meet an empty registry.
            /// </summary>
            static ConfiguredAgcoReserveStep_1_3()
            {
                // The ids run in the opposite order to the reserve: 0 is "1.94 dB", 1 is "1.02
                // dB", 2 is "0.53 dB" and 3 is "0.27 dB". Code that compares ids must not treat a
                // higher id as more reserve. Each field is assigned in the same expression that
                // registers it.
                Steps =
                    new Steps<ConfiguredAgcoReserveStep_1_3>(UnknownStepValue =
                                                                 new ConfiguredAgcoReserveStep_1_3(-1,
                                                                                                   "UnknownStepValue - MaximumPowerOutput 1.3 - ConfiguredAgcoReserve"),
                                                             _1_94_dB =
                                                                 new ConfiguredAgcoReserveStep_1_3(0, "1.94 dB"),
                                                             _1_02_dB =
                                                                 new ConfiguredAgcoReserveStep_1_3(1, "1.02 dB"),
                                                             _0_53_dB =
                                                                 new ConfiguredAgcoReserveStep_1_3(2, "0.53 dB"),
                                                             _0_27_dB = new ConfiguredAgcoReserveStep_1_3(3, "0.27 dB"));
            }

            /// <summary>
            /// Private, so only the five instances created in the static constructor exist.
            /// </summary>
            private ConfiguredAgcoReserveStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (ConfiguredAgcoReserveStep_1_3)2 asks the registry for id 2, which was
            /// registered as _0_53_dB.
            /// </summary>
            public static explicit operator ConfiguredAgcoReserveStep_1_3(int id) { return Steps.GetStepByID(id); }

            /// <summary>
            /// Forwards the name to the registry unchanged.
            /// </summary>
            public static explicit operator ConfiguredAgcoReserveStep_1_3(string name)
            {
                // The registered strings keep the decimal point and the unit, as in "0.27 dB",
                // while the field names replace the point with an underscore.
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Low frequency splitband filter frequency setting with four steps, whose frequency rises
        /// with the id.
        /// </summary>
        public sealed class LowFrequencySplitbandFilterFrequencyStep_1_3 : Step
        {
            /// <summary>
            /// Registry of the unknown step and the four frequency steps, set once by the static
            /// constructor.
            /// </summary>
            public static readonly Steps<LowFrequencySplitbandFilterFrequencyStep_1_3> Steps;

            /// <summary>
            /// Sentinel step with id -1, kept apart from the real frequencies at ids 0 to 3.
            /// </summary>
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_3 UnknownStepValue;

            /// <summary>
            /// The fields are declared in ascending frequency, which matches ids 0 to 3.
            /// </summary>
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_3 _543_Hz;
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_3 _881_Hz;
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_3 _1123_Hz;
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_3 _1371_Hz;

            /// <summary>
            /// Runs once, before the first use of any static member, so Steps and all five fields
            /// are set together.
            /// </summary>
            static LowFrequencySplitbandFilterFrequencyStep_1_3()
            {
                // Ids 0 to 3 map to "543 Hz", "881 Hz", "1123 Hz" and "1371 Hz". The gaps are 338,
                // 242 and 248 Hz, so the frequency cannot be worked out from the id by a fixed
                // step and has to be read from the registered step. Each field is assigned in the
                // same expression that registers it.
                Steps =
                    new Steps
                        <LowFrequencySplitbandFilterFrequencyStep_1_3>(UnknownStepValue =
                                                                           new LowFrequencySplitbandFilterFrequencyStep_1_3(
                                                                               -1,
                                                                               "UnknownStepValue - MaximumPowerOutput 1.3 - LowFrequencySplitbandFilterFrequency"),
                                                                       _543_Hz =
                                                                           new LowFrequencySplitbandFilterFrequencyStep_1_3(
                                                                               0, "543 Hz"),
                                                                       _881_Hz =
                                                                           new LowFrequencySplitbandFilterFrequencyStep_1_3(
                                                                               1, "881 Hz"),
                                                                       _1123_Hz =
                                                                           new LowFrequencySplitbandFilterFrequencyStep_1_3(
                                                                               2, "1123 Hz"),
                                                                       _1371_Hz =
                                                                           new LowFrequencySplitbandFilterFrequencyStep_1_3(
                                                                               3, "1371 Hz"));
            }

            /// <summary>
            /// Private, so the frequency set is closed to the five instances built in the static
            /// constructor.
            /// </summary>
            private LowFrequencySplitbandFilterFrequencyStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// Explicit cast from a raw id.
            /// </summary>
            public static explicit operator LowFrequencySplitbandFilterFrequencyStep_1_3(int id)
            {
                // For example, an id of 2 gives the step registered as "1123 Hz".
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from a name.
            /// </summary>
            public static explicit operator LowFrequencySplitbandFilterFrequencyStep_1_3(string name)
            {
                // The registered names include a space and the unit, as in "881 Hz", unlike the
                // field name _881_Hz.
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Low frequency threshold setting with an off step plus seven dB levels.
        /// </summary>
        public sealed class LowFrequencyThresholdStep_1_3 : Step
        {
            /// <summary>
            /// Registry of the unknown step, Off and the seven dB steps, set once by the static
            /// constructor.
            /// </summary>
            public static readonly Steps<LowFrequencyThresholdStep_1_3> Steps;

            /// <summary>
            /// Sentinel step with id -1, separate from Off, which is a real setting at id 0.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_1_3 UnknownStepValue;

            /// <summary>
            /// Off takes id 0 and is registered under the lowercase name "off"; it is the only step
            /// here whose name has no dB value.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_1_3 Off;
            /// <summary>
            /// The dB fields run from the lowest level to the highest, matching ids 1 to 7, and the
            /// underscore in names like Minus9_5_dB stands for the decimal point.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_1_3 Minus12_dB;
            public static readonly LowFrequencyThresholdStep_1_3 Minus9_5_dB;
            public static readonly LowFrequencyThresholdStep_1_3 Minus7_5_dB;
            public static readonly LowFrequencyThresholdStep_1_3 Minus6_dB;
            public static readonly LowFrequencyThresholdStep_1_3 Minus4_5_dB;
            public static readonly LowFrequencyThresholdStep_1_3 Minus3_dB;
            public static readonly LowFrequencyThresholdStep_1_3 Minus1_5_dB;

            /// <summary>
            /// Runs once, before the first use of any static member, so the cast operators always
            /// find all nine steps registered.
            /// </summary>
            static LowFrequencyThresholdStep_1_3()
            {
                // After id 0, which is "off", ids 1 to 7 rise from "-12 dB" to "-1.5 dB". The
                // spacing is uneven: 2.5 dB, then 2 dB, then 1.5 dB for each remaining step. So id
                // 4 is "-6 dB", not a value that could be worked out from the id. Each field is
                // assigned in the same expression that registers it.
                Steps =
                    new Steps
                        <LowFrequencyThresholdStep_1_3>(UnknownStepValue =
                                                            new LowFrequencyThresholdStep_1_3(-1,
                                                                                              "UnknownStepValue - MaximumPowerOutput 1.3 - LowFrequencyThreshold"),
                                                        Off = new LowFrequencyThresholdStep_1_3(0, "off"),
                                                        Minus12_dB =
                                                            new LowFrequencyThresholdStep_1_3(1, "-12 dB"),
                                                        Minus9_5_dB =
                                                            new LowFrequencyThresholdStep_1_3(2, "-9.5 dB"),
                                                        Minus7_5_dB =
                                                            new LowFrequencyThresholdStep_1_3(3, "-7.5 dB"),
                                                        Minus6_dB =
                                                            new LowFrequencyThresholdStep_1_3(4, "-6 dB"),
                                                        Minus4_5_dB =
                                                            new LowFrequencyThresholdStep_1_3(5, "-4.5 dB"),
                                                        Minus3_dB =
                                                            new LowFrequencyThresholdStep_1_3(6, "-3 dB"),
                                                        Minus1_5_dB =
                                                            new LowFrequencyThresholdStep_1_3(7, "-1.5 dB"));
            }

            /// <summary>
            /// Private, so only the nine instances created in the static constructor exist.
            /// </summary>
            private LowFrequencyThresholdStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// For example, (LowFrequencyThresholdStep_1_3)0 asks the registry for id 0, which is
            /// Off.
            /// </summary>
            public static explicit operator LowFrequencyThresholdStep_1_3(int id) { return Steps.GetStepByID(id); }

            /// <summary>
            /// Explicit cast from a name, passed unchanged to the registry.
            /// </summary>
            public static explicit operator LowFrequencyThresholdStep_1_3(string name)
            {
                // The registered strings are "off" and dB values such as "-4.5 dB", not field
                // names such as Minus4_5_dB.
                return Steps.GetStepByName(name);
            }
        }
    }
}
