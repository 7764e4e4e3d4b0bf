/*
 * Defines small closed sets of numbered, named values for the pass/fail and status flags of the
 * QaParameters 2.0 final test, one nested Step subclass per flag. Each class keeps a per-type
 * Steps<T> registry, and its explicit casts from int or string are answered by that registry
 * through GetStepByID or GetStepByName. Where a static constructor appears below, it builds the
 * only instances the class can have (ids -1, 0 and 1) and hands them to the registry in one
 * expression. C# runs a static constructor before any static member of that type is first used, so
 * a cast such as (FinalFailFogStep_2_0)1 always reaches a filled registry.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        public sealed partial class FinalFailBatteryStep_2_0 : Step
        {
            /// <summary>
            /// Each static field is assigned inside the argument list, so one expression both
            /// stores the instance and passes it to Steps&lt;T&gt;. C# evaluates arguments left to
            /// right, so UnknownStepValue (-1) is created first, then Pass (0), then Fail (1).
            /// </summary>
            static FinalFailBatteryStep_2_0()
            {
                // Only these three instances are handed to this type's registry. The names "pass"
                // and "fail" are reused by other flags, but each type has its own registry, so
                // they never clash.
                Steps = new Steps<FinalFailBatteryStep_2_0>(
                    UnknownStepValue = new FinalFailBatteryStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailBattery"),
                    Pass = new FinalFailBatteryStep_2_0(0, "pass"),
                    Fail = new FinalFailBatteryStep_2_0(1, "fail")
                );
            }
            /// <summary>
            /// The constructor is private, so no code outside the class can add a fourth value. The
            /// id and name go unchanged to Step's constructor.
            /// </summary>
            private FinalFailBatteryStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the calibration check, built the same way as the battery flag but
        /// with its own fields, registry and casts.
        /// </summary>
        public sealed class FinalFailCalibStep_2_0 : Step
        {
            /// <summary>
            /// Id -1 is the only value whose name names this class ("...FinalFailCalib"). The other
            /// two names are the plain "pass" and "fail".
            /// </summary>
            public static readonly FinalFailCalibStep_2_0 UnknownStepValue;
            /// <summary>
            /// The three fields are static readonly, so only the static constructor below can set
            /// them. After that they always refer to the same three objects.
            /// </summary>
            public static readonly FinalFailCalibStep_2_0 Pass;
            public static readonly FinalFailCalibStep_2_0 Fail;

            /// <summary>
            /// The registry is consulted by both casts. Its reference cannot be replaced once the
            /// static constructor has run.
            /// </summary>
            public static readonly Steps<FinalFailCalibStep_2_0> Steps;

            /// <summary>
            /// Worked example: (FinalFailCalibStep_2_0)1 calls GetStepByID(1), and the instance
            /// registered with id 1 is Fail. For an id other than -1, 0 or 1, the result is
            /// whatever GetStepByID returns for an unregistered id.
            /// </summary>
            public static explicit operator FinalFailCalibStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The lookup key is the display string, not the field name. "fail" is registered here;
            /// the identifier Fail is not a registered name.
            /// </summary>
            public static explicit operator FinalFailCalibStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The argument order fixes the order in which the registry receives the values: -1,
            /// then 0, then 1.
            /// </summary>
            static FinalFailCalibStep_2_0()
            {
                Steps = new Steps<FinalFailCalibStep_2_0>(
                    UnknownStepValue = new FinalFailCalibStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailCalib"),
                    Pass = new FinalFailCalibStep_2_0(0, "pass"),
                    Fail = new FinalFailCalibStep_2_0(1, "fail")
                );
            }
            /// <summary>
            /// The constructor is private, which, together with sealed, keeps the set at exactly
            /// the three values created above.
            /// </summary>
            private FinalFailCalibStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the current check, with ids -1, 0 and 1, as in the other FinalFail
        /// types.
        /// </summary>
        public sealed class FinalFailCurrentStep_2_0 : Step
        {
            public static readonly FinalFailCurrentStep_2_0 UnknownStepValue;
            public static readonly FinalFailCurrentStep_2_0 Pass;
            public static readonly FinalFailCurrentStep_2_0 Fail;

            /// <summary>
            /// This registry is separate from every other flag's, so looking up "pass" here can
            /// only yield a FinalFailCurrentStep_2_0.
            /// </summary>
            public static readonly Steps<FinalFailCurrentStep_2_0> Steps;

            /// <summary>
            /// Casting 0 looks up id 0, which the static constructor registers as Pass.
            /// </summary>
            public static explicit operator FinalFailCurrentStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailCurrentStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Each field is set and registered in a single assignment expression, so a field can
            /// never hold a value that is missing from Steps.
            /// </summary>
            static FinalFailCurrentStep_2_0()
            {
                Steps = new Steps<FinalFailCurrentStep_2_0>(
                    UnknownStepValue = new FinalFailCurrentStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailCurrent"),
                    Pass = new FinalFailCurrentStep_2_0(0, "pass"),
                    Fail = new FinalFailCurrentStep_2_0(1, "fail")
                );
            }
            private FinalFailCurrentStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the fog check, built in the same three-value form.
        /// </summary>
        public sealed class FinalFailFogStep_2_0 : Step
        {
            public static readonly FinalFailFogStep_2_0 UnknownStepValue;
            public static readonly FinalFailFogStep_2_0 Pass;
            public static readonly FinalFailFogStep_2_0 Fail;

            public static readonly Steps<FinalFailFogStep_2_0> Steps;

            /// <summary>
            /// Worked example: (FinalFailFogStep_2_0)(-1) asks for id -1, which is the
            /// UnknownStepValue instance created first in the static constructor.
            /// </summary>
            public static explicit operator FinalFailFogStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string is passed to GetStepByName unchanged, so any trimming or case folding is
            /// up to Steps&lt;T&gt;.
            /// </summary>
            public static explicit operator FinalFailFogStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailFogStep_2_0()
            {
                Steps = new Steps<FinalFailFogStep_2_0>(
                    UnknownStepValue = new FinalFailFogStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailFog"),
                    Pass = new FinalFailFogStep_2_0(0, "pass"),
                    Fail = new FinalFailFogStep_2_0(1, "fail")
                );
            }
            private FinalFailFogStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Masl check. Its ids match the other flags: Pass is 0 and Fail is
        /// 1.
        /// </summary>
        public sealed class FinalFailMaslStep_2_0 : Step
        {
            public static readonly FinalFailMaslStep_2_0 UnknownStepValue;
            public static readonly FinalFailMaslStep_2_0 Pass;
            public static readonly FinalFailMaslStep_2_0 Fail;

            public static readonly Steps<FinalFailMaslStep_2_0> Steps;

            /// <summary>
            /// The cast is explicit, so callers must write (FinalFailMaslStep_2_0)id. No implicit
            /// conversion from int exists here.
            /// </summary>
            public static explicit operator FinalFailMaslStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailMaslStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The static constructor runs once, before the first use of any static member of this
            /// type. That is why the casts above can rely on Steps.
            /// </summary>
            static FinalFailMaslStep_2_0()
            {
                Steps = new Steps<FinalFailMaslStep_2_0>(
                    UnknownStepValue = new FinalFailMaslStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailMasl"),
                    Pass = new FinalFailMaslStep_2_0(0, "pass"),
                    Fail = new FinalFailMaslStep_2_0(1, "fail")
                );
            }
            private FinalFailMaslStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Mic check. It has its own registry, separate from the Mic3 and
        /// Micdir flags that follow.
        /// </summary>
        public sealed class FinalFailMicStep_2_0 : Step
        {
            public static readonly FinalFailMicStep_2_0 UnknownStepValue;
            public static readonly FinalFailMicStep_2_0 Pass;
            public static readonly FinalFailMicStep_2_0 Fail;

            public static readonly Steps<FinalFailMicStep_2_0> Steps;

            /// <summary>
            /// Worked example: reading back a stored 1 with (FinalFailMicStep_2_0)1 yields Fail,
            /// because Fail was registered with id 1.
            /// </summary>
            public static explicit operator FinalFailMicStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailMicStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailMicStep_2_0()
            {
                Steps = new Steps<FinalFailMicStep_2_0>(
                    UnknownStepValue = new FinalFailMicStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailMic"),
                    Pass = new FinalFailMicStep_2_0(0, "pass"),
                    Fail = new FinalFailMicStep_2_0(1, "fail")
                );
            }
            private FinalFailMicStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Mic3 check. It has the same shape and ids as the Mic flag but is
        /// a distinct type.
        /// </summary>
        public sealed class FinalFailMic3Step_2_0 : Step
        {
            public static readonly FinalFailMic3Step_2_0 UnknownStepValue;
            public static readonly FinalFailMic3Step_2_0 Pass;
            public static readonly FinalFailMic3Step_2_0 Fail;

            public static readonly Steps<FinalFailMic3Step_2_0> Steps;

            /// <summary>
            /// Because each flag is its own type, a Mic3 value cannot be passed where a Mic value
            /// is expected, even though both use ids 0 and 1.
            /// </summary>
            public static explicit operator FinalFailMic3Step_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailMic3Step_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailMic3Step_2_0()
            {
                Steps = new Steps<FinalFailMic3Step_2_0>(
                    UnknownStepValue = new FinalFailMic3Step_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailMic3"),
                    Pass = new FinalFailMic3Step_2_0(0, "pass"),
                    Fail = new FinalFailMic3Step_2_0(1, "fail")
                );
            }
            private FinalFailMic3Step_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Micdir check.
        /// </summary>
        public sealed class FinalFailMicdirStep_2_0 : Step
        {
            public static readonly FinalFailMicdirStep_2_0 UnknownStepValue;
            public static readonly FinalFailMicdirStep_2_0 Pass;
            public static readonly FinalFailMicdirStep_2_0 Fail;

            public static readonly Steps<FinalFailMicdirStep_2_0> Steps;

            public static explicit operator FinalFailMicdirStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Worked example: (FinalFailMicdirStep_2_0)"pass" asks GetStepByName for "pass", which
            /// the static constructor registered for the Pass instance.
            /// </summary>
            public static explicit operator FinalFailMicdirStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailMicdirStep_2_0()
            {
                Steps = new Steps<FinalFailMicdirStep_2_0>(
                    UnknownStepValue = new FinalFailMicdirStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailMicdir"),
                    Pass = new FinalFailMicdirStep_2_0(0, "pass"),
                    Fail = new FinalFailMicdirStep_2_0(1, "fail")
                );
            }
            private FinalFailMicdirStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the noise check.
        /// </summary>
        public sealed class FinalFailNoiseStep_2_0 : Step
        {
            public static readonly FinalFailNoiseStep_2_0 UnknownStepValue;
            public static readonly FinalFailNoiseStep_2_0 Pass;
            public static readonly FinalFailNoiseStep_2_0 Fail;

            public static readonly Steps<FinalFailNoiseStep_2_0> Steps;

            public static explicit operator FinalFailNoiseStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailNoiseStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// If this initializer threw, the type would become unusable and later accesses would
            /// raise TypeInitializationException, as the runtime does for any failed static
            /// constructor.
            /// </summary>
            static FinalFailNoiseStep_2_0()
            {
                Steps = new Steps<FinalFailNoiseStep_2_0>(
                    UnknownStepValue = new FinalFailNoiseStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailNoise"),
                    Pass = new FinalFailNoiseStep_2_0(0, "pass"),
                    Fail = new FinalFailNoiseStep_2_0(1, "fail")
                );
            }
            private FinalFailNoiseStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Ospl check.
        /// </summary>
        public sealed class FinalFailOsplStep_2_0 : Step
        {
            public static readonly FinalFailOsplStep_2_0 UnknownStepValue;
            public static readonly FinalFailOsplStep_2_0 Pass;
            public static readonly FinalFailOsplStep_2_0 Fail;

            public static readonly Steps<FinalFailOsplStep_2_0> Steps;

            /// <summary>
            /// Lookup by id only. The id itself is carried by the Step base, which receives it from
            /// the private constructor.
            /// </summary>
            public static explicit operator FinalFailOsplStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailOsplStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailOsplStep_2_0()
            {
                Steps = new Steps<FinalFailOsplStep_2_0>(
                    UnknownStepValue = new FinalFailOsplStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailOspl"),
                    Pass = new FinalFailOsplStep_2_0(0, "pass"),
                    Fail = new FinalFailOsplStep_2_0(1, "fail")
                );
            }
            private FinalFailOsplStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag covering the Other category, with the same -1/0/1 layout.
        /// </summary>
        public sealed class FinalFailOtherStep_2_0 : Step
        {
            public static readonly FinalFailOtherStep_2_0 UnknownStepValue;
            public static readonly FinalFailOtherStep_2_0 Pass;
            public static readonly FinalFailOtherStep_2_0 Fail;

            public static readonly Steps<FinalFailOtherStep_2_0> Steps;

            public static explicit operator FinalFailOtherStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailOtherStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown value's name ends in FinalFailOther, so it differs from every other
            /// class's id -1 name.
            /// </summary>
            static FinalFailOtherStep_2_0()
            {
                Steps = new Steps<FinalFailOtherStep_2_0>(
                    UnknownStepValue = new FinalFailOtherStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailOther"),
                    Pass = new FinalFailOtherStep_2_0(0, "pass"),
                    Fail = new FinalFailOtherStep_2_0(1, "fail")
                );
            }
            private FinalFailOtherStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Pb check.
        /// </summary>
        public sealed class FinalFailPbStep_2_0 : Step
        {
            public static readonly FinalFailPbStep_2_0 UnknownStepValue;
            public static readonly FinalFailPbStep_2_0 Pass;
            public static readonly FinalFailPbStep_2_0 Fail;

            public static readonly Steps<FinalFailPbStep_2_0> Steps;

            /// <summary>
            /// Worked example: (FinalFailPbStep_2_0)0 returns Pass, the second instance created and
            /// the one holding id 0.
            /// </summary>
            public static explicit operator FinalFailPbStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailPbStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailPbStep_2_0()
            {
                Steps = new Steps<FinalFailPbStep_2_0>(
                    UnknownStepValue = new FinalFailPbStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailPb"),
                    Pass = new FinalFailPbStep_2_0(0, "pass"),
                    Fail = new FinalFailPbStep_2_0(1, "fail")
                );
            }
            private FinalFailPbStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Rec3 check.
        /// </summary>
        public sealed class FinalFailRec3Step_2_0 : Step
        {
            public static readonly FinalFailRec3Step_2_0 UnknownStepValue;
            public static readonly FinalFailRec3Step_2_0 Pass;
            public static readonly FinalFailRec3Step_2_0 Fail;

            public static readonly Steps<FinalFailRec3Step_2_0> Steps;

            public static explicit operator FinalFailRec3Step_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailRec3Step_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Field assignment and registration happen together here, so Steps and the three
            /// fields always refer to the same objects.
            /// </summary>
            static FinalFailRec3Step_2_0()
            {
                Steps = new Steps<FinalFailRec3Step_2_0>(
                    UnknownStepValue = new FinalFailRec3Step_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailRec3"),
                    Pass = new FinalFailRec3Step_2_0(0, "pass"),
                    Fail = new FinalFailRec3Step_2_0(1, "fail")
                );
            }
            private FinalFailRec3Step_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Rtg check.
        /// </summary>
        public sealed class FinalFailRtgStep_2_0 : Step
        {
            public static readonly FinalFailRtgStep_2_0 UnknownStepValue;
            public static readonly FinalFailRtgStep_2_0 Pass;
            public static readonly FinalFailRtgStep_2_0 Fail;

            public static readonly Steps<FinalFailRtgStep_2_0> Steps;

            public static explicit operator FinalFailRtgStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name cast accepts only what GetStepByName accepts. The registered names are the
            /// unknown marker, "pass" and "fail".
            /// </summary>
            public static explicit operator FinalFailRtgStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailRtgStep_2_0()
            {
                Steps = new Steps<FinalFailRtgStep_2_0>(
                    UnknownStepValue = new FinalFailRtgStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailRtg"),
                    Pass = new FinalFailRtgStep_2_0(0, "pass"),
                    Fail = new FinalFailRtgStep_2_0(1, "fail")
                );
            }
            private FinalFailRtgStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Tcoil check.
        /// </summary>
        public sealed class FinalFailTcoilStep_2_0 : Step
        {
            public static readonly FinalFailTcoilStep_2_0 UnknownStepValue;
            public static readonly FinalFailTcoilStep_2_0 Pass;
            public static readonly FinalFailTcoilStep_2_0 Fail;

            public static readonly Steps<FinalFailTcoilStep_2_0> Steps;

            public static explicit operator FinalFailTcoilStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailTcoilStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The instances are created in id order: -1, then 0, then 1.
            /// </summary>
            static FinalFailTcoilStep_2_0()
            {
                Steps = new Steps<FinalFailTcoilStep_2_0>(
                    UnknownStepValue = new FinalFailTcoilStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailTcoil"),
                    Pass = new FinalFailTcoilStep_2_0(0, "pass"),
                    Fail = new FinalFailTcoilStep_2_0(1, "fail")
                );
            }
            private FinalFailTcoilStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Thd check.
        /// </summary>
        public sealed class FinalFailThdStep_2_0 : Step
        {
            public static readonly FinalFailThdStep_2_0 UnknownStepValue;
            public static readonly FinalFailThdStep_2_0 Pass;
            public static readonly FinalFailThdStep_2_0 Fail;

            public static readonly Steps<FinalFailThdStep_2_0> Steps;

            /// <summary>
            /// Worked example: (FinalFailThdStep_2_0)1 yields Fail.
            /// </summary>
            public static explicit operator FinalFailThdStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailThdStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalFailThdStep_2_0()
            {
                Steps = new Steps<FinalFailThdStep_2_0>(
                    UnknownStepValue = new FinalFailThdStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailThd"),
                    Pass = new FinalFailThdStep_2_0(0, "pass"),
                    Fail = new FinalFailThdStep_2_0(1, "fail")
                );
            }
            private FinalFailThdStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Vc check.
        /// </summary>
        public sealed class FinalFailVcStep_2_0 : Step
        {
            public static readonly FinalFailVcStep_2_0 UnknownStepValue;
            public static readonly FinalFailVcStep_2_0 Pass;
            public static readonly FinalFailVcStep_2_0 Fail;

            public static readonly Steps<FinalFailVcStep_2_0> Steps;

            public static explicit operator FinalFailVcStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailVcStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The static readonly fields can be set only here or in their declarations. Assigning
            /// them inside the argument list counts as setting them here.
            /// </summary>
            static FinalFailVcStep_2_0()
            {
                Steps = new Steps<FinalFailVcStep_2_0>(
                    UnknownStepValue = new FinalFailVcStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailVc"),
                    Pass = new FinalFailVcStep_2_0(0, "pass"),
                    Fail = new FinalFailVcStep_2_0(1, "fail")
                );
            }
            private FinalFailVcStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Pass/fail flag for the Wl check, the last of the FinalFail flags.
        /// </summary>
        public sealed class FinalFailWlStep_2_0 : Step
        {
            public static readonly FinalFailWlStep_2_0 UnknownStepValue;
            public static readonly FinalFailWlStep_2_0 Pass;
            public static readonly FinalFailWlStep_2_0 Fail;

            public static readonly Steps<FinalFailWlStep_2_0> Steps;

            public static explicit operator FinalFailWlStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalFailWlStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// As with the other flags, UnknownStepValue is registered alongside the two real
            /// outcomes. A lookup of -1 therefore returns a real instance rather than nothing.
            /// </summary>
            static FinalFailWlStep_2_0()
            {
                Steps = new Steps<FinalFailWlStep_2_0>(
                    UnknownStepValue = new FinalFailWlStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailWl"),
                    Pass = new FinalFailWlStep_2_0(0, "pass"),
                    Fail = new FinalFailWlStep_2_0(1, "fail")
                );
            }
            private FinalFailWlStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Status flag whose two real values describe whether the test sequence ran completely or
        /// was modified.
        /// </summary>
        public sealed class FinalTestStatusDefTestCompleteStep_2_0 : Step
        {
            public static readonly FinalTestStatusDefTestCompleteStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusDefTestCompleteStep_2_0 Modified_test_sequence;
            public static readonly FinalTestStatusDefTestCompleteStep_2_0 Complete_test_done;

            public static readonly Steps<FinalTestStatusDefTestCompleteStep_2_0> Steps;

            public static explicit operator FinalTestStatusDefTestCompleteStep_2_0(int id)
            {
                // Worked example: (FinalTestStatusDefTestCompleteStep_2_0)1 gives
                // Complete_test_done, and 0 gives Modified_test_sequence.
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalTestStatusDefTestCompleteStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Here 0 is the negative outcome ("modified test sequence") and 1 the positive one.
            /// The status flags below follow the same 0 = not, 1 = yes layout.
            /// </summary>
            static FinalTestStatusDefTestCompleteStep_2_0()
            {
                Steps = new Steps<FinalTestStatusDefTestCompleteStep_2_0>(
                    UnknownStepValue = new FinalTestStatusDefTestCompleteStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalTestStatusDefTestComplete"),
                    Modified_test_sequence = new FinalTestStatusDefTestCompleteStep_2_0(0, "modified test sequence"),
                    Complete_test_done = new FinalTestStatusDefTestCompleteStep_2_0(1, "complete test done")
                );
            }
            private FinalTestStatusDefTestCompleteStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Status flag for whether the whole sequence passed.
        /// </summary>
        public sealed class FinalTestStatusDefTestPassStep_2_0 : Step
        {
            public static readonly FinalTestStatusDefTestPassStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusDefTestPassStep_2_0 Test_sequence_failed;
            public static readonly FinalTestStatusDefTestPassStep_2_0 Complete_test_pass;

            public static readonly Steps<FinalTestStatusDefTestPassStep_2_0> Steps;

            public static explicit operator FinalTestStatusDefTestPassStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Worked example: (FinalTestStatusDefTestPassStep_2_0)"complete test pass" resolves by
            /// display name to Complete_test_pass, id 1.
            /// </summary>
            public static explicit operator FinalTestStatusDefTestPassStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Id 0 is "test sequence failed" and id 1 is "complete test pass". The unknown marker
            /// stays at -1.
            /// </summary>
            static FinalTestStatusDefTestPassStep_2_0()
            {
                Steps = new Steps<FinalTestStatusDefTestPassStep_2_0>(
                    UnknownStepValue = new FinalTestStatusDefTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalTestStatusDefTestPass"),
                    Test_sequence_failed = new FinalTestStatusDefTestPassStep_2_0(0, "test sequence failed"),
                    Complete_test_pass = new FinalTestStatusDefTestPassStep_2_0(1, "complete test pass")
                );
            }
            private FinalTestStatusDefTestPassStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Status flag for whether fog calibration was done.
        /// </summary>
        public sealed class FinalTestStatusFogCalOkStep_2_0 : Step
        {
            public static readonly FinalTestStatusFogCalOkStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusFogCalOkStep_2_0 Fog_not_calibrated;
            public static readonly FinalTestStatusFogCalOkStep_2_0 Fog_calibrated;

            public static readonly Steps<FinalTestStatusFogCalOkStep_2_0> Steps;

            /// <summary>
            /// Casting a stored 0 yields Fog_not_calibrated, and 1 yields Fog_calibrated.
            /// </summary>
            public static explicit operator FinalTestStatusFogCalOkStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalTestStatusFogCalOkStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalTestStatusFogCalOkStep_2_0()
            {
                Steps = new Steps<FinalTestStatusFogCalOkStep_2_0>(
                    UnknownStepValue = new FinalTestStatusFogCalOkStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalTestStatusFogCalOk"),
                    Fog_not_calibrated = new FinalTestStatusFogCalOkStep_2_0(0, "fog not calibrated"),
                    Fog_calibrated = new FinalTestStatusFogCalOkStep_2_0(1, "fog calibrated")
                );
            }
            private FinalTestStatusFogCalOkStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Status flag for whether the IC was retrimmed.
        /// </summary>
        public sealed class FinalTestStatusIcRetrimmedStep_2_0 : Step
        {
            public static readonly FinalTestStatusIcRetrimmedStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusIcRetrimmedStep_2_0 Not_retrimmed;
            /// <summary>
            /// The display name keeps "IC" in capitals ("IC was retrimmed"), unlike the lowercase
            /// names of the other values.
            /// </summary>
            public static readonly FinalTestStatusIcRetrimmedStep_2_0 IC_was_retrimmed;

            public static readonly Steps<FinalTestStatusIcRetrimmedStep_2_0> Steps;

            public static explicit operator FinalTestStatusIcRetrimmedStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// A name cast must match the registered string, so "IC was retrimmed" is the key for
            /// id 1, not the field name IC_was_retrimmed.
            /// </summary>
            public static explicit operator FinalTestStatusIcRetrimmedStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalTestStatusIcRetrimmedStep_2_0()
            {
                Steps = new Steps<FinalTestStatusIcRetrimmedStep_2_0>(
                    UnknownStepValue = new FinalTestStatusIcRetrimmedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalTestStatusIcRetrimmed"),
                    Not_retrimmed = new FinalTestStatusIcRetrimmedStep_2_0(0, "not retrimmed"),
                    IC_was_retrimmed = new FinalTestStatusIcRetrimmedStep_2_0(1, "IC was retrimmed")
                );
            }
            private FinalTestStatusIcRetrimmedStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Status flag for whether input calibration was done.
        /// </summary>
        public sealed class FinalTestStatusInpCalOkStep_2_0 : Step
        {
            public static readonly FinalTestStatusInpCalOkStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusInpCalOkStep_2_0 Input_not_calibrated;
            public static readonly FinalTestStatusInpCalOkStep_2_0 Input_calibrated;

            public static readonly Steps<FinalTestStatusInpCalOkStep_2_0> Steps;

            public static explicit operator FinalTestStatusInpCalOkStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalTestStatusInpCalOkStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Id 0 is "input not calibrated" and id 1 is "input calibrated".
            /// </summary>
            static FinalTestStatusInpCalOkStep_2_0()
            {
                Steps = new Steps<FinalTestStatusInpCalOkStep_2_0>(
                    UnknownStepValue = new FinalTestStatusInpCalOkStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalTestStatusInpCalOk"),
                    Input_not_calibrated = new FinalTestStatusInpCalOkStep_2_0(0, "input not calibrated"),
                    Input_calibrated = new FinalTestStatusInpCalOkStep_2_0(1, "input calibrated")
                );
            }
            private FinalTestStatusInpCalOkStep_2_0(int id, string name) : base(id, name) {}
        }
        /// <summary>
        /// Status flag recording whether the last test passed.
        /// </summary>
        public sealed class FinalTestStatusLastTestPassStep_2_0 : Step
        {
            public static readonly FinalTestStatusLastTestPassStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusLastTestPassStep_2_0 Last_test_failed;
            public static readonly FinalTestStatusLastTestPassStep_2_0 Last_test_pass;

            public static readonly Steps<FinalTestStatusLastTestPassStep_2_0> Steps;

            /// <summary>
            /// Worked example: (FinalTestStatusLastTestPassStep_2_0)0 yields Last_test_failed. Note
            /// that 0 here means failure, unlike the FinalFail flags, where 0 is "pass".
            /// </summary>
            public static explicit operator FinalTestStatusLastTestPassStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FinalTestStatusLastTestPassStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FinalTestStatusLastTestPassStep_2_0()
            {
                // All three instances are registered in one call, in id order -1, 0, 1.
                Steps = new Steps<FinalTestStatusLastTestPassStep_2_0>(
                    UnknownStepValue = new FinalTestStatusLastTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalTestStatusLastTestPass"),
                    Last_test_failed = new FinalTestStatusLastTestPassStep_2_0(0, "last test failed"),
                    Last_test_pass = new FinalTestStatusLastTestPassStep_2_0(1, "last test pass")
                );
            }
            private FinalTestStatusLastTestPassStep_2_0(int id, string name) : base(id, name) {}
        }
        public sealed partial class FinalTestStatusMauCalOkStep_2_0 : Step
        {
            /// <summary>
            /// These fields are static readonly, so only a static constructor of this class or
            /// their declarations can set them. Both casts below read Steps.
            /// </summary>
            public static readonly FinalTestStatusMauCalOkStep_2_0 UnknownStepValue;
            public static readonly FinalTestStatusMauCalOkStep_2_0 Mau_not_calibrated;
            public static readonly FinalTestStatusMauCalOkStep_2_0 Mau_calibrated;

            /// <summary>
            /// This is the registry both casts query. Its reference cannot be replaced after type
            /// initialization.
            /// </summary>
            public static readonly Steps<FinalTestStatusMauCalOkStep_2_0> Steps;

            /// <summary>
            /// The id goes unchanged to GetStepByID, which decides the returned instance and how an
            /// unknown id is handled.
            /// </summary>
            public static explicit operator FinalTestStatusMauCalOkStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name goes unchanged to GetStepByName. Matching is by registered display string,
            /// not by field name such as Mau_calibrated.
            /// </summary>
            public static explicit operator FinalTestStatusMauCalOkStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
