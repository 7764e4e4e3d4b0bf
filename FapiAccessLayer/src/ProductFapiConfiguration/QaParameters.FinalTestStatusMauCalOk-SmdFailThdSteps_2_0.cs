using System;
using System.Linq;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {

        public sealed partial class FinalTestStatusMauCalOkStep_2_0 : Step
        {
            /// <summary>
            /// Assignment order matters here. Every value must exist before the Steps collection is
            /// built on line 25, because Steps receives the instances themselves; if it were built
            /// first it would receive null references.
            /// </summary>
            static FinalTestStatusMauCalOkStep_2_0()
            {
                // The id -1 lies outside the defined ids 0 and 1, so this fallback can never be
                // confused with a real state. Its name carries the parameter set and field, so an
                // unmatched value shows where it came from.
                UnknownStepValue = new FinalTestStatusMauCalOkStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - FinalTestStatusMauCalOk");
                // Ids 0 and 1 are the values looked up by id. Changing one changes how an id
                // already stored on a device is read back.
                Mau_not_calibrated = new FinalTestStatusMauCalOkStep_2_0(0, @"mau not calibrated");
                Mau_calibrated = new FinalTestStatusMauCalOkStep_2_0(1, @"mau calibrated");

                // Every value meant to be found by id or name must be listed here. A value left
                // out is never returned by a lookup.
                Steps = new Steps<FinalTestStatusMauCalOkStep_2_0>(UnknownStepValue,
                    Mau_not_calibrated,
                    Mau_calibrated);
            }

            /// <summary>
            /// Only the private constructor can create instances, so the set of values stays
            /// closed. Reference equality between two values of this type then matches equality of
            /// their ids.
            /// </summary>
            private FinalTestStatusMauCalOkStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition
        }


        /// <summary>
        /// This is a two-state flag for whether the test was repeated. Id 0 means no retest and id
        /// 1 means retested, with -1 kept for anything that does not match.
        /// </summary>
        public sealed class FinalTestStatusRetestStep_2_0 : Step
        {
            /// <summary>
            /// Field initializers run in textual order, so this and the other values must be
            /// declared above Steps. If Steps were moved above them, it would be built from null
            /// references.
            /// </summary>
            public static readonly FinalTestStatusRetestStep_2_0 UnknownStepValue = new FinalTestStatusRetestStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - FinalTestStatusRetest");
            public static readonly FinalTestStatusRetestStep_2_0 No_re_test = new FinalTestStatusRetestStep_2_0(0, @"no re-test");
            /// <summary>
            /// The name strings are what the string cast matches against. Editing the text of a
            /// name breaks any lookup that uses the old wording.
            /// </summary>
            public static readonly FinalTestStatusRetestStep_2_0 Retested = new FinalTestStatusRetestStep_2_0(1, @"retested");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<FinalTestStatusRetestStep_2_0> Steps = new Steps<FinalTestStatusRetestStep_2_0>(UnknownStepValue,
                No_re_test,
                Retested);

            /// <summary>
            /// Only the private constructor can create instances, so no value outside the listed
            /// set can be created. Code that compares with == therefore compares against these
            /// exact instances.
            /// </summary>
            private FinalTestStatusRetestStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="FinalTestStatusRetestStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusRetestStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="FinalTestStatusRetestStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusRetestStep_2_0(Int32 id)
            {
                // An id that is not listed produces UnknownStepValue instead of an exception.
                // Callers must check for that value to detect data they do not recognise.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="FinalTestStatusRetestStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusRetestStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="FinalTestStatusRetestStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusRetestStep_2_0(string name)
            {
                // Name lookup goes through the same Steps collection, so only the exact strings
                // listed above can be found.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is the calibration flag for the telecoil input. Id 0 means not calibrated and id 1
        /// means calibrated, with -1 as the fallback.
        /// </summary>
        public sealed class FinalTestStatusTcoilCalOkStep_2_0 : Step
        {
            /// <summary>
            /// This value is declared before Steps so it is already assigned when the collection is
            /// built on the following declaration.
            /// </summary>
            public static readonly FinalTestStatusTcoilCalOkStep_2_0 UnknownStepValue = new FinalTestStatusTcoilCalOkStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - FinalTestStatusTcoilCalOk");
            public static readonly FinalTestStatusTcoilCalOkStep_2_0 Telecoil_not_calibrated = new FinalTestStatusTcoilCalOkStep_2_0(0, @"telecoil not calibrated");
            /// <summary>
            /// This name says "input calibrated" while the name at id 0 has no "input". The string
            /// cast needs these exact texts.
            /// </summary>
            public static readonly FinalTestStatusTcoilCalOkStep_2_0 Telecoil_input_calibrated = new FinalTestStatusTcoilCalOkStep_2_0(1, @"telecoil input calibrated");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<FinalTestStatusTcoilCalOkStep_2_0> Steps = new Steps<FinalTestStatusTcoilCalOkStep_2_0>(UnknownStepValue,
                Telecoil_not_calibrated,
                Telecoil_input_calibrated);

            /// <summary>
            /// The private constructor keeps the set closed. New states can only be added inside
            /// this class.
            /// </summary>
            private FinalTestStatusTcoilCalOkStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="FinalTestStatusTcoilCalOkStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusTcoilCalOkStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="FinalTestStatusTcoilCalOkStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusTcoilCalOkStep_2_0(Int32 id)
            {
                // An id outside 0 and 1 returns UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="FinalTestStatusTcoilCalOkStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusTcoilCalOkStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="FinalTestStatusTcoilCalOkStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusTcoilCalOkStep_2_0(string name)
            {
                // A name that is not found returns UnknownStepValue, the same result an unknown id
                // gives.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// Id 0 means the default test sequence ran and id 1 means a different sequence ran. The
        /// name is a negation, so id 1 is the "not default" state.
        /// </summary>
        public sealed class FinalTestStatusTestNotDefaultStep_2_0 : Step
        {
            /// <summary>
            /// This must be declared above Steps, for the same initializer-order reason as the
            /// other classes.
            /// </summary>
            public static readonly FinalTestStatusTestNotDefaultStep_2_0 UnknownStepValue = new FinalTestStatusTestNotDefaultStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - FinalTestStatusTestNotDefault");
            public static readonly FinalTestStatusTestNotDefaultStep_2_0 Default_test_done = new FinalTestStatusTestNotDefaultStep_2_0(0, @"default test done");
            /// <summary>
            /// The name text is abbreviated ("seq"). A string lookup must use it exactly as
            /// written.
            /// </summary>
            public static readonly FinalTestStatusTestNotDefaultStep_2_0 Not_default_test_seq = new FinalTestStatusTestNotDefaultStep_2_0(1, @"not default test seq");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<FinalTestStatusTestNotDefaultStep_2_0> Steps = new Steps<FinalTestStatusTestNotDefaultStep_2_0>(UnknownStepValue,
                Default_test_done,
                Not_default_test_seq);

            /// <summary>
            /// The private constructor means only the values listed in this class exist.
            /// </summary>
            private FinalTestStatusTestNotDefaultStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="FinalTestStatusTestNotDefaultStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusTestNotDefaultStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="FinalTestStatusTestNotDefaultStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusTestNotDefaultStep_2_0(Int32 id)
            {
                // An unknown id returns UnknownStepValue instead of throwing.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="FinalTestStatusTestNotDefaultStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusTestNotDefaultStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="FinalTestStatusTestNotDefaultStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusTestNotDefaultStep_2_0(string name)
            {
                // An unknown name returns UnknownStepValue instead of throwing.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// Id 0 means finished and id 1 means not finished. As in the class above, the flag is
        /// named for the negative case, so a set value signals the unusual state.
        /// </summary>
        public sealed class FinalTestStatusTestUnfinishedStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps so the collection receives an assigned reference.
            /// </summary>
            public static readonly FinalTestStatusTestUnfinishedStep_2_0 UnknownStepValue = new FinalTestStatusTestUnfinishedStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - FinalTestStatusTestUnfinished");
            public static readonly FinalTestStatusTestUnfinishedStep_2_0 Test_finished = new FinalTestStatusTestUnfinishedStep_2_0(0, @"test finished");
            /// <summary>
            /// Steps must list this value, otherwise id 1 would resolve to UnknownStepValue.
            /// </summary>
            public static readonly FinalTestStatusTestUnfinishedStep_2_0 Test_not_finished = new FinalTestStatusTestUnfinishedStep_2_0(1, @"test not finished");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<FinalTestStatusTestUnfinishedStep_2_0> Steps = new Steps<FinalTestStatusTestUnfinishedStep_2_0>(UnknownStepValue,
                Test_finished,
                Test_not_finished);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private FinalTestStatusTestUnfinishedStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="FinalTestStatusTestUnfinishedStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusTestUnfinishedStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="FinalTestStatusTestUnfinishedStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusTestUnfinishedStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 resolve to UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="FinalTestStatusTestUnfinishedStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusTestUnfinishedStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="FinalTestStatusTestUnfinishedStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusTestUnfinishedStep_2_0(string name)
            {
                // Names that do not match resolve to UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// Id 0 means not calibrated and id 1 means calibrated, with -1 as the fallback.
        /// </summary>
        public sealed class FinalTestStatusWlCalOkStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps because static initializers run top to bottom.
            /// </summary>
            public static readonly FinalTestStatusWlCalOkStep_2_0 UnknownStepValue = new FinalTestStatusWlCalOkStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - FinalTestStatusWlCalOk");
            public static readonly FinalTestStatusWlCalOkStep_2_0 Wl_not_calibrated = new FinalTestStatusWlCalOkStep_2_0(0, @"wl not calibrated");
            /// <summary>
            /// The name text is lower case. Whether a string lookup is case sensitive depends on
            /// Steps, so matching the exact text is the reliable way.
            /// </summary>
            public static readonly FinalTestStatusWlCalOkStep_2_0 Wl_calibrated = new FinalTestStatusWlCalOkStep_2_0(1, @"wl calibrated");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<FinalTestStatusWlCalOkStep_2_0> Steps = new Steps<FinalTestStatusWlCalOkStep_2_0>(UnknownStepValue,
                Wl_not_calibrated,
                Wl_calibrated);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private FinalTestStatusWlCalOkStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="FinalTestStatusWlCalOkStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusWlCalOkStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="FinalTestStatusWlCalOkStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusWlCalOkStep_2_0(Int32 id)
            {
                // Ids not listed resolve to UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="FinalTestStatusWlCalOkStep_2_0"/>.
            /// It gets the corresponding <see cref="FinalTestStatusWlCalOkStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="FinalTestStatusWlCalOkStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator FinalTestStatusWlCalOkStep_2_0(string name)
            {
                // Names not listed resolve to UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// These are supplier codes. Ids run from 0 to 31 without gaps, and each name starts with
        /// the letter code it stands for.
        /// </summary>
        public sealed class HybCodeVendorStep_2_0 : Step
        {
            /// <summary>
            /// This fallback id -1 is distinct from Unknown (id 0) below. Id 0 is a defined, stored
            /// code, while -1 only means that a lookup failed.
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 UnknownStepValue = new HybCodeVendorStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - HybCodeVendor");
            /// <summary>
            /// Id 0 is a real stored value named "unknown". It is not the lookup fallback.
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 Unknown = new HybCodeVendorStep_2_0(0, @"unknown");
            public static readonly HybCodeVendorStep_2_0 A__AT_S = new HybCodeVendorStep_2_0(1, @"A= AT&S");
            public static readonly HybCodeVendorStep_2_0 B__MPD = new HybCodeVendorStep_2_0(2, @"B= MPD");
            public static readonly HybCodeVendorStep_2_0 C__Circuit_Plus = new HybCodeVendorStep_2_0(3, @"C= Circuit Plus");
            public static readonly HybCodeVendorStep_2_0 D__Dyconex = new HybCodeVendorStep_2_0(4, @"D= Dyconex");
            public static readonly HybCodeVendorStep_2_0 E__Eurotech = new HybCodeVendorStep_2_0(5, @"E= Eurotech");
            public static readonly HybCodeVendorStep_2_0 F__MFS = new HybCodeVendorStep_2_0(6, @"F= MFS");
            public static readonly HybCodeVendorStep_2_0 G__Gultech = new HybCodeVendorStep_2_0(7, @"G= Gultech");
            /// <summary>
            /// This name has a space before the equals sign ("H = HEI"), unlike the others. A
            /// string lookup must include that space.
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 H___HEI = new HybCodeVendorStep_2_0(8, @"H = HEI");
            /// <summary>
            /// There is no entry for the letter I. The ids continue without a gap, so a letter's
            /// position in the alphabet does not give its id.
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 J__Hycer = new HybCodeVendorStep_2_0(9, @"J= Hycer");
            public static readonly HybCodeVendorStep_2_0 K__Cicor = new HybCodeVendorStep_2_0(10, @"K= Cicor");
            /// <summary>
            /// Id 11 is NotSet, which sits between the K and M codes. The letter L has no entry, so
            /// the letter order and the id order differ from here on.
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 NotSet = new HybCodeVendorStep_2_0(11, @"NotSet");
            public static readonly HybCodeVendorStep_2_0 M__Meco = new HybCodeVendorStep_2_0(12, @"M= Meco");
            public static readonly HybCodeVendorStep_2_0 N__Sanmina = new HybCodeVendorStep_2_0(13, @"N= Sanmina");
            public static readonly HybCodeVendorStep_2_0 O__Oki = new HybCodeVendorStep_2_0(14, @"O= Oki");
            public static readonly HybCodeVendorStep_2_0 P__Varioprint = new HybCodeVendorStep_2_0(15, @"P= Varioprint");
            public static readonly HybCodeVendorStep_2_0 Q__Optiprint = new HybCodeVendorStep_2_0(16, @"Q= Optiprint");
            public static readonly HybCodeVendorStep_2_0 R__RTI = new HybCodeVendorStep_2_0(17, @"R= RTI");
            public static readonly HybCodeVendorStep_2_0 S__SMI = new HybCodeVendorStep_2_0(18, @"S= SMI");
            public static readonly HybCodeVendorStep_2_0 T__TASK = new HybCodeVendorStep_2_0(19, @"T= TASK");
            public static readonly HybCodeVendorStep_2_0 U__GS = new HybCodeVendorStep_2_0(20, @"U= GS");
            public static readonly HybCodeVendorStep_2_0 V__Valtronic = new HybCodeVendorStep_2_0(21, @"V= Valtronic");
            public static readonly HybCodeVendorStep_2_0 W__Meadville = new HybCodeVendorStep_2_0(22, @"W= Meadville");
            public static readonly HybCodeVendorStep_2_0 X__Global_Flex = new HybCodeVendorStep_2_0(23, @"X= Global Flex");
            public static readonly HybCodeVendorStep_2_0 Y__Hybrionic = new HybCodeVendorStep_2_0(24, @"Y= Hybrionic");
            public static readonly HybCodeVendorStep_2_0 Z__High_Tec = new HybCodeVendorStep_2_0(25, @"Z= High Tec");
            /// <summary>
            /// Ids 26 to 30 are placeholders. They keep the range continuous, so these ids resolve
            /// to a named value instead of UnknownStepValue.
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 Unused_step_26 = new HybCodeVendorStep_2_0(26, @"unused step 26");
            public static readonly HybCodeVendorStep_2_0 Unused_step_27 = new HybCodeVendorStep_2_0(27, @"unused step 27");
            public static readonly HybCodeVendorStep_2_0 Unused_step_28 = new HybCodeVendorStep_2_0(28, @"unused step 28");
            public static readonly HybCodeVendorStep_2_0 Unused_step_29 = new HybCodeVendorStep_2_0(29, @"unused step 29");
            public static readonly HybCodeVendorStep_2_0 Unused_step_30 = new HybCodeVendorStep_2_0(30, @"unused step 30");
            /// <summary>
            /// Id 31, the highest id in this set, is reserved for "Not Programmed".
            /// </summary>
            public static readonly HybCodeVendorStep_2_0 Not_Programmed = new HybCodeVendorStep_2_0(31, @"Not Programmed");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<HybCodeVendorStep_2_0> Steps = new Steps<HybCodeVendorStep_2_0>(UnknownStepValue,
                Unknown,
                A__AT_S,
                B__MPD,
                C__Circuit_Plus,
                D__Dyconex,
                E__Eurotech,
                F__MFS,
                G__Gultech,
                H___HEI,
                J__Hycer,
                K__Cicor,
                NotSet,
                M__Meco,
                N__Sanmina,
                O__Oki,
                P__Varioprint,
                Q__Optiprint,
                R__RTI,
                S__SMI,
                T__TASK,
                U__GS,
                V__Valtronic,
                W__Meadville,
                X__Global_Flex,
                Y__Hybrionic,
                Z__High_Tec,
                Unused_step_26,
                Unused_step_27,
                Unused_step_28,
                Unused_step_29,
                Unused_step_30,
                Not_Programmed);

            /// <summary>
            /// The private constructor keeps the supplier list closed. Adding a supplier means
            /// adding a field here and listing it in Steps.
            /// </summary>
            private HybCodeVendorStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="HybCodeVendorStep_2_0"/>.
            /// It gets the corresponding <see cref="HybCodeVendorStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="HybCodeVendorStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator HybCodeVendorStep_2_0(Int32 id)
            {
                // Any id outside 0 to 31 returns UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="HybCodeVendorStep_2_0"/>.
            /// It gets the corresponding <see cref="HybCodeVendorStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="HybCodeVendorStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator HybCodeVendorStep_2_0(string name)
            {
                // The whole name string, such as "A= AT&S", is what matches. The letter or the
                // supplier name on its own does not.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail, as in every
        /// SmdFail type below. A zero value therefore reads as a pass.
        /// </summary>
        public sealed class SmdFailAudioStep_2_0 : Step
        {
            /// <summary>
            /// The name of the fallback identifies this field, because the "pass" and "fail" names
            /// are shared by all the SmdFail types.
            /// </summary>
            public static readonly SmdFailAudioStep_2_0 UnknownStepValue = new SmdFailAudioStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailAudio");
            public static readonly SmdFailAudioStep_2_0 Pass = new SmdFailAudioStep_2_0(0, @"pass");
            /// <summary>
            /// Steps is built per type, so "fail" here and "fail" in the other SmdFail types are
            /// separate instances that do not compare equal.
            /// </summary>
            public static readonly SmdFailAudioStep_2_0 Fail = new SmdFailAudioStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailAudioStep_2_0> Steps = new Steps<SmdFailAudioStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the set at pass, fail and the fallback.
            /// </summary>
            private SmdFailAudioStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailAudioStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailAudioStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailAudioStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailAudioStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailAudioStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailAudioStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailAudioStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailAudioStep_2_0(string name)
            {
                // Only the exact strings "pass" and "fail" match. Anything else returns
                // UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailCalibStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps so it is assigned when the collection is built.
            /// </summary>
            public static readonly SmdFailCalibStep_2_0 UnknownStepValue = new SmdFailCalibStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailCalib");
            public static readonly SmdFailCalibStep_2_0 Pass = new SmdFailCalibStep_2_0(0, @"pass");
            public static readonly SmdFailCalibStep_2_0 Fail = new SmdFailCalibStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailCalibStep_2_0> Steps = new Steps<SmdFailCalibStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailCalibStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailCalibStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailCalibStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailCalibStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailCalibStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailCalibStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailCalibStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailCalibStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailCalibStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailCurrentStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailCurrentStep_2_0 UnknownStepValue = new SmdFailCurrentStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailCurrent");
            public static readonly SmdFailCurrentStep_2_0 Pass = new SmdFailCurrentStep_2_0(0, @"pass");
            public static readonly SmdFailCurrentStep_2_0 Fail = new SmdFailCurrentStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailCurrentStep_2_0> Steps = new Steps<SmdFailCurrentStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailCurrentStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailCurrentStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailCurrentStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailCurrentStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailCurrentStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailCurrentStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailCurrentStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailCurrentStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailCurrentStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailGmrStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailGmrStep_2_0 UnknownStepValue = new SmdFailGmrStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailGmr");
            public static readonly SmdFailGmrStep_2_0 Pass = new SmdFailGmrStep_2_0(0, @"pass");
            public static readonly SmdFailGmrStep_2_0 Fail = new SmdFailGmrStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailGmrStep_2_0> Steps = new Steps<SmdFailGmrStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailGmrStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailGmrStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailGmrStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailGmrStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailGmrStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailGmrStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailGmrStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailGmrStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailGmrStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailMicStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailMicStep_2_0 UnknownStepValue = new SmdFailMicStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailMic");
            public static readonly SmdFailMicStep_2_0 Pass = new SmdFailMicStep_2_0(0, @"pass");
            public static readonly SmdFailMicStep_2_0 Fail = new SmdFailMicStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailMicStep_2_0> Steps = new Steps<SmdFailMicStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailMicStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailMicStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailMicStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailMicStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailMicStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailMicStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailMicStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailMicStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailMicStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail. It is a separate
        /// type from SmdFailMicStep_2_0, so values of the two types cannot be mixed.
        /// </summary>
        public sealed class SmdFailMic3Step_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailMic3Step_2_0 UnknownStepValue = new SmdFailMic3Step_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailMic3");
            public static readonly SmdFailMic3Step_2_0 Pass = new SmdFailMic3Step_2_0(0, @"pass");
            public static readonly SmdFailMic3Step_2_0 Fail = new SmdFailMic3Step_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailMic3Step_2_0> Steps = new Steps<SmdFailMic3Step_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailMic3Step_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailMic3Step_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailMic3Step_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailMic3Step_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailMic3Step_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailMic3Step_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailMic3Step_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailMic3Step_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailMic3Step_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailMicdirStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailMicdirStep_2_0 UnknownStepValue = new SmdFailMicdirStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailMicdir");
            public static readonly SmdFailMicdirStep_2_0 Pass = new SmdFailMicdirStep_2_0(0, @"pass");
            public static readonly SmdFailMicdirStep_2_0 Fail = new SmdFailMicdirStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailMicdirStep_2_0> Steps = new Steps<SmdFailMicdirStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailMicdirStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailMicdirStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailMicdirStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailMicdirStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailMicdirStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailMicdirStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailMicdirStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailMicdirStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailMicdirStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailNoiseStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailNoiseStep_2_0 UnknownStepValue = new SmdFailNoiseStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailNoise");
            public static readonly SmdFailNoiseStep_2_0 Pass = new SmdFailNoiseStep_2_0(0, @"pass");
            public static readonly SmdFailNoiseStep_2_0 Fail = new SmdFailNoiseStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailNoiseStep_2_0> Steps = new Steps<SmdFailNoiseStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailNoiseStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailNoiseStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailNoiseStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailNoiseStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailNoiseStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailNoiseStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailNoiseStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailNoiseStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailNoiseStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailOtherStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailOtherStep_2_0 UnknownStepValue = new SmdFailOtherStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailOther");
            public static readonly SmdFailOtherStep_2_0 Pass = new SmdFailOtherStep_2_0(0, @"pass");
            public static readonly SmdFailOtherStep_2_0 Fail = new SmdFailOtherStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailOtherStep_2_0> Steps = new Steps<SmdFailOtherStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailOtherStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailOtherStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailOtherStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailOtherStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailOtherStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailOtherStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailOtherStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailOtherStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailOtherStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailPbStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailPbStep_2_0 UnknownStepValue = new SmdFailPbStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailPb");
            public static readonly SmdFailPbStep_2_0 Pass = new SmdFailPbStep_2_0(0, @"pass");
            public static readonly SmdFailPbStep_2_0 Fail = new SmdFailPbStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailPbStep_2_0> Steps = new Steps<SmdFailPbStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailPbStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailPbStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailPbStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailPbStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailPbStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailPbStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailPbStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailPbStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailPbStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailRec3Step_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailRec3Step_2_0 UnknownStepValue = new SmdFailRec3Step_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailRec3");
            public static readonly SmdFailRec3Step_2_0 Pass = new SmdFailRec3Step_2_0(0, @"pass");
            public static readonly SmdFailRec3Step_2_0 Fail = new SmdFailRec3Step_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailRec3Step_2_0> Steps = new Steps<SmdFailRec3Step_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailRec3Step_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailRec3Step_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailRec3Step_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailRec3Step_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailRec3Step_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailRec3Step_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailRec3Step_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailRec3Step_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailRec3Step_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail. It is a separate
        /// type from SmdFailTcoilStep_2_0 below.
        /// </summary>
        public sealed class SmdFailTcStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailTcStep_2_0 UnknownStepValue = new SmdFailTcStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailTc");
            public static readonly SmdFailTcStep_2_0 Pass = new SmdFailTcStep_2_0(0, @"pass");
            public static readonly SmdFailTcStep_2_0 Fail = new SmdFailTcStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailTcStep_2_0> Steps = new Steps<SmdFailTcStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailTcStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailTcStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailTcStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailTcStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailTcStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailTcStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailTcStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailTcStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailTcStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }


        /// <summary>
        /// This is a pass/fail result where id 0 means pass and id 1 means fail.
        /// </summary>
        public sealed class SmdFailTcoilStep_2_0 : Step
        {
            /// <summary>
            /// Declared before Steps for the initializer-order reason.
            /// </summary>
            public static readonly SmdFailTcoilStep_2_0 UnknownStepValue = new SmdFailTcoilStep_2_0(-1, @"UnknownStepValue - QaParameters 2.0 - SmdFailTcoil");
            public static readonly SmdFailTcoilStep_2_0 Pass = new SmdFailTcoilStep_2_0(0, @"pass");
            public static readonly SmdFailTcoilStep_2_0 Fail = new SmdFailTcoilStep_2_0(1, @"fail");

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailTcoilStep_2_0> Steps = new Steps<SmdFailTcoilStep_2_0>(UnknownStepValue,
                Pass,
                Fail);

            /// <summary>
            /// The private constructor keeps the value set closed.
            /// </summary>
            private SmdFailTcoilStep_2_0(Int32 id, string name) : base(id, name) { } // Private constructor for enum like definition

            /// <summary>
            /// Defines an explicit cast operator from <see cref="int"/> to <see cref="SmdFailTcoilStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailTcoilStep_2_0"/> by its ID (<see cref="int"/>).
            /// If not found, <see cref="SmdFailTcoilStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailTcoilStep_2_0(Int32 id)
            {
                // Ids other than 0 and 1 return UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Defines an explicit cast operator from <see cref="string"/> to <see cref="SmdFailTcoilStep_2_0"/>.
            /// It gets the corresponding <see cref="SmdFailTcoilStep_2_0"/> by its name (<see cref="string"/>).
            /// If not found, <see cref="SmdFailTcoilStep_2_0.UnknownStepValue"/> value will be retunred.
            /// </summary>
            public static explicit operator SmdFailTcoilStep_2_0(string name)
            {
                // Unmatched names return UnknownStepValue.
                return Steps.GetStepByName(name);
            }
        }

        public sealed partial class SmdFailThdStep_2_0 : Step
        {
            /// <summary>
            /// These fields have no initializer, so they stay null until a static constructor of
            /// this type assigns them. Because they are readonly, only that constructor can assign
            /// them.
            /// </summary>
            public static readonly SmdFailThdStep_2_0 UnknownStepValue;
            public static readonly SmdFailThdStep_2_0 Pass;
            /// <summary>
            /// Pass and Fail must be assigned before Steps is built from them, otherwise the
            /// collection would hold null references.
            /// </summary>
            public static readonly SmdFailThdStep_2_0 Fail;

            /// <summary>
            /// Static <see cref="Steps{T}"/> helper class to get a <see cref="Step"/> by either its ID (<see cref="int"/>) or its name (<see cref="string"/>).
            /// </summary>
            public static readonly Steps<SmdFailThdStep_2_0> Steps;
        }
    }
}
