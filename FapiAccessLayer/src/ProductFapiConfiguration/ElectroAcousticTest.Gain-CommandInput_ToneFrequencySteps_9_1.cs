/*
 * Defines, inside the partial ElectroAcousticTest class, a group of closed value types for one
 * parameter set labelled 9.1, each a sealed Step subclass with a fixed list of id and name pairs.
 * Each type's static constructor creates its instances, stores each in a public static readonly
 * field, and passes them all to a Steps<T> registry kept in that type's static Steps field.
 * Callers turn a raw integer id or a text name into an instance through two explicit cast
 * operators, which both hand the lookup to that registry. Every list built here starts with an
 * UnknownStepValue entry at id -1, ahead of the real ids counted up from 0.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        public sealed partial class GainStep_9_1 : Step
        {
            #region Operators
            /// <summary>
            /// Reading Steps here runs the static constructor first if it has not run yet, so the
            /// registry is filled before the lookup even when no field has been touched. Example:
            /// (GainStep_9_1)5 asks the registry for id 5, which is the entry also named "5".
            /// </summary>
            public static explicit operator GainStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// For this type each registered name is the decimal spelling of its id, from "0" to
            /// "127", so the text "127" and the id 127 lead to the same entry.
            /// </summary>
            public static explicit operator GainStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            /// <summary>
            /// Builds 129 instances: the unknown entry at id -1 and ids 0 through 127. Each
            /// assignment inside the argument list stores the new instance in its static field and
            /// passes that same object to the registry, so a field and a lookup result are one
            /// reference. C# evaluates arguments left to right, so the unknown entry is always the
            /// first one handed over.
            /// </summary>
            static GainStep_9_1()
            {
                // The Steps field keeps its default value until every argument has been built and
                // the registry constructor has returned.
                Steps = new Steps<GainStep_9_1>(
                    UnknownStepValue = new GainStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - Gain"),
                    
                    _0 = new GainStep_9_1(0, @"0"),
                    _1 = new GainStep_9_1(1, @"1"),
                    _2 = new GainStep_9_1(2, @"2"),
                    _3 = new GainStep_9_1(3, @"3"),
                    _4 = new GainStep_9_1(4, @"4"),
                    _5 = new GainStep_9_1(5, @"5"),
                    _6 = new GainStep_9_1(6, @"6"),
                    _7 = new GainStep_9_1(7, @"7"),
                    _8 = new GainStep_9_1(8, @"8"),
                    _9 = new GainStep_9_1(9, @"9"),
                    _10 = new GainStep_9_1(10, @"10"),
                    _11 = new GainStep_9_1(11, @"11"),
                    _12 = new GainStep_9_1(12, @"12"),
                    _13 = new GainStep_9_1(13, @"13"),
                    _14 = new GainStep_9_1(14, @"14"),
                    _15 = new GainStep_9_1(15, @"15"),
                    _16 = new GainStep_9_1(16, @"16"),
                    _17 = new GainStep_9_1(17, @"17"),
                    _18 = new GainStep_9_1(18, @"18"),
                    _19 = new GainStep_9_1(19, @"19"),
                    _20 = new GainStep_9_1(20, @"20"),
                    _21 = new GainStep_9_1(21, @"21"),
                    _22 = new GainStep_9_1(22, @"22"),
                    _23 = new GainStep_9_1(23, @"23"),
                    _24 = new GainStep_9_1(24, @"24"),
                    _25 = new GainStep_9_1(25, @"25"),
                    _26 = new GainStep_9_1(26, @"26"),
                    _27 = new GainStep_9_1(27, @"27"),
                    _28 = new GainStep_9_1(28, @"28"),
                    _29 = new GainStep_9_1(29, @"29"),
                    _30 = new GainStep_9_1(30, @"30"),
                    _31 = new GainStep_9_1(31, @"31"),
                    _32 = new GainStep_9_1(32, @"32"),
                    _33 = new GainStep_9_1(33, @"33"),
                    _34 = new GainStep_9_1(34, @"34"),
                    _35 = new GainStep_9_1(35, @"35"),
                    _36 = new GainStep_9_1(36, @"36"),
                    _37 = new GainStep_9_1(37, @"37"),
                    _38 = new GainStep_9_1(38, @"38"),
                    _39 = new GainStep_9_1(39, @"39"),
                    _40 = new GainStep_9_1(40, @"40"),
                    _41 = new GainStep_9_1(41, @"41"),
                    _42 = new GainStep_9_1(42, @"42"),
                    _43 = new GainStep_9_1(43, @"43"),
                    _44 = new GainStep_9_1(44, @"44"),
                    _45 = new GainStep_9_1(45, @"45"),
                    _46 = new GainStep_9_1(46, @"46"),
                    _47 = new GainStep_9_1(47, @"47"),
                    _48 = new GainStep_9_1(48, @"48"),
                    _49 = new GainStep_9_1(49, @"49"),
                    _50 = new GainStep_9_1(50, @"50"),
                    _51 = new GainStep_9_1(51, @"51"),
                    _52 = new GainStep_9_1(52, @"52"),
                    _53 = new GainStep_9_1(53, @"53"),
                    _54 = new GainStep_9_1(54, @"54"),
                    _55 = new GainStep_9_1(55, @"55"),
                    _56 = new GainStep_9_1(56, @"56"),
                    _57 = new GainStep_9_1(57, @"57"),
                    _58 = new GainStep_9_1(58, @"58"),
                    _59 = new GainStep_9_1(59, @"59"),
                    _60 = new GainStep_9_1(60, @"60"),
                    _61 = new GainStep_9_1(61, @"61"),
                    _62 = new GainStep_9_1(62, @"62"),
                    _63 = new GainStep_9_1(63, @"63"),
                    _64 = new GainStep_9_1(64, @"64"),
                    _65 = new GainStep_9_1(65, @"65"),
                    _66 = new GainStep_9_1(66, @"66"),
                    _67 = new GainStep_9_1(67, @"67"),
                    _68 = new GainStep_9_1(68, @"68"),
                    _69 = new GainStep_9_1(69, @"69"),
                    _70 = new GainStep_9_1(70, @"70"),
                    _71 = new GainStep_9_1(71, @"71"),
                    _72 = new GainStep_9_1(72, @"72"),
                    _73 = new GainStep_9_1(73, @"73"),
                    _74 = new GainStep_9_1(74, @"74"),
                    _75 = new GainStep_9_1(75, @"75"),
                    _76 = new GainStep_9_1(76, @"76"),
                    _77 = new GainStep_9_1(77, @"77"),
                    _78 = new GainStep_9_1(78, @"78"),
                    _79 = new GainStep_9_1(79, @"79"),
                    _80 = new GainStep_9_1(80, @"80"),
                    _81 = new GainStep_9_1(81, @"81"),
                    _82 = new GainStep_9_1(82, @"82"),
                    _83 = new GainStep_9_1(83, @"83"),
                    _84 = new GainStep_9_1(84, @"84"),
                    _85 = new GainStep_9_1(85, @"85"),
                    _86 = new GainStep_9_1(86, @"86"),
                    _87 = new GainStep_9_1(87, @"87"),
                    _88 = new GainStep_9_1(88, @"88"),
                    _89 = new GainStep_9_1(89, @"89"),
                    _90 = new GainStep_9_1(90, @"90"),
                    _91 = new GainStep_9_1(91, @"91"),
                    _92 = new GainStep_9_1(92, @"92"),
                    _93 = new GainStep_9_1(93, @"93"),
                    _94 = new GainStep_9_1(94, @"94"),
                    _95 = new GainStep_9_1(95, @"95"),
                    _96 = new GainStep_9_1(96, @"96"),
                    _97 = new GainStep_9_1(97, @"97"),
                    _98 = new GainStep_9_1(98, @"98"),
                    _99 = new GainStep_9_1(99, @"99"),
                    _100 = new GainStep_9_1(100, @"100"),
                    _101 = new GainStep_9_1(101, @"101"),
                    _102 = new GainStep_9_1(102, @"102"),
                    _103 = new GainStep_9_1(103, @"103"),
                    _104 = new GainStep_9_1(104, @"104"),
                    _105 = new GainStep_9_1(105, @"105"),
                    _106 = new GainStep_9_1(106, @"106"),
                    _107 = new GainStep_9_1(107, @"107"),
                    _108 = new GainStep_9_1(108, @"108"),
                    _109 = new GainStep_9_1(109, @"109"),
                    _110 = new GainStep_9_1(110, @"110"),
                    _111 = new GainStep_9_1(111, @"111"),
                    _112 = new GainStep_9_1(112, @"112"),
                    _113 = new GainStep_9_1(113, @"113"),
                    _114 = new GainStep_9_1(114, @"114"),
                    _115 = new GainStep_9_1(115, @"115"),
                    _116 = new GainStep_9_1(116, @"116"),
                    _117 = new GainStep_9_1(117, @"117"),
                    _118 = new GainStep_9_1(118, @"118"),
                    _119 = new GainStep_9_1(119, @"119"),
                    _120 = new GainStep_9_1(120, @"120"),
                    _121 = new GainStep_9_1(121, @"121"),
                    _122 = new GainStep_9_1(122, @"122"),
                    _123 = new GainStep_9_1(123, @"123"),
                    _124 = new GainStep_9_1(124, @"124"),
                    _125 = new GainStep_9_1(125, @"125"),
                    _126 = new GainStep_9_1(126, @"126"),
                    _127 = new GainStep_9_1(127, @"127")
                    );
            }

            /// <summary>
            /// Private, so code outside this class cannot create further values; the id and name
            /// are passed straight to the Step base.
            /// </summary>
            private GainStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Six loudness levels plus the unknown entry; ids rise from Very_Soft at 0 to Extra_Loud
        /// at 5 in the order listed.
        /// </summary>
        public sealed class IndicatorLoudnessStep_9_1 : Step
        {
            #region Operators
            /// <summary>
            /// The first cast also triggers the static constructor through the Steps read. Example:
            /// (IndicatorLoudnessStep_9_1)2 looks up the entry named "Average".
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Registered names use spaces where the fields use underscores, so the text for
            /// Very_Soft is "Very Soft", not "Very_Soft".
            /// </summary>
            public static explicit operator IndicatorLoudnessStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            /// <summary>
            /// Id -1 lies outside the 0 to 5 range of real levels, and its name carries the test
            /// and parameter label, so it can be told apart from the unknown entries of the sibling
            /// types.
            /// </summary>
            public static readonly IndicatorLoudnessStep_9_1 UnknownStepValue;

            public static readonly IndicatorLoudnessStep_9_1 Very_Soft;
            public static readonly IndicatorLoudnessStep_9_1 Soft;
            public static readonly IndicatorLoudnessStep_9_1 Average;
            public static readonly IndicatorLoudnessStep_9_1 Loud;
            public static readonly IndicatorLoudnessStep_9_1 Very_Loud;
            public static readonly IndicatorLoudnessStep_9_1 Extra_Loud;

            /// <summary>
            /// Registry built from all seven instances in the order the static constructor passes
            /// them; both casts read it.
            /// </summary>
            public static readonly Steps<IndicatorLoudnessStep_9_1> Steps;

            /// <summary>
            /// Each field is assigned while its instance is passed to the registry, so there is one
            /// shared object per level.
            /// </summary>
            static IndicatorLoudnessStep_9_1()
            {
                Steps = new Steps<IndicatorLoudnessStep_9_1>(
                    UnknownStepValue = new IndicatorLoudnessStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - IndicatorLoudness"),

                    Very_Soft = new IndicatorLoudnessStep_9_1(0, @"Very Soft"),
                    Soft = new IndicatorLoudnessStep_9_1(1, @"Soft"),
                    Average = new IndicatorLoudnessStep_9_1(2, @"Average"),
                    Loud = new IndicatorLoudnessStep_9_1(3, @"Loud"),
                    Very_Loud = new IndicatorLoudnessStep_9_1(4, @"Very Loud"),
                    Extra_Loud = new IndicatorLoudnessStep_9_1(5, @"Extra Loud")
                    );
            }

            /// <summary>
            /// Private, so the seven instances made above are the only ones this class's code
            /// creates; id and name go to the Step base.
            /// </summary>
            private IndicatorLoudnessStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Two-state switch for the inputs: id 0 is UnMuteInputs and id 1 is MuteInputs, and here
        /// the registered names match the field names exactly.
        /// </summary>
        public sealed class InputMuteStep_9_1 : Step
        {
            #region Operators
            /// <summary>
            /// Same lookup path as the other types; any id other than -1, 0 or 1 has no entry built
            /// for it in the static constructor.
            /// </summary>
            public static explicit operator InputMuteStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator InputMuteStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            /// <summary>
            /// Id -1, outside the 0 and 1 of the two real states.
            /// </summary>
            public static readonly InputMuteStep_9_1 UnknownStepValue;

            public static readonly InputMuteStep_9_1 UnMuteInputs;
            public static readonly InputMuteStep_9_1 MuteInputs;

            public static readonly Steps<InputMuteStep_9_1> Steps;

            static InputMuteStep_9_1()
            {
                // The unknown entry goes first, then the two states in id order.
                Steps = new Steps<InputMuteStep_9_1>(
                    UnknownStepValue = new InputMuteStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - InputMute"),

                    UnMuteInputs = new InputMuteStep_9_1(0, @"UnMuteInputs"),
                    MuteInputs = new InputMuteStep_9_1(1, @"MuteInputs")
                    );
            }

            /// <summary>
            /// Private, so only this class creates mute values.
            /// </summary>
            private InputMuteStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// The ids 0 to 3 are positions in the list, not frequencies; the hertz value lives only in
        /// the name. Example: (MatchingRefFrequencyStep_9_1)53 does not pick _53Hz, because that
        /// entry has id 0 and name "53Hz", and no entry here has id 53.
        /// </summary>
        public sealed class MatchingRefFrequencyStep_9_1 : Step
        {
            #region Operators
            public static explicit operator MatchingRefFrequencyStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names carry the unit with no space, such as "68Hz"; the fields add a leading
            /// underscore because a C# identifier cannot start with a digit.
            /// </summary>
            public static explicit operator MatchingRefFrequencyStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            /// <summary>
            /// Id -1 keeps it apart from the four real frequency positions 0 to 3.
            /// </summary>
            public static readonly MatchingRefFrequencyStep_9_1 UnknownStepValue;

            public static readonly MatchingRefFrequencyStep_9_1 _53Hz;
            public static readonly MatchingRefFrequencyStep_9_1 _61Hz;
            public static readonly MatchingRefFrequencyStep_9_1 _68Hz;
            public static readonly MatchingRefFrequencyStep_9_1 _75Hz;

            public static readonly Steps<MatchingRefFrequencyStep_9_1> Steps;

            /// <summary>
            /// Frequencies are listed in rising order, so id order and frequency order agree: 53,
            /// 61, 68, 75 Hz for ids 0 to 3.
            /// </summary>
            static MatchingRefFrequencyStep_9_1()
            {
                Steps = new Steps<MatchingRefFrequencyStep_9_1>(
                    UnknownStepValue = new MatchingRefFrequencyStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - MatchingRefFrequency"),

                    _53Hz = new MatchingRefFrequencyStep_9_1(0, @"53Hz"),
                    _61Hz = new MatchingRefFrequencyStep_9_1(1, @"61Hz"),
                    _68Hz = new MatchingRefFrequencyStep_9_1(2, @"68Hz"),
                    _75Hz = new MatchingRefFrequencyStep_9_1(3, @"75Hz")
                    );
            }

            private MatchingRefFrequencyStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Five microphone wiring states with ids 0 to 4; Both (id 3) and BothExchangedAdc (id 4)
        /// are separate entries, so a caller must pick one of them explicitly.
        /// </summary>
        public sealed class MicConnectionStep_9_1 : Step
        {
            #region Operators
            /// <summary>
            /// Id lookup against the registry; valid real ids for this type are 0 through 4.
            /// </summary>
            public static explicit operator MicConnectionStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator MicConnectionStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            /// <summary>
            /// Id -1, below the NoMic entry at 0.
            /// </summary>
            public static readonly MicConnectionStep_9_1 UnknownStepValue;

            public static readonly MicConnectionStep_9_1 NoMic;
            public static readonly MicConnectionStep_9_1 FrontOnly;
            public static readonly MicConnectionStep_9_1 RearOnly;
            public static readonly MicConnectionStep_9_1 Both;
            public static readonly MicConnectionStep_9_1 BothExchangedAdc;

            public static readonly Steps<MicConnectionStep_9_1> Steps;

            static MicConnectionStep_9_1()
            {
                // The unknown entry is created first, then the five wiring states in id order,
                // each stored in its field as it is passed on.
                Steps = new Steps<MicConnectionStep_9_1>(
                    UnknownStepValue = new MicConnectionStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - MicConnection"),

                    NoMic = new MicConnectionStep_9_1(0, @"NoMic"),
                    FrontOnly = new MicConnectionStep_9_1(1, @"FrontOnly"),
                    RearOnly = new MicConnectionStep_9_1(2, @"RearOnly"),
                    Both = new MicConnectionStep_9_1(3, @"Both"),
                    BothExchangedAdc = new MicConnectionStep_9_1(4, @"BothExchangedAdc")
                    );
            }

            /// <summary>
            /// Private, so only this class creates connection values.
            /// </summary>
            private MicConnectionStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Two coil types: Passive at id 0 and Active at id 1, with names matching the field names.
        /// </summary>
        public sealed class TCoilTypeStep_9_1 : Step
        {
            #region Operators
            public static explicit operator TCoilTypeStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup for this type expects "Passive" or "Active", as registered below.
            /// </summary>
            public static explicit operator TCoilTypeStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            public static readonly TCoilTypeStep_9_1 UnknownStepValue;

            public static readonly TCoilTypeStep_9_1 Passive;
            public static readonly TCoilTypeStep_9_1 Active;

            public static readonly Steps<TCoilTypeStep_9_1> Steps;

            static TCoilTypeStep_9_1()
            {
                // Unknown first, then the two types in id order.
                Steps = new Steps<TCoilTypeStep_9_1>(
                    UnknownStepValue = new TCoilTypeStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - TCoilType"),

                    Passive = new TCoilTypeStep_9_1(0, @"Passive"),
                    Active = new TCoilTypeStep_9_1(1, @"Active")
                    );
            }

            /// <summary>
            /// Private, so only this class creates coil type values.
            /// </summary>
            private TCoilTypeStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Progress of two trimming results: Idle at 0, either single result at 1 or 2, and
        /// Both_done at 3, which also equals the two single ids 1 and 2 added together.
        /// </summary>
        public sealed class TrimmingLevelDoneStep_9_1 : Step
        {
            #region Operators
            public static explicit operator TrimmingLevelDoneStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Registered names contain spaces, as in "Level Trimming done", so a name cast must
            /// use that text rather than the field name.
            /// </summary>
            public static explicit operator TrimmingLevelDoneStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            public static readonly TrimmingLevelDoneStep_9_1 UnknownStepValue;

            public static readonly TrimmingLevelDoneStep_9_1 Idle;
            public static readonly TrimmingLevelDoneStep_9_1 Level_Trimming_done;
            public static readonly TrimmingLevelDoneStep_9_1 Amplitude_Matching_done;
            public static readonly TrimmingLevelDoneStep_9_1 Both_done;

            public static readonly Steps<TrimmingLevelDoneStep_9_1> Steps;

            static TrimmingLevelDoneStep_9_1()
            {
                // The last entry is registered as "both done" with a lowercase first letter,
                // unlike its field Both_done and the other names here, so a name cast has to use
                // that spelling.
                Steps = new Steps<TrimmingLevelDoneStep_9_1>(
                    UnknownStepValue = new TrimmingLevelDoneStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - TrimmingLevelDone"),

                    Idle = new TrimmingLevelDoneStep_9_1(0, @"Idle"),
                    Level_Trimming_done = new TrimmingLevelDoneStep_9_1(1, @"Level Trimming done"),
                    Amplitude_Matching_done = new TrimmingLevelDoneStep_9_1(2, @"Amplitude Matching done"),
                    Both_done = new TrimmingLevelDoneStep_9_1(3, @"both done")
                    );
            }

            private TrimmingLevelDoneStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Three states in id order: Idle at 0, Running at 1, Successful at 2.
        /// </summary>
        public sealed class TrimmingPhaseDoneStep_9_1 : Step
        {
            #region Operators
            public static explicit operator TrimmingPhaseDoneStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup expects "Idle", "Running" or "Successful", as registered below.
            /// </summary>
            public static explicit operator TrimmingPhaseDoneStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            public static readonly TrimmingPhaseDoneStep_9_1 UnknownStepValue;

            public static readonly TrimmingPhaseDoneStep_9_1 Idle;
            public static readonly TrimmingPhaseDoneStep_9_1 Running;
            public static readonly TrimmingPhaseDoneStep_9_1 Successful;

            public static readonly Steps<TrimmingPhaseDoneStep_9_1> Steps;

            static TrimmingPhaseDoneStep_9_1()
            {
                // Unknown first, then the three states in id order, each stored in its field as it
                // is created.
                Steps = new Steps<TrimmingPhaseDoneStep_9_1>(
                    UnknownStepValue = new TrimmingPhaseDoneStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - TrimmingPhaseDone"),

                    Idle = new TrimmingPhaseDoneStep_9_1(0, @"Idle"),
                    Running = new TrimmingPhaseDoneStep_9_1(1, @"Running"),
                    Successful = new TrimmingPhaseDoneStep_9_1(2, @"Successful")
                    );
            }

            /// <summary>
            /// Private, so only this class creates phase state values.
            /// </summary>
            private TrimmingPhaseDoneStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Two client use cases, ids 0 and 1; the unknown entry's label says IssClient, without the
        /// CommandInput_ prefix of the class name.
        /// </summary>
        public sealed class CommandInput_IssClientStep_9_1 : Step
        {
            #region Operators
            /// <summary>
            /// Id lookup; only 0 and 1 belong to real use cases here.
            /// </summary>
            public static explicit operator CommandInput_IssClientStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator CommandInput_IssClientStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            public static readonly CommandInput_IssClientStep_9_1 UnknownStepValue;

            /// <summary>
            /// Names keep spaces, as in "Torronix Use Case", so the name cast needs that exact
            /// string.
            /// </summary>
            public static readonly CommandInput_IssClientStep_9_1 Torronix_Use_Case;
            public static readonly CommandInput_IssClientStep_9_1 App_Use_Case;

            public static readonly Steps<CommandInput_IssClientStep_9_1> Steps;

            static CommandInput_IssClientStep_9_1()
            {
                // Unknown first, then the two use cases in id order.
                Steps = new Steps<CommandInput_IssClientStep_9_1>(
                    UnknownStepValue = new CommandInput_IssClientStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - IssClient"),

                    Torronix_Use_Case = new CommandInput_IssClientStep_9_1(0, @"Torronix Use Case"),
                    App_Use_Case = new CommandInput_IssClientStep_9_1(1, @"App Use Case")
                    );
            }

            /// <summary>
            /// Private, so only this class creates client values.
            /// </summary>
            private CommandInput_IssClientStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        /// <summary>
        /// Two use cases, ids 0 and 1, whose registered names keep their spaces, as in "Notched
        /// Tinnitus Therapy".
        /// </summary>
        public sealed class CommandInput_IssUseCaseStep_9_1 : Step
        {
            #region Operators
            public static explicit operator CommandInput_IssUseCaseStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// A name cast needs the spaced text, for example "Insitugram and HLA", not the
            /// underscored field name.
            /// </summary>
            public static explicit operator CommandInput_IssUseCaseStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            public static readonly CommandInput_IssUseCaseStep_9_1 UnknownStepValue;

            public static readonly CommandInput_IssUseCaseStep_9_1 Insitugram_and_HLA;
            public static readonly CommandInput_IssUseCaseStep_9_1 Notched_Tinnitus_Therapy;

            public static readonly Steps<CommandInput_IssUseCaseStep_9_1> Steps;

            static CommandInput_IssUseCaseStep_9_1()
            {
                // The unknown entry's label says IssUseCase, dropping the CommandInput_ prefix of
                // the class name.
                Steps = new Steps<CommandInput_IssUseCaseStep_9_1>(
                    UnknownStepValue = new CommandInput_IssUseCaseStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - IssUseCase"),

                    Insitugram_and_HLA = new CommandInput_IssUseCaseStep_9_1(0, @"Insitugram and HLA"),
                    Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_9_1(1, @"Notched Tinnitus Therapy")
                    );
            }

            /// <summary>
            /// Private, so only this class creates use case values.
            /// </summary>
            private CommandInput_IssUseCaseStep_9_1(int id, string name) : base(id, name)
            {
            }
            #endregion
        }

        public sealed partial class CommandInput_ToneFrequencyStep_9_1 : Step
        {
            #region Operators
            /// <summary>
            /// Same id lookup through the shared registry as the other step types.
            /// </summary>
            public static explicit operator CommandInput_ToneFrequencyStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Text lookup through the same registry.
            /// </summary>
            public static explicit operator CommandInput_ToneFrequencyStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
            #endregion

            #region Steps
            /// <summary>
            /// Marker for a value outside the real tone list.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 UnknownStepValue;

            /// <summary>
            /// By their names the tones run from 250 Hz to 8000 Hz in six equal steps per doubling,
            /// each step one sixth of the lower edge. Example: from 250 the step is 250/6, about
            /// 41.67, giving 291.67, 333.33, 375, 416.67 and 458.33, shown rounded as 292, 333,
            /// 375, 417 and 458.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 _250Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _292Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _375Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _417Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _458Hz;
            /// <summary>
            /// Second doubling, 500 to 1000 Hz, with a step of about 83.33: 583, 667, 750, 833 and
            /// 917.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 _500Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _583Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _750Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _833Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _917Hz;
            /// <summary>
            /// Third doubling, with a step of about 166.67: 1167, 1333, 1500, 1667 and 1833.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 _1000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _1167Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _1333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _1500Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _1667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _1833Hz;
            /// <summary>
            /// Fourth doubling, with a step of about 333.33: 2333, 2667, 3000, 3333 and 3667.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 _2000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _2333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _2667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _3000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _3333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _3667Hz;
            /// <summary>
            /// Fifth doubling, with a step of about 666.67: 4667, 5333, 6000, 6667 and 7333.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 _4000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _4667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _5333Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _6000Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _6667Hz;
            public static readonly CommandInput_ToneFrequencyStep_9_1 _7333Hz;
            /// <summary>
            /// Top of the list; together with the entries above this makes 31 named tones, six per
            /// doubling from 250 Hz plus this closing 8000 Hz.
            /// </summary>
            public static readonly CommandInput_ToneFrequencyStep_9_1 _8000Hz;

            /// <summary>
            /// Registry read by both casts; each cast reads it, so static initialization of this
            /// type runs before the first lookup.
            /// </summary>
            public static readonly Steps<CommandInput_ToneFrequencyStep_9_1> Steps;
            #endregion
        }
    }
}
