/*
 * Defines closed, typed value sets for version 1.0 QA parameters. Each value set is a sealed Step
 * subclass whose instances are created only inside its own static initializer. Each nested type
 * builds one Steps<T> registry from a sentinel with id -1 and an array of defined values numbered
 * from 0. The same initializer assigns every instance to a public static field, so a named field
 * and its registry entry are the same object. Callers read those fields directly, or turn a raw
 * int id or string name into a value with an explicit cast that forwards to GetStepByID or
 * GetStepByName. Every type carries ObsoleteAttribute, so any use of one compiles with a warning.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        /// <summary>
        /// Two-outcome AmplFailAudio value set: Pass with id 0, Fail with id 1, plus the sentinel
        /// with id -1. The constructor is private and the class is sealed, so no code outside this
        /// class can add instances, and the three static fields hold every instance that can exist.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailAudioStep_1_0 : Step
        {
            /// <summary>
            /// Has no initializer of its own and gets its instance from the assignment embedded in
            /// the Steps initializer below. It is null only until the type's static initialization
            /// runs, and that happens before any outside access. The new modifier means it hides,
            /// not overrides, any inherited member of that name.
            /// </summary>
            public new static readonly AmplFailAudioStep_1_0 UnknownStepValue;
            public static readonly AmplFailAudioStep_1_0 Pass;
            public static readonly AmplFailAudioStep_1_0 Fail;

            /// <summary>
            /// Static field initializers run in textual order, and this one assigns
            /// UnknownStepValue, Pass and Fail while building the registry. Any static initializer
            /// added above this line that reads those fields would therefore see null. The sentinel
            /// is passed as its own argument, apart from the array of defined values.
            /// </summary>
            public static readonly Steps<AmplFailAudioStep_1_0> Steps = new Steps<AmplFailAudioStep_1_0>(UnknownStepValue = new AmplFailAudioStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailAudio"),
            new AmplFailAudioStep_1_0[]{
			Pass = new AmplFailAudioStep_1_0(0, "pass"),
			Fail = new AmplFailAudioStep_1_0(1, "fail"),
            });

            /// <summary>
            /// Explicit, so callers must write (AmplFailAudioStep_1_0)1. Only this class can
            /// construct instances and only this initializer does, so any non-null result is one of
            /// the three fields; for example, 1 gives the very object held by Fail.
            /// </summary>
            public static explicit operator AmplFailAudioStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The names registered for this type are the constructor strings "pass" and "fail" in
            /// lower case, not the field identifiers Pass and Fail. How case and unmatched names
            /// are treated is left to GetStepByName.
            /// </summary>
            public static explicit operator AmplFailAudioStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, which keeps the value set closed and the registry complete; it hands id and
            /// name straight to the Step base constructor.
            /// </summary>
            private AmplFailAudioStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailCalib value set with the same ids -1, 0 and 1. It has its own
        /// Steps&lt;AmplFailCalibStep_1_0&gt; registry, so casting id 0 to this type never yields
        /// an AmplFailAudio instance even though the ids coincide.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailCalibStep_1_0 : Step
        {
            public new static readonly AmplFailCalibStep_1_0 UnknownStepValue;
            public static readonly AmplFailCalibStep_1_0 Pass;
            public static readonly AmplFailCalibStep_1_0 Fail;

            /// <summary>
            /// The sentinel's name embeds the version and the parameter name, so sentinel names
            /// differ across the sibling types.
            /// </summary>
            public static readonly Steps<AmplFailCalibStep_1_0> Steps = new Steps<AmplFailCalibStep_1_0>(UnknownStepValue = new AmplFailCalibStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailCalib"),
            new AmplFailCalibStep_1_0[]{
			Pass = new AmplFailCalibStep_1_0(0, "pass"),
			Fail = new AmplFailCalibStep_1_0(1, "fail"),
            });

            /// <summary>
            /// (AmplFailCalibStep_1_0)0 returns the object held by Pass, so reference comparison
            /// against Pass works on cast results.
            /// </summary>
            public static explicit operator AmplFailCalibStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailCalibStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailCalibStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailCurrent value set: Pass 0, Fail 1, sentinel -1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailCurrentStep_1_0 : Step
        {
            public new static readonly AmplFailCurrentStep_1_0 UnknownStepValue;
            public static readonly AmplFailCurrentStep_1_0 Pass;
            public static readonly AmplFailCurrentStep_1_0 Fail;

            /// <summary>
            /// A new value appended to this array needs the next free id, 2, and a matching static
            /// field declared above; otherwise the embedded assignment does not compile.
            /// </summary>
            public static readonly Steps<AmplFailCurrentStep_1_0> Steps = new Steps<AmplFailCurrentStep_1_0>(UnknownStepValue = new AmplFailCurrentStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailCurrent"),
            new AmplFailCurrentStep_1_0[]{
			Pass = new AmplFailCurrentStep_1_0(0, "pass"),
			Fail = new AmplFailCurrentStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailCurrentStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailCurrentStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailCurrentStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailGmr value set with Pass 0, Fail 1 and its own id -1 sentinel.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailGmrStep_1_0 : Step
        {
            public new static readonly AmplFailGmrStep_1_0 UnknownStepValue;
            public static readonly AmplFailGmrStep_1_0 Pass;
            public static readonly AmplFailGmrStep_1_0 Fail;

            public static readonly Steps<AmplFailGmrStep_1_0> Steps = new Steps<AmplFailGmrStep_1_0>(UnknownStepValue = new AmplFailGmrStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailGmr"),
            new AmplFailGmrStep_1_0[]{
			Pass = new AmplFailGmrStep_1_0(0, "pass"),
			Fail = new AmplFailGmrStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailGmrStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// (AmplFailGmrStep_1_0)"fail" goes through GetStepByName. Any non-null result is one
            /// of UnknownStepValue, Pass or Fail, because no other instance of this type can be
            /// constructed.
            /// </summary>
            public static explicit operator AmplFailGmrStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailGmrStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailMic value set: Pass 0, Fail 1, sentinel -1, held in its own registry.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailMicStep_1_0 : Step
        {
            public new static readonly AmplFailMicStep_1_0 UnknownStepValue;
            public static readonly AmplFailMicStep_1_0 Pass;
            public static readonly AmplFailMicStep_1_0 Fail;

            public static readonly Steps<AmplFailMicStep_1_0> Steps = new Steps<AmplFailMicStep_1_0>(UnknownStepValue = new AmplFailMicStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailMic"),
            new AmplFailMicStep_1_0[]{
			Pass = new AmplFailMicStep_1_0(0, "pass"),
			Fail = new AmplFailMicStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailMicStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailMicStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailMicStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailMic3 value set, kept apart from AmplFailMic by its own type and registry, with
        /// the same ids 0 and 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailMic3Step_1_0 : Step
        {
            public new static readonly AmplFailMic3Step_1_0 UnknownStepValue;
            public static readonly AmplFailMic3Step_1_0 Pass;
            public static readonly AmplFailMic3Step_1_0 Fail;

            public static readonly Steps<AmplFailMic3Step_1_0> Steps = new Steps<AmplFailMic3Step_1_0>(UnknownStepValue = new AmplFailMic3Step_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailMic3"),
            new AmplFailMic3Step_1_0[]{
			Pass = new AmplFailMic3Step_1_0(0, "pass"),
			Fail = new AmplFailMic3Step_1_0(1, "fail"),
            });

            /// <summary>
            /// An int cast to this type and an int cast to AmplFailMicStep_1_0 give objects of
            /// different types, so results from the two are never the same instance.
            /// </summary>
            public static explicit operator AmplFailMic3Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailMic3Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailMic3Step_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailMicdir value set: Pass 0, Fail 1, sentinel -1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailMicdirStep_1_0 : Step
        {
            public new static readonly AmplFailMicdirStep_1_0 UnknownStepValue;
            public static readonly AmplFailMicdirStep_1_0 Pass;
            public static readonly AmplFailMicdirStep_1_0 Fail;

            public static readonly Steps<AmplFailMicdirStep_1_0> Steps = new Steps<AmplFailMicdirStep_1_0>(UnknownStepValue = new AmplFailMicdirStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailMicdir"),
            new AmplFailMicdirStep_1_0[]{
			Pass = new AmplFailMicdirStep_1_0(0, "pass"),
			Fail = new AmplFailMicdirStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailMicdirStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailMicdirStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailMicdirStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailNoise value set: Pass 0, Fail 1, sentinel -1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailNoiseStep_1_0 : Step
        {
            public new static readonly AmplFailNoiseStep_1_0 UnknownStepValue;
            public static readonly AmplFailNoiseStep_1_0 Pass;
            public static readonly AmplFailNoiseStep_1_0 Fail;

            /// <summary>
            /// The array lists Pass before Fail in ascending id order.
            /// </summary>
            public static readonly Steps<AmplFailNoiseStep_1_0> Steps = new Steps<AmplFailNoiseStep_1_0>(UnknownStepValue = new AmplFailNoiseStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailNoise"),
            new AmplFailNoiseStep_1_0[]{
			Pass = new AmplFailNoiseStep_1_0(0, "pass"),
			Fail = new AmplFailNoiseStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailNoiseStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailNoiseStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailNoiseStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailOther value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailOtherStep_1_0 : Step
        {
            public new static readonly AmplFailOtherStep_1_0 UnknownStepValue;
            public static readonly AmplFailOtherStep_1_0 Pass;
            public static readonly AmplFailOtherStep_1_0 Fail;

            public static readonly Steps<AmplFailOtherStep_1_0> Steps = new Steps<AmplFailOtherStep_1_0>(UnknownStepValue = new AmplFailOtherStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailOther"),
            new AmplFailOtherStep_1_0[]{
			Pass = new AmplFailOtherStep_1_0(0, "pass"),
			Fail = new AmplFailOtherStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailOtherStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailOtherStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailOtherStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailPb value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailPbStep_1_0 : Step
        {
            public new static readonly AmplFailPbStep_1_0 UnknownStepValue;
            public static readonly AmplFailPbStep_1_0 Pass;
            public static readonly AmplFailPbStep_1_0 Fail;

            public static readonly Steps<AmplFailPbStep_1_0> Steps = new Steps<AmplFailPbStep_1_0>(UnknownStepValue = new AmplFailPbStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailPb"),
            new AmplFailPbStep_1_0[]{
			Pass = new AmplFailPbStep_1_0(0, "pass"),
			Fail = new AmplFailPbStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailPbStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailPbStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailPbStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailRec3 value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailRec3Step_1_0 : Step
        {
            public new static readonly AmplFailRec3Step_1_0 UnknownStepValue;
            public static readonly AmplFailRec3Step_1_0 Pass;
            public static readonly AmplFailRec3Step_1_0 Fail;

            public static readonly Steps<AmplFailRec3Step_1_0> Steps = new Steps<AmplFailRec3Step_1_0>(UnknownStepValue = new AmplFailRec3Step_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailRec3"),
            new AmplFailRec3Step_1_0[]{
			Pass = new AmplFailRec3Step_1_0(0, "pass"),
			Fail = new AmplFailRec3Step_1_0(1, "fail"),
            });

            public static explicit operator AmplFailRec3Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailRec3Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailRec3Step_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailTc value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailTcStep_1_0 : Step
        {
            public new static readonly AmplFailTcStep_1_0 UnknownStepValue;
            public static readonly AmplFailTcStep_1_0 Pass;
            public static readonly AmplFailTcStep_1_0 Fail;

            public static readonly Steps<AmplFailTcStep_1_0> Steps = new Steps<AmplFailTcStep_1_0>(UnknownStepValue = new AmplFailTcStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailTc"),
            new AmplFailTcStep_1_0[]{
			Pass = new AmplFailTcStep_1_0(0, "pass"),
			Fail = new AmplFailTcStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailTcStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailTcStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailTcStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailTcoil value set, a separate type from AmplFailTc with its own registry.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailTcoilStep_1_0 : Step
        {
            public new static readonly AmplFailTcoilStep_1_0 UnknownStepValue;
            public static readonly AmplFailTcoilStep_1_0 Pass;
            public static readonly AmplFailTcoilStep_1_0 Fail;

            public static readonly Steps<AmplFailTcoilStep_1_0> Steps = new Steps<AmplFailTcoilStep_1_0>(UnknownStepValue = new AmplFailTcoilStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailTcoil"),
            new AmplFailTcoilStep_1_0[]{
			Pass = new AmplFailTcoilStep_1_0(0, "pass"),
			Fail = new AmplFailTcoilStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailTcoilStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailTcoilStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailTcoilStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailThd value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailThdStep_1_0 : Step
        {
            public new static readonly AmplFailThdStep_1_0 UnknownStepValue;
            public static readonly AmplFailThdStep_1_0 Pass;
            public static readonly AmplFailThdStep_1_0 Fail;

            public static readonly Steps<AmplFailThdStep_1_0> Steps = new Steps<AmplFailThdStep_1_0>(UnknownStepValue = new AmplFailThdStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailThd"),
            new AmplFailThdStep_1_0[]{
			Pass = new AmplFailThdStep_1_0(0, "pass"),
			Fail = new AmplFailThdStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailThdStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailThdStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailThdStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailVc value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailVcStep_1_0 : Step
        {
            public new static readonly AmplFailVcStep_1_0 UnknownStepValue;
            public static readonly AmplFailVcStep_1_0 Pass;
            public static readonly AmplFailVcStep_1_0 Fail;

            public static readonly Steps<AmplFailVcStep_1_0> Steps = new Steps<AmplFailVcStep_1_0>(UnknownStepValue = new AmplFailVcStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailVc"),
            new AmplFailVcStep_1_0[]{
			Pass = new AmplFailVcStep_1_0(0, "pass"),
			Fail = new AmplFailVcStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailVcStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailVcStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailVcStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailVmic value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailVmicStep_1_0 : Step
        {
            public new static readonly AmplFailVmicStep_1_0 UnknownStepValue;
            public static readonly AmplFailVmicStep_1_0 Pass;
            public static readonly AmplFailVmicStep_1_0 Fail;

            public static readonly Steps<AmplFailVmicStep_1_0> Steps = new Steps<AmplFailVmicStep_1_0>(UnknownStepValue = new AmplFailVmicStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailVmic"),
            new AmplFailVmicStep_1_0[]{
			Pass = new AmplFailVmicStep_1_0(0, "pass"),
			Fail = new AmplFailVmicStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailVmicStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailVmicStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailVmicStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// AmplFailWl value set with Pass 0 and Fail 1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailWlStep_1_0 : Step
        {
            public new static readonly AmplFailWlStep_1_0 UnknownStepValue;
            public static readonly AmplFailWlStep_1_0 Pass;
            public static readonly AmplFailWlStep_1_0 Fail;

            public static readonly Steps<AmplFailWlStep_1_0> Steps = new Steps<AmplFailWlStep_1_0>(UnknownStepValue = new AmplFailWlStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplFailWl"),
            new AmplFailWlStep_1_0[]{
			Pass = new AmplFailWlStep_1_0(0, "pass"),
			Fail = new AmplFailWlStep_1_0(1, "fail"),
            });

            public static explicit operator AmplFailWlStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailWlStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplFailWlStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// Retest-count value set with ids 0 to 7. Ids 0 through 6 equal the number of retests
        /// named, and id 7 stands for every count above 6. A raw count above 6 therefore has to be
        /// mapped to 7 before the int cast: 9 retests belongs to More_than_6_re_tests, while
        /// casting 9 directly asks the registry for an id it does not hold.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplRetestedStep_1_0 : Step
        {
            public new static readonly AmplRetestedStep_1_0 UnknownStepValue;
            public static readonly AmplRetestedStep_1_0 No_re_test;
            /// <summary>
            /// The leading underscore is there because a C# identifier cannot begin with a digit.
            /// The registered name is "1 re-test", with a space and hyphen.
            /// </summary>
            public static readonly AmplRetestedStep_1_0 _1_re_test;
            public static readonly AmplRetestedStep_1_0 _2_re_tests;
            public static readonly AmplRetestedStep_1_0 _3_re_tests;
            public static readonly AmplRetestedStep_1_0 _4_re_tests;
            public static readonly AmplRetestedStep_1_0 _5_re_tests;
            public static readonly AmplRetestedStep_1_0 _6_re_tests;
            public static readonly AmplRetestedStep_1_0 More_than_6_re_tests;

            /// <summary>
            /// Eight defined values are listed in ascending id order 0 to 7, ahead of no other
            /// entries, with the sentinel at -1 passed separately.
            /// </summary>
            public static readonly Steps<AmplRetestedStep_1_0> Steps = new Steps<AmplRetestedStep_1_0>(UnknownStepValue = new AmplRetestedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplRetested"),
            new AmplRetestedStep_1_0[]{
			No_re_test = new AmplRetestedStep_1_0(0, "no re-test"),
			_1_re_test = new AmplRetestedStep_1_0(1, "1 re-test"),
			_2_re_tests = new AmplRetestedStep_1_0(2, "2 re-tests"),
			_3_re_tests = new AmplRetestedStep_1_0(3, "3 re-tests"),
			_4_re_tests = new AmplRetestedStep_1_0(4, "4 re-tests"),
			_5_re_tests = new AmplRetestedStep_1_0(5, "5 re-tests"),
			_6_re_tests = new AmplRetestedStep_1_0(6, "6 re-tests"),
			More_than_6_re_tests = new AmplRetestedStep_1_0(7, "more than 6 re-tests"),
            });

            /// <summary>
            /// (AmplRetestedStep_1_0)3 gives the instance held by _3_re_tests, and
            /// (AmplRetestedStep_1_0)7 gives More_than_6_re_tests.
            /// </summary>
            public static explicit operator AmplRetestedStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Registered names use the singular "1 re-test" but the plural for 2 to 6, so a name
            /// built from a count must follow that wording to match.
            /// </summary>
            public static explicit operator AmplRetestedStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplRetestedStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// Test-mode value set with ids 0 to 4 and the -1 sentinel. Id 0 is a real value named
        /// "unknown", separate from the sentinel: a cast of 0 yields Unknown, which is a different
        /// object from UnknownStepValue.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestModeStep_1_0 : Step
        {
            public new static readonly AmplTestModeStep_1_0 UnknownStepValue;
            /// <summary>
            /// A defined value with id 0, not the sentinel, so a check meant to detect the sentinel
            /// must compare against UnknownStepValue, not Unknown.
            /// </summary>
            public static readonly AmplTestModeStep_1_0 Unknown;
            public static readonly AmplTestModeStep_1_0 CAL_OFF;
            public static readonly AmplTestModeStep_1_0 CAL_ON;
            public static readonly AmplTestModeStep_1_0 TRIM_ON;
            public static readonly AmplTestModeStep_1_0 Not_defined_yet;

            /// <summary>
            /// The array order Unknown, CAL_OFF, CAL_ON, TRIM_ON, Not_defined_yet follows ids 0 to
            /// 4.
            /// </summary>
            public static readonly Steps<AmplTestModeStep_1_0> Steps = new Steps<AmplTestModeStep_1_0>(UnknownStepValue = new AmplTestModeStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestMode"),
            new AmplTestModeStep_1_0[]{
			Unknown = new AmplTestModeStep_1_0(0, "unknown"),
			CAL_OFF = new AmplTestModeStep_1_0(1, "CAL OFF"),
			CAL_ON = new AmplTestModeStep_1_0(2, "CAL ON"),
			TRIM_ON = new AmplTestModeStep_1_0(3, "TRIM ON"),
			Not_defined_yet = new AmplTestModeStep_1_0(4, "Not defined yet"),
            });

            public static explicit operator AmplTestModeStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Registered names keep the spaces and capitals of the constructor strings, such as
            /// "CAL ON" and "Not defined yet", while the fields use underscores, as in CAL_ON.
            /// </summary>
            public static explicit operator AmplTestModeStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplTestModeStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// Completion-status value set where id 0 is "modified test sequence" and id 1 is "complete
        /// test done". Here 1 marks the completed case, so code that reads id 1 as failure, as with
        /// the AmplFail types, would misread this one.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestStatusDefTestCompleteStep_1_0 : Step
        {
            public new static readonly AmplTestStatusDefTestCompleteStep_1_0 UnknownStepValue;
            public static readonly AmplTestStatusDefTestCompleteStep_1_0 Modified_test_sequence;
            public static readonly AmplTestStatusDefTestCompleteStep_1_0 Complete_test_done;

            /// <summary>
            /// Two defined values, ids 0 and 1, plus the -1 sentinel.
            /// </summary>
            public static readonly Steps<AmplTestStatusDefTestCompleteStep_1_0> Steps = new Steps<AmplTestStatusDefTestCompleteStep_1_0>(UnknownStepValue = new AmplTestStatusDefTestCompleteStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestStatusDefTestComplete"),
            new AmplTestStatusDefTestCompleteStep_1_0[]{
			Modified_test_sequence = new AmplTestStatusDefTestCompleteStep_1_0(0, "modified test sequence"),
			Complete_test_done = new AmplTestStatusDefTestCompleteStep_1_0(1, "complete test done"),
            });

            public static explicit operator AmplTestStatusDefTestCompleteStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplTestStatusDefTestCompleteStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplTestStatusDefTestCompleteStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        /// <summary>
        /// Pass-status value set in which id 1 is "complete test pass" and id 0 is "test sequence
        /// failed". That is the reverse of the AmplFail types, where Pass has id 0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestStatusDefTestPassStep_1_0 : Step
        {
            public new static readonly AmplTestStatusDefTestPassStep_1_0 UnknownStepValue;
            public static readonly AmplTestStatusDefTestPassStep_1_0 Test_sequence_failed;
            public static readonly AmplTestStatusDefTestPassStep_1_0 Complete_test_pass;

            public static readonly Steps<AmplTestStatusDefTestPassStep_1_0> Steps = new Steps<AmplTestStatusDefTestPassStep_1_0>(UnknownStepValue = new AmplTestStatusDefTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestStatusDefTestPass"),
            new AmplTestStatusDefTestPassStep_1_0[]{
			Test_sequence_failed = new AmplTestStatusDefTestPassStep_1_0(0, "test sequence failed"),
			Complete_test_pass = new AmplTestStatusDefTestPassStep_1_0(1, "complete test pass"),
            });

            /// <summary>
            /// (AmplTestStatusDefTestPassStep_1_0)1 yields Complete_test_pass and 0 yields
            /// Test_sequence_failed.
            /// </summary>
            public static explicit operator AmplTestStatusDefTestPassStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmplTestStatusDefTestPassStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmplTestStatusDefTestPassStep_1_0(int id, string name) : base(id, name)
            {

            }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class AmplTestStatusIcRetrimmedStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel for the retrim-status value set, assigned in the Steps initializer below
            /// like its siblings. This class is declared partial and sealed.
            /// </summary>
            public new static readonly AmplTestStatusIcRetrimmedStep_1_0 UnknownStepValue;
            /// <summary>
            /// Id 0, registered under the name "IC not retrimmed".
            /// </summary>
            public static readonly AmplTestStatusIcRetrimmedStep_1_0 IC_not_retrimmed;
            public static readonly AmplTestStatusIcRetrimmedStep_1_0 IC_retrimmed;

            /// <summary>
            /// IC_not_retrimmed takes id 0 and IC_retrimmed id 1, so a nonzero raw value other than
            /// 1 does not map to either defined value.
            /// </summary>
            public static readonly Steps<AmplTestStatusIcRetrimmedStep_1_0> Steps = new Steps<AmplTestStatusIcRetrimmedStep_1_0>(UnknownStepValue = new AmplTestStatusIcRetrimmedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestStatusIcRetrimmed"),
            new AmplTestStatusIcRetrimmedStep_1_0[]{
			IC_not_retrimmed = new AmplTestStatusIcRetrimmedStep_1_0(0, "IC not retrimmed"),
			IC_retrimmed = new AmplTestStatusIcRetrimmedStep_1_0(1, "IC retrimmed"),
            });

            /// <summary>
            /// (AmplTestStatusIcRetrimmedStep_1_0)1 returns the object held by IC_retrimmed.
            /// </summary>
            public static explicit operator AmplTestStatusIcRetrimmedStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names registered here are "IC not retrimmed" and "IC retrimmed", with spaces and an
            /// upper-case IC, rather than the field identifiers.
            /// </summary>
            public static explicit operator AmplTestStatusIcRetrimmedStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
