/*
 * Defines ten closed value tables for automatic acclimatization settings. Each table is a sealed
 * Step subclass whose only instances are built once in its static constructor. Each pairs integer
 * ids, running from 0 without gaps in list order, with display names, and hands a separate id -1
 * entry, UnknownStepValue, to its Steps<T> collection apart from the listed entries. Callers reach
 * an entry through a named static field, or turn a raw id or display name into one with an
 * explicit cast that forwards to that table's Steps collection. The tables share no state, and
 * each one initializes itself when its type is first used.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{

    /// <summary>
    /// Holds no state or members of its own. It only groups the nested step tables, which are named
    /// as AutomaticAcclimatization.&lt;TableName&gt;.
    /// </summary>
    public class AutomaticAcclimatization
    {
        #region Members of class AutomaticAcclimatization

        /// <summary>
        /// Acclimatization level table with eight listed entries, ids 0 to 7. Not_Used takes 0 and
        /// None takes 1, so each numbered level sits one above its number: Acc_1 is id 2 and Acc_4
        /// is id 5. A raw id is therefore not the level number.
        /// </summary>
        public sealed class AacAcclimatizationLevelStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 entry handed to the Steps collection apart from the listed array. Its name
            /// spells out the group and the table, so as text it can be told apart from the unknown
            /// entries of the other tables.
            /// </summary>
            public static readonly AacAcclimatizationLevelStep_3_2 UnknownStepValue;
            public static readonly AacAcclimatizationLevelStep_3_2 Not_Used;
            public static readonly AacAcclimatizationLevelStep_3_2 None;
            public static readonly AacAcclimatizationLevelStep_3_2 Acc_1;
            public static readonly AacAcclimatizationLevelStep_3_2 Acc_2;
            public static readonly AacAcclimatizationLevelStep_3_2 Acc_3;
            public static readonly AacAcclimatizationLevelStep_3_2 Acc_4;
            public static readonly AacAcclimatizationLevelStep_3_2 Acc_SPF;
            public static readonly AacAcclimatizationLevelStep_3_2 Acc_SPLF;

            /// <summary>
            /// Lookup collection over this table, built once in the static constructor. Both
            /// explicit conversions below read it, and the static constructor runs before any
            /// static member is read, so it is always assigned when they run.
            /// </summary>
            public static readonly Steps<AacAcclimatizationLevelStep_3_2> Steps;

            /// <summary>
            /// Each field is assigned inside the constructor arguments, so the field and the
            /// matching entry in the collection are the same instance. A new entry needs both a
            /// field declaration and an assignment inside the array here; a declared field that is
            /// never assigned stays null.
            /// </summary>
            static AacAcclimatizationLevelStep_3_2()
            {
                // The UnknownStepValue argument is evaluated before the array, so it is created
                // first. The array order matches the ids 0 to 7, so the list reads in id order.
                Steps = new Steps<AacAcclimatizationLevelStep_3_2>(UnknownStepValue = new AacAcclimatizationLevelStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacAcclimatizationLevel"),
                    new[]
                    {
                        Not_Used = new AacAcclimatizationLevelStep_3_2(0, "Not Used"),
                        None = new AacAcclimatizationLevelStep_3_2(1, "None"),
                        Acc_1 = new AacAcclimatizationLevelStep_3_2(2, "Acc 1"),
                        Acc_2 = new AacAcclimatizationLevelStep_3_2(3, "Acc 2"),
                        Acc_3 = new AacAcclimatizationLevelStep_3_2(4, "Acc 3"),
                        Acc_4 = new AacAcclimatizationLevelStep_3_2(5, "Acc 4"),
                        Acc_SPF = new AacAcclimatizationLevelStep_3_2(6, "Acc SPF"),
                        Acc_SPLF = new AacAcclimatizationLevelStep_3_2(7, "Acc SPLF")
                    });
            }

            /// <summary>
            /// The constructor is private and the class is sealed, so the nine instances made in
            /// the static constructor are the only ones. Id and name go straight to Step.
            /// </summary>
            private AacAcclimatizationLevelStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Turns a raw id into this table's entry through Steps.GetStepByID. For example,
            /// (AacAcclimatizationLevelStep_3_2)2 asks for id 2, which this table gives to Acc_1,
            /// not to Acc_2. The table defines no entry for an id outside -1 to 7.
            /// </summary>
            public static explicit operator AacAcclimatizationLevelStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks an entry up by its display name through Steps.GetStepByName. The text must be
            /// the name given in the static constructor, such as "Acc SPF" with a space, not the
            /// field name Acc_SPF.
            /// </summary>
            public static explicit operator AacAcclimatizationLevelStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Attenuation level table: Not_Used is id 0, and One through Four take ids 1 to 4, so here
        /// the id equals the level number.
        /// </summary>
        public sealed class AacAttenuationLevelStep_3_2 : Step
        {
            public static readonly AacAttenuationLevelStep_3_2 UnknownStepValue;
            public static readonly AacAttenuationLevelStep_3_2 Not_Used;
            public static readonly AacAttenuationLevelStep_3_2 One;
            public static readonly AacAttenuationLevelStep_3_2 Two;
            public static readonly AacAttenuationLevelStep_3_2 Three;
            public static readonly AacAttenuationLevelStep_3_2 Four;

            /// <summary>
            /// Collection over the six entries, ids -1 to 4, filled by the static constructor
            /// below.
            /// </summary>
            public static readonly Steps<AacAttenuationLevelStep_3_2> Steps;

            static AacAttenuationLevelStep_3_2()
            {
                // Unlike the acclimatization level table there is no None entry, so ids continue
                // straight from Not_Used at 0 to One at 1.
                Steps = new Steps<AacAttenuationLevelStep_3_2>(UnknownStepValue = new AacAttenuationLevelStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacAttenuationLevel"),
                    new[]
                    {
                        Not_Used = new AacAttenuationLevelStep_3_2(0, "Not Used"),
                        One = new AacAttenuationLevelStep_3_2(1, "One"),
                        Two = new AacAttenuationLevelStep_3_2(2, "Two"),
                        Three = new AacAttenuationLevelStep_3_2(3, "Three"),
                        Four = new AacAttenuationLevelStep_3_2(4, "Four")
                    });
            }

            /// <summary>
            /// Private, so only the static constructor creates instances of this table.
            /// </summary>
            private AacAttenuationLevelStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacAttenuationLevelStep_3_2)3 asks Steps for id 3, which is Three here. The table
            /// defines nothing above 4.
            /// </summary>
            public static explicit operator AacAttenuationLevelStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup takes the display text, for example "Not Used" with a space rather than
            /// the field name Not_Used.
            /// </summary>
            public static explicit operator AacAttenuationLevelStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Counter table whose names are the digits of its ids, 0 to 5, so id and name always
        /// agree. The field names start with an underscore because a C# identifier cannot begin
        /// with a digit.
        /// </summary>
        public sealed class AacCounterStep_3_2 : Step
        {
            public static readonly AacCounterStep_3_2 UnknownStepValue;
            public static readonly AacCounterStep_3_2 _0;
            public static readonly AacCounterStep_3_2 _1;
            public static readonly AacCounterStep_3_2 _2;
            public static readonly AacCounterStep_3_2 _3;
            public static readonly AacCounterStep_3_2 _4;
            public static readonly AacCounterStep_3_2 _5;

            /// <summary>
            /// Collection over ids -1 to 5. The listed values stop at 5, so a larger count has no
            /// entry of its own.
            /// </summary>
            public static readonly Steps<AacCounterStep_3_2> Steps;

            static AacCounterStep_3_2()
            {
                // No Not_Used entry here: id 0 is the real value "0".
                Steps = new Steps<AacCounterStep_3_2>(UnknownStepValue = new AacCounterStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacCounter"),
                    new[]
                    {
                        _0 = new AacCounterStep_3_2(0, "0"),
                        _1 = new AacCounterStep_3_2(1, "1"),
                        _2 = new AacCounterStep_3_2(2, "2"),
                        _3 = new AacCounterStep_3_2(3, "3"),
                        _4 = new AacCounterStep_3_2(4, "4"),
                        _5 = new AacCounterStep_3_2(5, "5")
                    });
            }

            /// <summary>
            /// Private constructor, so the seven entries built above are the only instances.
            /// </summary>
            private AacCounterStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacCounterStep_3_2)5 asks Steps for id 5, which is _5.
            /// </summary>
            public static explicit operator AacCounterStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string form looks up the name, so "3" finds _3. That works only because each
            /// name here is its own id written out.
            /// </summary>
            public static explicit operator AacCounterStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Duration table with no Not_Used entry: id 0 is already the choice 1 week, and ids rise
        /// with length up to 6 months at id 4. The ids are positions, not counts of weeks or
        /// months; id 3 is 2 months and id 2 is 4 weeks.
        /// </summary>
        public sealed class AacDurationStep_3_2 : Step
        {
            public static readonly AacDurationStep_3_2 UnknownStepValue;
            public static readonly AacDurationStep_3_2 _1_week;
            public static readonly AacDurationStep_3_2 _2_weeks;
            public static readonly AacDurationStep_3_2 _4_weeks;
            public static readonly AacDurationStep_3_2 _2_months;
            public static readonly AacDurationStep_3_2 _6_months;

            /// <summary>
            /// Collection over ids -1 to 4 of the duration table.
            /// </summary>
            public static readonly Steps<AacDurationStep_3_2> Steps;

            static AacDurationStep_3_2()
            {
                // The list order sets the ids: 1 week, 2 weeks, 4 weeks, 2 months and 6 months
                // take 0 to 4 in turn.
                Steps = new Steps<AacDurationStep_3_2>(UnknownStepValue = new AacDurationStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacDuration"),
                    new[]
                    {
                        _1_week = new AacDurationStep_3_2(0, "1 week"),
                        _2_weeks = new AacDurationStep_3_2(1, "2 weeks"),
                        _4_weeks = new AacDurationStep_3_2(2, "4 weeks"),
                        _2_months = new AacDurationStep_3_2(3, "2 months"),
                        _6_months = new AacDurationStep_3_2(4, "6 months")
                    });
            }

            private AacDurationStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacDurationStep_3_2)1 gives _2_weeks, not one week, because the id is a position in
            /// the list.
            /// </summary>
            public static explicit operator AacDurationStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names carry the unit and a space, such as "2 weeks"; text like "2" or "_2_weeks" is
            /// not a name in this table.
            /// </summary>
            public static explicit operator AacDurationStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Experience level table: Not_Used at id 0, then New, Experienced and Super_Experienced at
        /// 1 to 3, in rising order.
        /// </summary>
        public sealed class AacExperienceLevelStep_3_2 : Step
        {
            public static readonly AacExperienceLevelStep_3_2 UnknownStepValue;
            public static readonly AacExperienceLevelStep_3_2 Not_Used;
            public static readonly AacExperienceLevelStep_3_2 New;
            public static readonly AacExperienceLevelStep_3_2 Experienced;
            public static readonly AacExperienceLevelStep_3_2 Super_Experienced;

            public static readonly Steps<AacExperienceLevelStep_3_2> Steps;

            static AacExperienceLevelStep_3_2()
            {
                // Same layout as the other tables with a Not_Used entry: the unknown entry first,
                // then ids from 0 without gaps.
                Steps = new Steps<AacExperienceLevelStep_3_2>(UnknownStepValue = new AacExperienceLevelStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacExperienceLevel"),
                    new[]
                    {
                        Not_Used = new AacExperienceLevelStep_3_2(0, "Not Used"),
                        New = new AacExperienceLevelStep_3_2(1, "New"),
                        Experienced = new AacExperienceLevelStep_3_2(2, "Experienced"),
                        Super_Experienced = new AacExperienceLevelStep_3_2(3, "Super Experienced")
                    });
            }

            private AacExperienceLevelStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacExperienceLevelStep_3_2)2 asks Steps for id 2, which is Experienced.
            /// </summary>
            public static explicit operator AacExperienceLevelStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches display text such as "Super Experienced" with a space.
            /// </summary>
            public static explicit operator AacExperienceLevelStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Gain offset table of 32 entries from -16 dB to 15 dB in rising order, so the id is the
        /// dB value plus 16. For example, -16 dB is id 0, 0 dB is id 16 and 15 dB is id 31.
        /// </summary>
        public sealed class AacGainOffsetStep_3_2 : Step
        {
            public static readonly AacGainOffsetStep_3_2 UnknownStepValue;
            public static readonly AacGainOffsetStep_3_2 Minus16_dB;
            public static readonly AacGainOffsetStep_3_2 Minus15_dB;
            public static readonly AacGainOffsetStep_3_2 Minus14_dB;
            public static readonly AacGainOffsetStep_3_2 Minus13_dB;
            public static readonly AacGainOffsetStep_3_2 Minus12_dB;
            public static readonly AacGainOffsetStep_3_2 Minus11_dB;
            public static readonly AacGainOffsetStep_3_2 Minus10_dB;
            public static readonly AacGainOffsetStep_3_2 Minus9_dB;
            public static readonly AacGainOffsetStep_3_2 Minus8_dB;
            public static readonly AacGainOffsetStep_3_2 Minus7_dB;
            public static readonly AacGainOffsetStep_3_2 Minus6_dB;
            public static readonly AacGainOffsetStep_3_2 Minus5_dB;
            public static readonly AacGainOffsetStep_3_2 Minus4_dB;
            public static readonly AacGainOffsetStep_3_2 Minus3_dB;
            public static readonly AacGainOffsetStep_3_2 Minus2_dB;
            public static readonly AacGainOffsetStep_3_2 Minus1_dB;
            public static readonly AacGainOffsetStep_3_2 _0_dB;
            public static readonly AacGainOffsetStep_3_2 _1_dB;
            public static readonly AacGainOffsetStep_3_2 _2_dB;
            public static readonly AacGainOffsetStep_3_2 _3_dB;
            public static readonly AacGainOffsetStep_3_2 _4_dB;
            public static readonly AacGainOffsetStep_3_2 _5_dB;
            public static readonly AacGainOffsetStep_3_2 _6_dB;
            public static readonly AacGainOffsetStep_3_2 _7_dB;
            public static readonly AacGainOffsetStep_3_2 _8_dB;
            public static readonly AacGainOffsetStep_3_2 _9_dB;
            public static readonly AacGainOffsetStep_3_2 _10_dB;
            public static readonly AacGainOffsetStep_3_2 _11_dB;
            public static readonly AacGainOffsetStep_3_2 _12_dB;
            public static readonly AacGainOffsetStep_3_2 _13_dB;
            public static readonly AacGainOffsetStep_3_2 _14_dB;
            public static readonly AacGainOffsetStep_3_2 _15_dB;

            /// <summary>
            /// Collection over ids -1 to 31. As the range is lopsided, +16 dB has no entry.
            /// </summary>
            public static readonly Steps<AacGainOffsetStep_3_2> Steps;

            static AacGainOffsetStep_3_2()
            {
                // The ids follow the array order exactly, so inserting a value anywhere but the
                // end would shift every later id.
                Steps = new Steps<AacGainOffsetStep_3_2>(UnknownStepValue = new AacGainOffsetStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacGainOffset"),
                    new[]
                    {
                        Minus16_dB = new AacGainOffsetStep_3_2(0, "-16 dB"),
                        Minus15_dB = new AacGainOffsetStep_3_2(1, "-15 dB"),
                        Minus14_dB = new AacGainOffsetStep_3_2(2, "-14 dB"),
                        Minus13_dB = new AacGainOffsetStep_3_2(3, "-13 dB"),
                        Minus12_dB = new AacGainOffsetStep_3_2(4, "-12 dB"),
                        Minus11_dB = new AacGainOffsetStep_3_2(5, "-11 dB"),
                        Minus10_dB = new AacGainOffsetStep_3_2(6, "-10 dB"),
                        Minus9_dB = new AacGainOffsetStep_3_2(7, "-9 dB"),
                        Minus8_dB = new AacGainOffsetStep_3_2(8, "-8 dB"),
                        Minus7_dB = new AacGainOffsetStep_3_2(9, "-7 dB"),
                        Minus6_dB = new AacGainOffsetStep_3_2(10, "-6 dB"),
                        Minus5_dB = new AacGainOffsetStep_3_2(11, "-5 dB"),
                        Minus4_dB = new AacGainOffsetStep_3_2(12, "-4 dB"),
                        Minus3_dB = new AacGainOffsetStep_3_2(13, "-3 dB"),
                        Minus2_dB = new AacGainOffsetStep_3_2(14, "-2 dB"),
                        Minus1_dB = new AacGainOffsetStep_3_2(15, "-1 dB"),
                        _0_dB = new AacGainOffsetStep_3_2(16, "0 dB"),
                        _1_dB = new AacGainOffsetStep_3_2(17, "1 dB"),
                        _2_dB = new AacGainOffsetStep_3_2(18, "2 dB"),
                        _3_dB = new AacGainOffsetStep_3_2(19, "3 dB"),
                        _4_dB = new AacGainOffsetStep_3_2(20, "4 dB"),
                        _5_dB = new AacGainOffsetStep_3_2(21, "5 dB"),
                        _6_dB = new AacGainOffsetStep_3_2(22, "6 dB"),
                        _7_dB = new AacGainOffsetStep_3_2(23, "7 dB"),
                        _8_dB = new AacGainOffsetStep_3_2(24, "8 dB"),
                        _9_dB = new AacGainOffsetStep_3_2(25, "9 dB"),
                        _10_dB = new AacGainOffsetStep_3_2(26, "10 dB"),
                        _11_dB = new AacGainOffsetStep_3_2(27, "11 dB"),
                        _12_dB = new AacGainOffsetStep_3_2(28, "12 dB"),
                        _13_dB = new AacGainOffsetStep_3_2(29, "13 dB"),
                        _14_dB = new AacGainOffsetStep_3_2(30, "14 dB"),
                        _15_dB = new AacGainOffsetStep_3_2(31, "15 dB")
                    });
            }

            /// <summary>
            /// Private constructor; the 33 instances made above, the unknown entry included, are
            /// the only ones.
            /// </summary>
            private AacGainOffsetStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// To reach a dB value, add 16 before casting: +3 dB gives 3 + 16 = 19, which is _3_dB,
            /// and -5 dB gives 11, which is Minus5_dB.
            /// </summary>
            public static explicit operator AacGainOffsetStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names use a minus sign and a space, such as "-16 dB", while the fields spell it out
            /// as Minus16_dB.
            /// </summary>
            public static explicit operator AacGainOffsetStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Mode table with three entries and no Not_Used entry, so id 0 is the real choice
        /// Current_Gain_as_Start.
        /// </summary>
        public sealed class AacModeStep_3_2 : Step
        {
            public static readonly AacModeStep_3_2 UnknownStepValue;
            public static readonly AacModeStep_3_2 Current_Gain_as_Start;
            public static readonly AacModeStep_3_2 Current_Gain_as_Target;
            public static readonly AacModeStep_3_2 Fitting_Formula;

            public static readonly Steps<AacModeStep_3_2> Steps;

            static AacModeStep_3_2()
            {
                // Ids 0 to 2 follow the array order: start, target, then Fitting_Formula.
                Steps = new Steps<AacModeStep_3_2>(UnknownStepValue = new AacModeStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacMode"),
                    new[]
                    {
                        Current_Gain_as_Start = new AacModeStep_3_2(0, "Current Gain as Start"),
                        Current_Gain_as_Target = new AacModeStep_3_2(1, "Current Gain as Target"),
                        Fitting_Formula = new AacModeStep_3_2(2, "Fitting Formula")
                    });
            }

            private AacModeStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacModeStep_3_2)1 gives Current_Gain_as_Target. The table defines nothing above 2.
            /// </summary>
            public static explicit operator AacModeStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The text must match a display name such as "Fitting Formula", spaces included.
            /// </summary>
            public static explicit operator AacModeStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Profile table: User_Defined takes id 0, then Flat, Speech and High_Frequency take 1 to
        /// 3.
        /// </summary>
        public sealed class AacProfileStep_3_2 : Step
        {
            public static readonly AacProfileStep_3_2 UnknownStepValue;
            public static readonly AacProfileStep_3_2 User_Defined;
            public static readonly AacProfileStep_3_2 Flat;
            public static readonly AacProfileStep_3_2 Speech;
            public static readonly AacProfileStep_3_2 High_Frequency;

            public static readonly Steps<AacProfileStep_3_2> Steps;

            static AacProfileStep_3_2()
            {
                // There is no Not_Used entry, so 0 here is the real choice User_Defined.
                Steps = new Steps<AacProfileStep_3_2>(UnknownStepValue = new AacProfileStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacProfile"),
                    new[]
                    {
                        User_Defined = new AacProfileStep_3_2(0, "User Defined"),
                        Flat = new AacProfileStep_3_2(1, "Flat"),
                        Speech = new AacProfileStep_3_2(2, "Speech"),
                        High_Frequency = new AacProfileStep_3_2(3, "High Frequency")
                    });
            }

            private AacProfileStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacProfileStep_3_2)2 asks Steps for id 2, which is Speech.
            /// </summary>
            public static explicit operator AacProfileStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AacProfileStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Strategy table with three entries at ids 0 to 2: Predefined, REM_results and
        /// Smart_Targets.
        /// </summary>
        public sealed class AacStrategyStep_3_2 : Step
        {
            public static readonly AacStrategyStep_3_2 UnknownStepValue;
            public static readonly AacStrategyStep_3_2 Predefined;
            public static readonly AacStrategyStep_3_2 REM_results;
            public static readonly AacStrategyStep_3_2 Smart_Targets;

            public static readonly Steps<AacStrategyStep_3_2> Steps;

            static AacStrategyStep_3_2()
            {
                // As in the mode table, id 0 is a real choice rather than a Not_Used marker.
                Steps = new Steps<AacStrategyStep_3_2>(UnknownStepValue = new AacStrategyStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - AacStrategy"),
                    new[]
                    {
                        Predefined = new AacStrategyStep_3_2(0, "Predefined"),
                        REM_results = new AacStrategyStep_3_2(1, "REM results"),
                        Smart_Targets = new AacStrategyStep_3_2(2, "Smart Targets")
                    });
            }

            private AacStrategyStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// (AacStrategyStep_3_2)2 gives Smart_Targets.
            /// </summary>
            public static explicit operator AacStrategyStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The display names keep their spacing and letter forms as written in the static
            /// constructor, such as "REM results" and "Smart Targets".
            /// </summary>
            public static explicit operator AacStrategyStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        /// <summary>
        /// Holds the same 32 dB values as AacGainOffsetStep_3_2 in another id order. 0 to 15 dB
        /// take ids 0 to 15, and -16 to -1 dB take ids 16 to 31, so a negative value's id is its dB
        /// value plus 32, as in a 5-bit two's complement field. Id 16 means 0 dB in
        /// AacGainOffsetStep_3_2 but -16 dB here, so a raw id cannot be carried between the two
        /// tables. Their display names are the same strings, so a name maps from one table to the
        /// other.
        /// </summary>
        public sealed class ConfiguredAacGainOffsetStep_3_2 : Step
        {
            public static readonly ConfiguredAacGainOffsetStep_3_2 UnknownStepValue;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _0_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _1_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _2_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _3_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _4_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _5_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _6_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _7_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _8_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _9_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _10_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _11_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _12_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _13_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _14_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 _15_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus16_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus15_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus14_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus13_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus12_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus11_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus10_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus9_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus8_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus7_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus6_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus5_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus4_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus3_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus2_dB;
            public static readonly ConfiguredAacGainOffsetStep_3_2 Minus1_dB;

            /// <summary>
            /// Collection over ids -1 to 31, built in the static constructor below.
            /// </summary>
            public static readonly Steps<ConfiguredAacGainOffsetStep_3_2> Steps;

            static ConfiguredAacGainOffsetStep_3_2()
            {
                // The array lists the non-negative values first, and that order sets the ids. The
                // field declarations above follow the same order.
                Steps = new Steps<ConfiguredAacGainOffsetStep_3_2>(UnknownStepValue = new ConfiguredAacGainOffsetStep_3_2(-1, "UnknownStepValue - AutomaticAcclimatization 3.2 - ConfiguredAacGainOffset"),
                    new[]
                    {
                        _0_dB = new ConfiguredAacGainOffsetStep_3_2(0, "0 dB"),
                        _1_dB = new ConfiguredAacGainOffsetStep_3_2(1, "1 dB"),
                        _2_dB = new ConfiguredAacGainOffsetStep_3_2(2, "2 dB"),
                        _3_dB = new ConfiguredAacGainOffsetStep_3_2(3, "3 dB"),
                        _4_dB = new ConfiguredAacGainOffsetStep_3_2(4, "4 dB"),
                        _5_dB = new ConfiguredAacGainOffsetStep_3_2(5, "5 dB"),
                        _6_dB = new ConfiguredAacGainOffsetStep_3_2(6, "6 dB"),
                        _7_dB = new ConfiguredAacGainOffsetStep_3_2(7, "7 dB"),
                        _8_dB = new ConfiguredAacGainOffsetStep_3_2(8, "8 dB"),
                        _9_dB = new ConfiguredAacGainOffsetStep_3_2(9, "9 dB"),
                        _10_dB = new ConfiguredAacGainOffsetStep_3_2(10, "10 dB"),
                        _11_dB = new ConfiguredAacGainOffsetStep_3_2(11, "11 dB"),
                        _12_dB = new ConfiguredAacGainOffsetStep_3_2(12, "12 dB"),
                        _13_dB = new ConfiguredAacGainOffsetStep_3_2(13, "13 dB"),
                        _14_dB = new ConfiguredAacGainOffsetStep_3_2(14, "14 dB"),
                        _15_dB = new ConfiguredAacGainOffsetStep_3_2(15, "15 dB"),
                        Minus16_dB = new ConfiguredAacGainOffsetStep_3_2(16, "-16 dB"),
                        Minus15_dB = new ConfiguredAacGainOffsetStep_3_2(17, "-15 dB"),
                        Minus14_dB = new ConfiguredAacGainOffsetStep_3_2(18, "-14 dB"),
                        Minus13_dB = new ConfiguredAacGainOffsetStep_3_2(19, "-13 dB"),
                        Minus12_dB = new ConfiguredAacGainOffsetStep_3_2(20, "-12 dB"),
                        Minus11_dB = new ConfiguredAacGainOffsetStep_3_2(21, "-11 dB"),
                        Minus10_dB = new ConfiguredAacGainOffsetStep_3_2(22, "-10 dB"),
                        Minus9_dB = new ConfiguredAacGainOffsetStep_3_2(23, "-9 dB"),
                        Minus8_dB = new ConfiguredAacGainOffsetStep_3_2(24, "-8 dB"),
                        Minus7_dB = new ConfiguredAacGainOffsetStep_3_2(25, "-7 dB"),
                        Minus6_dB = new ConfiguredAacGainOffsetStep_3_2(26, "-6 dB"),
                        Minus5_dB = new ConfiguredAacGainOffsetStep_3_2(27, "-5 dB"),
                        Minus4_dB = new ConfiguredAacGainOffsetStep_3_2(28, "-4 dB"),
                        Minus3_dB = new ConfiguredAacGainOffsetStep_3_2(29, "-3 dB"),
                        Minus2_dB = new ConfiguredAacGainOffsetStep_3_2(30, "-2 dB"),
                        Minus1_dB = new ConfiguredAacGainOffsetStep_3_2(31, "-1 dB")
                    });
            }

            /// <summary>
            /// Private; only the static constructor creates entries of this table.
            /// </summary>
            private ConfiguredAacGainOffsetStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// To reach a dB value, use it directly when it is 0 or more, and add 32 when it is
            /// negative. For example, -3 dB gives 29, which is Minus3_dB, and 7 dB gives 7, which
            /// is _7_dB.
            /// </summary>
            public static explicit operator ConfiguredAacGainOffsetStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup sidesteps the wrapped id order: "-3 dB" finds Minus3_dB here, and the
            /// same text finds Minus3_dB in AacGainOffsetStep_3_2.
            /// </summary>
            public static explicit operator ConfiguredAacGainOffsetStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }

        #endregion Members of class AutomaticAcclimatization
    }
}
