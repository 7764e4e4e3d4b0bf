/*
 * Defines fixed sets of named values for SMD test results and status flags. Each set is a sealed
 * Step subclass nested in the partial QaParameters class. Its constructor is private, so its
 * values are the instances its static constructor builds. That constructor creates a sentinel with
 * id -1 and an array of regular values, stores each in a public static readonly field, and passes
 * the sentinel and the array to a Steps<T> registry kept in the static Steps field. Where they are
 * declared, explicit casts from int or string send the lookup to that registry's GetStepByID or
 * GetStepByName. The runtime runs a static constructor before the first use of any static member,
 * so the first cast or field read on a type builds its registry.
 */
using System;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using System.Numerics;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    ///<summary>
    /// DORVINIX.SAT.Fitting.SharedFapiConfiguration 1.0
    ///</summary>
    ///
    public partial class QaParameters
    {
        ///<summary>
        ///<para>Handling of fail indication for device obtained from CAL data RRF</para>
        ///</summary>
        public sealed partial class SmdFailCurrentStep_1_0 : Step
        {
            /// <summary>
            /// Runs once, before the first access to any static member of this type, so the
            /// registry and its named values exist before any lookup reaches them. Each value is
            /// assigned inside the argument list, which sets its field and registers the same
            /// object in one expression. C# evaluates arguments left to right, so the sentinel is
            /// created before Pass, and Pass before Fail.
            /// </summary>
            static SmdFailCurrentStep_1_0()
            {
                // The sentinel uses id -1 and goes in as a separate first argument, apart from the
                // array of regular values. The regular ids are 0 for "pass" and 1 for "fail". A
                // new value needs its own field, an id not already used, and an entry in this
                // array, so that each id maps to a single instance.
                Steps = new Steps<SmdFailCurrentStep_1_0>(
                    UnknownStepValue = new SmdFailCurrentStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailCurrent"),
                    new SmdFailCurrentStep_1_0[]
                    {
                        Pass = new SmdFailCurrentStep_1_0(0, "pass"),
                        Fail = new SmdFailCurrentStep_1_0(1, "fail")
                    }
                );
            }
            /// <summary>
            /// Private, so only this type's own code can create values. The values built in the
            /// static constructor are the complete set. The id and name are passed unchanged to the
            /// Step base constructor.
            /// </summary>
            private SmdFailCurrentStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail handler of gmr check</para>
        /// <ul>
        ///<para>MscustomValue2=SmdFailGmr</para>
        ///</ul>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailGmrStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a descriptive name. It is built first in the static
            /// constructor and is not part of the regular value array.
            /// </summary>
            public static readonly SmdFailGmrStep_1_0 UnknownStepValue;
            /// <summary>
            /// Regular value with id 0 and registered name "pass". Because the field is static
            /// readonly, only the static constructor can assign it, and it stays fixed afterwards.
            /// </summary>
            public static readonly SmdFailGmrStep_1_0 Pass;
            /// <summary>
            /// Regular value with id 1 and registered name "fail". In every SmdFail type in this
            /// set, 1 means fail and 0 means pass.
            /// </summary>
            public static readonly SmdFailGmrStep_1_0 Fail;

            /// <summary>
            /// Registry that both explicit casts query. The static constructor fills it, and that
            /// constructor has already run by the time either cast body executes.
            /// </summary>
            public static readonly Steps<SmdFailGmrStep_1_0> Steps;

            /// <summary>
            /// Converts a raw id through the registry. For example, (SmdFailGmrStep_1_0)1 searches
            /// a set in which id 1 was registered for Fail and id 0 for Pass. The result for any
            /// other id, including -1, comes from GetStepByID.
            /// </summary>
            public static explicit operator SmdFailGmrStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts a name through the registry. The registered names are the lowercase strings
            /// "pass" and "fail" given to the constructor, not the identifiers Pass and Fail.
            /// Whether "Fail" matches therefore depends on how GetStepByName compares names.
            /// </summary>
            public static explicit operator SmdFailGmrStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds the sentinel, then the two regular values, and stores each in its field while
            /// handing it to the Steps&lt;T&gt; constructor.
            /// </summary>
            static SmdFailGmrStep_1_0()
            {
                Steps = new Steps<SmdFailGmrStep_1_0>(
                    UnknownStepValue = new SmdFailGmrStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailGmr"),
                    new SmdFailGmrStep_1_0[]
                    {
                        Pass = new SmdFailGmrStep_1_0(0, "pass"),
                        Fail = new SmdFailGmrStep_1_0(1, "fail")
                    }
                );
            }
            /// <summary>
            /// Private, so no code outside this type can add further values to the set.
            /// </summary>
            private SmdFailGmrStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail handler of mic check</para>
        /// <ul>
        ///<para>MscustomValue2=SmdFailMic</para>
        ///</ul>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailMicStep_1_0 : Step
        {
            /// <summary>
            /// Id -1 sentinel, built before the regular values and passed to the registry on its
            /// own.
            /// </summary>
            public static readonly SmdFailMicStep_1_0 UnknownStepValue;
            public static readonly SmdFailMicStep_1_0 Pass;
            public static readonly SmdFailMicStep_1_0 Fail;

            /// <summary>
            /// Registry used by both casts below. It is filled by the static constructor, which
            /// runs before the first cast.
            /// </summary>
            public static readonly Steps<SmdFailMicStep_1_0> Steps;

            /// <summary>
            /// Looks up a raw id. With this type's table, 0 is registered for Pass and 1 for Fail.
            /// </summary>
            public static explicit operator SmdFailMicStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up a name. Only the registered strings "pass" and "fail" are candidates.
            /// </summary>
            public static explicit operator SmdFailMicStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailMicStep_1_0()
            {
                // The same two-value table as the other SmdFail types: id 0 "pass" and id 1
                // "fail", with the sentinel name ending in SmdFailMic.
                Steps = new Steps<SmdFailMicStep_1_0>(
                    UnknownStepValue = new SmdFailMicStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailMic"),
                    new SmdFailMicStep_1_0[]
                    {
                        Pass = new SmdFailMicStep_1_0(0, "pass"),
                        Fail = new SmdFailMicStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailMicStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for MIC3</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailMic3Step_1_0 : Step
        {
            /// <summary>
            /// Sentinel for this type; its name ends in SmdFailMic3, which separates it from the
            /// sentinels of the other step types.
            /// </summary>
            public static readonly SmdFailMic3Step_1_0 UnknownStepValue;
            public static readonly SmdFailMic3Step_1_0 Pass;
            public static readonly SmdFailMic3Step_1_0 Fail;

            public static readonly Steps<SmdFailMic3Step_1_0> Steps;

            /// <summary>
            /// For example, (SmdFailMic3Step_1_0)0 asks the registry for id 0, which the static
            /// constructor registered for Pass.
            /// </summary>
            public static explicit operator SmdFailMic3Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailMic3Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailMic3Step_1_0()
            {
                // Registers the sentinel at -1, Pass at 0 and Fail at 1, and stores each in its
                // field within the same expression.
                Steps = new Steps<SmdFailMic3Step_1_0>(
                    UnknownStepValue = new SmdFailMic3Step_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailMic3"),
                    new SmdFailMic3Step_1_0[]
                    {
                        Pass = new SmdFailMic3Step_1_0(0, "pass"),
                        Fail = new SmdFailMic3Step_1_0(1, "fail")
                    }
                );
            }
            private SmdFailMic3Step_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail digital MIC check</para>
        /// <ul>
        ///<para>MscustomValue2=SmdFailMicdir</para>
        ///</ul>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailMicdirStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, kept apart from the regular Pass and Fail values.
            /// </summary>
            public static readonly SmdFailMicdirStep_1_0 UnknownStepValue;
            public static readonly SmdFailMicdirStep_1_0 Pass;
            public static readonly SmdFailMicdirStep_1_0 Fail;

            public static readonly Steps<SmdFailMicdirStep_1_0> Steps;

            public static explicit operator SmdFailMicdirStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup. The candidate names are "pass" and "fail", each registered together
            /// with its id in the static constructor.
            /// </summary>
            public static explicit operator SmdFailMicdirStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailMicdirStep_1_0()
            {
                // The table has two regular entries, with ids 0 and 1, after the -1 sentinel.
                Steps = new Steps<SmdFailMicdirStep_1_0>(
                    UnknownStepValue = new SmdFailMicdirStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailMicdir"),
                    new SmdFailMicdirStep_1_0[]
                    {
                        Pass = new SmdFailMicdirStep_1_0(0, "pass"),
                        Fail = new SmdFailMicdirStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailMicdirStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail handler of noise check</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailNoiseStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this type; it is not in the regular array.
            /// </summary>
            public static readonly SmdFailNoiseStep_1_0 UnknownStepValue;
            public static readonly SmdFailNoiseStep_1_0 Pass;
            public static readonly SmdFailNoiseStep_1_0 Fail;

            public static readonly Steps<SmdFailNoiseStep_1_0> Steps;

            /// <summary>
            /// For example, a cast from 1 searches the registry, where id 1 was registered for
            /// Fail.
            /// </summary>
            public static explicit operator SmdFailNoiseStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailNoiseStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailNoiseStep_1_0()
            {
                // Builds the sentinel and the Pass/Fail pair in left-to-right argument order, then
                // stores the finished registry in Steps.
                Steps = new Steps<SmdFailNoiseStep_1_0>(
                    UnknownStepValue = new SmdFailNoiseStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailNoise"),
                    new SmdFailNoiseStep_1_0[]
                    {
                        Pass = new SmdFailNoiseStep_1_0(0, "pass"),
                        Fail = new SmdFailNoiseStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailNoiseStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for "Other fail reason"</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailOtherStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailOther.
            /// </summary>
            public static readonly SmdFailOtherStep_1_0 UnknownStepValue;
            public static readonly SmdFailOtherStep_1_0 Pass;
            public static readonly SmdFailOtherStep_1_0 Fail;

            public static readonly Steps<SmdFailOtherStep_1_0> Steps;

            /// <summary>
            /// A raw id goes to GetStepByID; ids 0 and 1 are registered for Pass and Fail.
            /// </summary>
            public static explicit operator SmdFailOtherStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailOtherStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailOtherStep_1_0()
            {
                // Same table as the other SmdFail types: 0 "pass", 1 "fail", and -1 for the
                // sentinel.
                Steps = new Steps<SmdFailOtherStep_1_0>(
                    UnknownStepValue = new SmdFailOtherStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailOther"),
                    new SmdFailOtherStep_1_0[]
                    {
                        Pass = new SmdFailOtherStep_1_0(0, "pass"),
                        Fail = new SmdFailOtherStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailOtherStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for mic to bulk short circuit test</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailPbStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailPb.
            /// </summary>
            public static readonly SmdFailPbStep_1_0 UnknownStepValue;
            public static readonly SmdFailPbStep_1_0 Pass;
            public static readonly SmdFailPbStep_1_0 Fail;

            public static readonly Steps<SmdFailPbStep_1_0> Steps;

            public static explicit operator SmdFailPbStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup over "pass" and "fail", the strings passed to the constructor below.
            /// </summary>
            public static explicit operator SmdFailPbStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailPbStep_1_0()
            {
                // Registers the sentinel first and then the two regular values, each stored in its
                // field as it is built.
                Steps = new Steps<SmdFailPbStep_1_0>(
                    UnknownStepValue = new SmdFailPbStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailPb"),
                    new SmdFailPbStep_1_0[]
                    {
                        Pass = new SmdFailPbStep_1_0(0, "pass"),
                        Fail = new SmdFailPbStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailPbStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for REC3</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailRec3Step_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this type.
            /// </summary>
            public static readonly SmdFailRec3Step_1_0 UnknownStepValue;
            public static readonly SmdFailRec3Step_1_0 Pass;
            public static readonly SmdFailRec3Step_1_0 Fail;

            public static readonly Steps<SmdFailRec3Step_1_0> Steps;

            /// <summary>
            /// A raw id is turned into one of this type's shared instances: 0 was registered for
            /// Pass and 1 for Fail.
            /// </summary>
            public static explicit operator SmdFailRec3Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailRec3Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailRec3Step_1_0()
            {
                // The two-entry table ends at id 1. Ids between -1 and 1 are the only ones
                // registered.
                Steps = new Steps<SmdFailRec3Step_1_0>(
                    UnknownStepValue = new SmdFailRec3Step_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailRec3"),
                    new SmdFailRec3Step_1_0[]
                    {
                        Pass = new SmdFailRec3Step_1_0(0, "pass"),
                        Fail = new SmdFailRec3Step_1_0(1, "fail")
                    }
                );
            }
            private SmdFailRec3Step_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>SMD fail handler of tc test</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailTcStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailTc, kept apart from the regular
            /// array.
            /// </summary>
            public static readonly SmdFailTcStep_1_0 UnknownStepValue;
            public static readonly SmdFailTcStep_1_0 Pass;
            public static readonly SmdFailTcStep_1_0 Fail;

            public static readonly Steps<SmdFailTcStep_1_0> Steps;

            public static explicit operator SmdFailTcStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup; the registered names are "pass" and "fail".
            /// </summary>
            public static explicit operator SmdFailTcStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailTcStep_1_0()
            {
                // Builds the sentinel, Pass (0) and Fail (1), and gives them to the registry.
                Steps = new Steps<SmdFailTcStep_1_0>(
                    UnknownStepValue = new SmdFailTcStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailTc"),
                    new SmdFailTcStep_1_0[]
                    {
                        Pass = new SmdFailTcStep_1_0(0, "pass"),
                        Fail = new SmdFailTcStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailTcStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for TCOIL</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailTcoilStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailTcoil.
            /// </summary>
            public static readonly SmdFailTcoilStep_1_0 UnknownStepValue;
            public static readonly SmdFailTcoilStep_1_0 Pass;
            public static readonly SmdFailTcoilStep_1_0 Fail;

            public static readonly Steps<SmdFailTcoilStep_1_0> Steps;

            /// <summary>
            /// For example, a cast from 0 searches the registry, where id 0 was registered for
            /// Pass.
            /// </summary>
            public static explicit operator SmdFailTcoilStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailTcoilStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailTcoilStep_1_0()
            {
                // Same pass/fail table, with the sentinel passed as a separate first argument.
                Steps = new Steps<SmdFailTcoilStep_1_0>(
                    UnknownStepValue = new SmdFailTcoilStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailTcoil"),
                    new SmdFailTcoilStep_1_0[]
                    {
                        Pass = new SmdFailTcoilStep_1_0(0, "pass"),
                        Fail = new SmdFailTcoilStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailTcoilStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for THD</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailThdStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this type.
            /// </summary>
            public static readonly SmdFailThdStep_1_0 UnknownStepValue;
            public static readonly SmdFailThdStep_1_0 Pass;
            public static readonly SmdFailThdStep_1_0 Fail;

            public static readonly Steps<SmdFailThdStep_1_0> Steps;

            public static explicit operator SmdFailThdStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup over the registered "pass" and "fail" strings.
            /// </summary>
            public static explicit operator SmdFailThdStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailThdStep_1_0()
            {
                // Registers Pass at id 0 and Fail at id 1 after creating the sentinel.
                Steps = new Steps<SmdFailThdStep_1_0>(
                    UnknownStepValue = new SmdFailThdStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailThd"),
                    new SmdFailThdStep_1_0[]
                    {
                        Pass = new SmdFailThdStep_1_0(0, "pass"),
                        Fail = new SmdFailThdStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailThdStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for received current (Vc)</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailVcStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailVc.
            /// </summary>
            public static readonly SmdFailVcStep_1_0 UnknownStepValue;
            public static readonly SmdFailVcStep_1_0 Pass;
            public static readonly SmdFailVcStep_1_0 Fail;

            public static readonly Steps<SmdFailVcStep_1_0> Steps;

            /// <summary>
            /// A raw id is looked up in the registry built below; 1 was registered for Fail.
            /// </summary>
            public static explicit operator SmdFailVcStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailVcStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailVcStep_1_0()
            {
                // Two regular values plus the sentinel, each assigned to its field while the
                // registry arguments are evaluated.
                Steps = new Steps<SmdFailVcStep_1_0>(
                    UnknownStepValue = new SmdFailVcStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailVc"),
                    new SmdFailVcStep_1_0[]
                    {
                        Pass = new SmdFailVcStep_1_0(0, "pass"),
                        Fail = new SmdFailVcStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailVcStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail indication for digital MIC (Vmic)</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailVmicStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailVmic.
            /// </summary>
            public static readonly SmdFailVmicStep_1_0 UnknownStepValue;
            public static readonly SmdFailVmicStep_1_0 Pass;
            public static readonly SmdFailVmicStep_1_0 Fail;

            public static readonly Steps<SmdFailVmicStep_1_0> Steps;

            public static explicit operator SmdFailVmicStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name is matched against "pass" and "fail", the strings given to the constructor.
            /// </summary>
            public static explicit operator SmdFailVmicStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailVmicStep_1_0()
            {
                // Registers Pass at 0 and Fail at 1, following the same layout as the other
                // SmdFail types.
                Steps = new Steps<SmdFailVmicStep_1_0>(
                    UnknownStepValue = new SmdFailVmicStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailVmic"),
                    new SmdFailVmicStep_1_0[]
                    {
                        Pass = new SmdFailVmicStep_1_0(0, "pass"),
                        Fail = new SmdFailVmicStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailVmicStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD fail offset handler</para>
        /// <ul>
        ///<para>MscustomValue2=SmdFailOs</para>
        ///</ul>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailWlStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 and a name ending in SmdFailWl, the name this registry carries.
            /// </summary>
            public static readonly SmdFailWlStep_1_0 UnknownStepValue;
            public static readonly SmdFailWlStep_1_0 Pass;
            public static readonly SmdFailWlStep_1_0 Fail;

            public static readonly Steps<SmdFailWlStep_1_0> Steps;

            /// <summary>
            /// For example, (SmdFailWlStep_1_0)1 searches this registry, where id 1 was registered
            /// for Fail.
            /// </summary>
            public static explicit operator SmdFailWlStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdFailWlStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdFailWlStep_1_0()
            {
                // Builds the sentinel and the Pass/Fail pair, storing each in its field.
                Steps = new Steps<SmdFailWlStep_1_0>(
                    UnknownStepValue = new SmdFailWlStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailWl"),
                    new SmdFailWlStep_1_0[]
                    {
                        Pass = new SmdFailWlStep_1_0(0, "pass"),
                        Fail = new SmdFailWlStep_1_0(1, "fail")
                    }
                );
            }
            private SmdFailWlStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>SMD test mode - reported during CAL reading</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestModeStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1. It is not the same object as Unknown, which is a regular value.
            /// </summary>
            public static readonly SmdTestModeStep_1_0 UnknownStepValue;
            /// <summary>
            /// Regular value with id 0 and name "unknown". It is a registered entry of its own and
            /// is not the -1 sentinel, so a cast from 0 searches for this value.
            /// </summary>
            public static readonly SmdTestModeStep_1_0 Unknown;
            /// <summary>
            /// CAL_OFF, CAL_ON, TRIM_ON and Not_defined_yet have the explicit ids 1, 2, 3 and 4
            /// given in the static constructor; their ids do not come from the order of the fields.
            /// </summary>
            public static readonly SmdTestModeStep_1_0 CAL_OFF;
            public static readonly SmdTestModeStep_1_0 CAL_ON;
            public static readonly SmdTestModeStep_1_0 TRIM_ON;
            public static readonly SmdTestModeStep_1_0 Not_defined_yet;

            /// <summary>
            /// Registry of the five regular test-mode values, used by both casts.
            /// </summary>
            public static readonly Steps<SmdTestModeStep_1_0> Steps;

            /// <summary>
            /// For example, a cast from 2 searches the registry, where id 2 was registered for
            /// CAL_ON.
            /// </summary>
            public static explicit operator SmdTestModeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered names contain spaces, such as "CAL OFF", "TRIM ON" and "Not defined
            /// yet". Text spelled like the field identifiers, such as CAL_OFF with an underscore,
            /// differs from the registered string.
            /// </summary>
            public static explicit operator SmdTestModeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestModeStep_1_0()
            {
                // Five regular values with ids 0 to 4, listed in id order, plus the sentinel at
                // -1. Each value is stored in its field while the array is built.
                Steps = new Steps<SmdTestModeStep_1_0>(
                    UnknownStepValue = new SmdTestModeStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestMode"),
                    new SmdTestModeStep_1_0[]
                    {
                        Unknown = new SmdTestModeStep_1_0(0, "unknown"),
                        CAL_OFF = new SmdTestModeStep_1_0(1, "CAL OFF"),
                        CAL_ON = new SmdTestModeStep_1_0(2, "CAL ON"),
                        TRIM_ON = new SmdTestModeStep_1_0(3, "TRIM ON"),
                        Not_defined_yet = new SmdTestModeStep_1_0(4, "Not defined yet")
                    }
                );
            }
            private SmdTestModeStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>Indication if full run through of all intended tests or that SMD test was stopped before all tests were completed</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusDefTestCompleteStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this status flag.
            /// </summary>
            public static readonly SmdTestStatusDefTestCompleteStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, named "modified test sequence". In this type 0 is the incomplete case, while
            /// in the SmdFail types 0 means pass.
            /// </summary>
            public static readonly SmdTestStatusDefTestCompleteStep_1_0 Modified_test_sequence;
            /// <summary>
            /// Id 1, named "complete test done".
            /// </summary>
            public static readonly SmdTestStatusDefTestCompleteStep_1_0 Complete_test_done;

            public static readonly Steps<SmdTestStatusDefTestCompleteStep_1_0> Steps;

            public static explicit operator SmdTestStatusDefTestCompleteStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered names are "modified test sequence" and "complete test done", so they
            /// must match these phrases.
            /// </summary>
            public static explicit operator SmdTestStatusDefTestCompleteStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestStatusDefTestCompleteStep_1_0()
            {
                // Registers the sentinel, then the modified (0) and complete (1) values.
                Steps = new Steps<SmdTestStatusDefTestCompleteStep_1_0>(
                    UnknownStepValue = new SmdTestStatusDefTestCompleteStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusDefTestComplete"),
                    new SmdTestStatusDefTestCompleteStep_1_0[]
                    {
                        Modified_test_sequence = new SmdTestStatusDefTestCompleteStep_1_0(0, "modified test sequence"),
                        Complete_test_done = new SmdTestStatusDefTestCompleteStep_1_0(1, "complete test done")
                    }
                );
            }
            private SmdTestStatusDefTestCompleteStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>Indication if full run through of all intended tests or that SMD test was stopped before all tests were completed</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusDefTestPassStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for this status flag.
            /// </summary>
            public static readonly SmdTestStatusDefTestPassStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, named "test sequence modified". Its word order differs from the "modified test
            /// sequence" name in the previous type, and each type resolves names only in its own
            /// registry.
            /// </summary>
            public static readonly SmdTestStatusDefTestPassStep_1_0 Test_sequence_modified;
            /// <summary>
            /// Id 1, named "complete test pass".
            /// </summary>
            public static readonly SmdTestStatusDefTestPassStep_1_0 Complete_test_pass;

            public static readonly Steps<SmdTestStatusDefTestPassStep_1_0> Steps;

            /// <summary>
            /// For example, a cast from 1 searches the registry, where id 1 was registered for
            /// Complete_test_pass.
            /// </summary>
            public static explicit operator SmdTestStatusDefTestPassStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdTestStatusDefTestPassStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestStatusDefTestPassStep_1_0()
            {
                // Registers the sentinel, then Test_sequence_modified at 0 and Complete_test_pass
                // at 1.
                Steps = new Steps<SmdTestStatusDefTestPassStep_1_0>(
                    UnknownStepValue = new SmdTestStatusDefTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusDefTestPass"),
                    new SmdTestStatusDefTestPassStep_1_0[]
                    {
                        Test_sequence_modified = new SmdTestStatusDefTestPassStep_1_0(0, "test sequence modified"),
                        Complete_test_pass = new SmdTestStatusDefTestPassStep_1_0(1, "complete test pass")
                    }
                );
            }
            private SmdTestStatusDefTestPassStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>Indication of whether MAU was re-trim before current test run</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusIcRetrimmedStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for the re-trim flag.
            /// </summary>
            public static readonly SmdTestStatusIcRetrimmedStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, named "not re-trimmed". The registered names use hyphens, while the field
            /// names use underscores.
            /// </summary>
            public static readonly SmdTestStatusIcRetrimmedStep_1_0 Not_re_trimmed;
            public static readonly SmdTestStatusIcRetrimmedStep_1_0 Re_trimmed;

            public static readonly Steps<SmdTestStatusIcRetrimmedStep_1_0> Steps;

            public static explicit operator SmdTestStatusIcRetrimmedStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name is matched against "not re-trimmed" and "re-trimmed", not against the field
            /// identifiers.
            /// </summary>
            public static explicit operator SmdTestStatusIcRetrimmedStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestStatusIcRetrimmedStep_1_0()
            {
                // Registers Not_re_trimmed at 0 and Re_trimmed at 1 after the sentinel.
                Steps = new Steps<SmdTestStatusIcRetrimmedStep_1_0>(
                    UnknownStepValue = new SmdTestStatusIcRetrimmedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusIcRetrimmed"),
                    new SmdTestStatusIcRetrimmedStep_1_0[]
                    {
                        Not_re_trimmed = new SmdTestStatusIcRetrimmedStep_1_0(0, "not re-trimmed"),
                        Re_trimmed = new SmdTestStatusIcRetrimmedStep_1_0(1, "re-trimmed")
                    }
                );
            }
            private SmdTestStatusIcRetrimmedStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>Indication of wheter last SMD test passed or failed</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusLastTestPassStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for the last-test flag.
            /// </summary>
            public static readonly SmdTestStatusLastTestPassStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, named "last test failed". Here 0 means failure, the reverse of the SmdFail
            /// types, where 0 is "pass".
            /// </summary>
            public static readonly SmdTestStatusLastTestPassStep_1_0 Last_test_failed;
            /// <summary>
            /// Id 1, named "last test pass".
            /// </summary>
            public static readonly SmdTestStatusLastTestPassStep_1_0 Last_test_pass;

            public static readonly Steps<SmdTestStatusLastTestPassStep_1_0> Steps;

            /// <summary>
            /// For example, a cast from 0 searches this registry, where id 0 was registered for
            /// Last_test_failed rather than a pass value.
            /// </summary>
            public static explicit operator SmdTestStatusLastTestPassStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdTestStatusLastTestPassStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestStatusLastTestPassStep_1_0()
            {
                // Registers Last_test_failed at 0 and Last_test_pass at 1.
                Steps = new Steps<SmdTestStatusLastTestPassStep_1_0>(
                    UnknownStepValue = new SmdTestStatusLastTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusLastTestPass"),
                    new SmdTestStatusLastTestPassStep_1_0[]
                    {
                        Last_test_failed = new SmdTestStatusLastTestPassStep_1_0(0, "last test failed"),
                        Last_test_pass = new SmdTestStatusLastTestPassStep_1_0(1, "last test pass")
                    }
                );
            }
            private SmdTestStatusLastTestPassStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ////Indication of wheter MAU is calibrated for current run. Not used by SMD
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusMauCalOkStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for the calibration flag.
            /// </summary>
            public static readonly SmdTestStatusMauCalOkStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, named "mau not calibrated"; id 1 is Mau_calibrated, named "mau calibrated".
            /// </summary>
            public static readonly SmdTestStatusMauCalOkStep_1_0 Mau_not_calibrated;
            public static readonly SmdTestStatusMauCalOkStep_1_0 Mau_calibrated;

            public static readonly Steps<SmdTestStatusMauCalOkStep_1_0> Steps;

            public static explicit operator SmdTestStatusMauCalOkStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup over the two lowercase phrases registered below.
            /// </summary>
            public static explicit operator SmdTestStatusMauCalOkStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestStatusMauCalOkStep_1_0()
            {
                // Registers the sentinel, then the not-calibrated (0) and calibrated (1) values.
                Steps = new Steps<SmdTestStatusMauCalOkStep_1_0>(
                    UnknownStepValue = new SmdTestStatusMauCalOkStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusMauCalOk"),
                    new SmdTestStatusMauCalOkStep_1_0[]
                    {
                        Mau_not_calibrated = new SmdTestStatusMauCalOkStep_1_0(0, "mau not calibrated"),
                        Mau_calibrated = new SmdTestStatusMauCalOkStep_1_0(1, "mau calibrated")
                    }
                );
            }
            private SmdTestStatusMauCalOkStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>XXXXXXXXXX Indication if any test was stopped and re-tested or just done once all XXXXXXXX</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusRetestStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1 for the retest flag.
            /// </summary>
            public static readonly SmdTestStatusRetestStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, named "no re-test"; id 1 is Re_tested, named "re-tested".
            /// </summary>
            public static readonly SmdTestStatusRetestStep_1_0 No_re_test;
            public static readonly SmdTestStatusRetestStep_1_0 Re_tested;

            public static readonly Steps<SmdTestStatusRetestStep_1_0> Steps;

            /// <summary>
            /// For example, a cast from 1 searches the registry, where id 1 was registered for
            /// Re_tested.
            /// </summary>
            public static explicit operator SmdTestStatusRetestStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SmdTestStatusRetestStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SmdTestStatusRetestStep_1_0()
            {
                // Registers No_re_test at 0 and Re_tested at 1 after the sentinel.
                Steps = new Steps<SmdTestStatusRetestStep_1_0>(
                    UnknownStepValue = new SmdTestStatusRetestStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusRetest"),
                    new SmdTestStatusRetestStep_1_0[]
                    {
                        No_re_test = new SmdTestStatusRetestStep_1_0(0, "no re-test"),
                        Re_tested = new SmdTestStatusRetestStep_1_0(1, "re-tested")
                    }
                );
            }
            private SmdTestStatusRetestStep_1_0(int id, string name) : base(id, name)
            {
            }
        }

        ///<summary>
        ///<para>Indication if device is tested with SOC default test sequence or if the SOC has changed the test flow</para>
        ///</summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class SmdTestStatusTestNotDefaultStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel for the default-sequence flag, alongside the two regular values below.
            /// </summary>
            public static readonly SmdTestStatusTestNotDefaultStep_1_0 UnknownStepValue;
            /// <summary>
            /// Regular value for a run that used the default test sequence.
            /// </summary>
            public static readonly SmdTestStatusTestNotDefaultStep_1_0 Default_test;
            /// <summary>
            /// Regular value for a run whose test flow was changed from the default.
            /// </summary>
            public static readonly SmdTestStatusTestNotDefaultStep_1_0 Not_default_test;

            /// <summary>
            /// Registry that the int cast below queries.
            /// </summary>
            public static readonly Steps<SmdTestStatusTestNotDefaultStep_1_0> Steps;

            /// <summary>
            /// Looks up a raw id in the Steps registry and returns whatever GetStepByID finds for
            /// it.
            /// </summary>
            public static explicit operator SmdTestStatusTestNotDefaultStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
        }
    }
}
