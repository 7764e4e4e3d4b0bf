/*
 * Defines closed sets of numbered, named step values for QA parameters, each one a sealed class
 * nested in QaParameters and derived from Step. In each class a static constructor creates every
 * instance through a private constructor. It stores each instance in a public static readonly
 * field and, within the same expression, hands them all to a Steps<T> registry, with a -1 unknown
 * entry passed first. Callers turn a raw id or a name into an instance with the explicit casts,
 * which forward to that registry's GetStepByID or GetStepByName. Because the static constructor
 * runs before any static member is first used, a cast never reads the registry before it is set.
 * Every class after the first carries the Obsolete attribute, and the 1_0 or 1_1 suffix matches
 * the version text written into each unknown entry's name.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region SmdTestStatusTestNotDefaultStep_1_0
        public sealed partial class SmdTestStatusTestNotDefaultStep_1_0 : Step
        {
            // --- Static members -----------------------------------------------------

            // - operators

            public static explicit operator SmdTestStatusTestNotDefaultStep_1_0(string name)
            {
                // The string is matched against registered texts such as "not default test", not
                // against field identifiers such as Not_default_test. Calling this cast is itself
                // a first use of a static member, so the static constructor has already assigned
                // Steps by the time this line reads it.
                return SmdTestStatusTestNotDefaultStep_1_0.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once per application domain, before the first access to any static member of
            /// this class. The runtime makes that first run thread-safe, so the registry is built
            /// exactly once even under concurrent first casts.
            /// </summary>
            static SmdTestStatusTestNotDefaultStep_1_0()
            {
                // An assignment expression yields the value it assigns, so each public field and
                // its registry entry are the same object. C# evaluates arguments left to right, so
                // the -1 unknown entry is created and passed before the ids 0 and 1.
                SmdTestStatusTestNotDefaultStep_1_0.Steps = new Steps<SmdTestStatusTestNotDefaultStep_1_0>(
                    // Set the unknown step here:
                     UnknownStepValue = new SmdTestStatusTestNotDefaultStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusTestNotDefault")
                    // Add all other steps here:
                    , Default_test = new SmdTestStatusTestNotDefaultStep_1_0(0, "default test"),
                    Not_default_test = new SmdTestStatusTestNotDefaultStep_1_0(1, "not default test")
                    );
            }

            // - Constructors -

            private SmdTestStatusTestNotDefaultStep_1_0(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region SmdTestStatusTestUnfinishedStep_1_0
        /// <summary>
        /// Marks the class as outdated. Code that names it still builds but gets a warning carrying
        /// this text, because the attribute's error flag is not set.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdTestStatusTestUnfinishedStep_1_0 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// SmdTestStatusTestUnfinishedStep_1_0: Represents an invalid step.
            /// </summary>
            public static readonly SmdTestStatusTestUnfinishedStep_1_0 UnknownStepValue;

            /// <summary>
            /// Registered with id 0 and the text "test finished". A static readonly field may be
            /// assigned only in its declaration or in the static constructor, and this one is
            /// assigned in the constructor's argument list.
            /// </summary>
            public static readonly SmdTestStatusTestUnfinishedStep_1_0 Test_finished;
            /// <summary>
            /// Registered with id 1 and the text "test not finished".
            /// </summary>
            public static readonly SmdTestStatusTestUnfinishedStep_1_0 Test_not_finished;

            /// <summary>
            /// Holds the unknown entry together with the two real steps, and both casts below read
            /// from it. It is assigned once, in the static constructor, and cannot be replaced
            /// afterwards.
            /// </summary>
            public static readonly Steps<SmdTestStatusTestUnfinishedStep_1_0> Steps;

            // - operators

            public static explicit operator SmdTestStatusTestUnfinishedStep_1_0(int id)
            {
                // Worked case: (SmdTestStatusTestUnfinishedStep_1_0)1 passes 1 to GetStepByID, and
                // the step registered below with id 1 is Test_not_finished. The conversion is
                // explicit, so callers must write the cast and no int converts silently.
                return SmdTestStatusTestUnfinishedStep_1_0.Steps.GetStepByID(id);
            }

            public static explicit operator SmdTestStatusTestUnfinishedStep_1_0(string name)
            {
                // Looks up by the registered text, so "test not finished" with spaces names the
                // same registered step as the field Test_not_finished; the underscore spelling is
                // a different string.
                return SmdTestStatusTestUnfinishedStep_1_0.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds three instances and no more. Because the constructor is private and the class
            /// sealed, no other code can add steps to this set.
            /// </summary>
            static SmdTestStatusTestUnfinishedStep_1_0()
            {
                SmdTestStatusTestUnfinishedStep_1_0.Steps = new Steps<SmdTestStatusTestUnfinishedStep_1_0>(
                    // Set the unknown step here:
                     UnknownStepValue = new SmdTestStatusTestUnfinishedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdTestStatusTestUnfinished")
                    // Add all other steps here:
                    , Test_finished = new SmdTestStatusTestUnfinishedStep_1_0(0, "test finished"),
                    Test_not_finished = new SmdTestStatusTestUnfinishedStep_1_0(1, "test not finished")
                    );
            }

            // - Constructors -

            private SmdTestStatusTestUnfinishedStep_1_0(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region AmplFailAudioStep_1_1
        /// <summary>
        /// Outdated marker like the one on the class above. It affects only build-time warnings,
        /// not how the cast lookups behave.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailAudioStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailAudioStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailAudioStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass". This object belongs only to AmplFailAudioStep_1_1, so it is a
            /// different object from the Pass field of any sibling class that shares the same id
            /// and text.
            /// </summary>
            public static readonly AmplFailAudioStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailAudioStep_1_1 Fail;

            /// <summary>
            /// A separate registry per class, so a lookup here never returns a step of another
            /// class with the same id.
            /// </summary>
            public static readonly Steps<AmplFailAudioStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailAudioStep_1_1(int id)
            {
                // Worked case: (AmplFailAudioStep_1_1)0 passes 0 to this class's registry, where
                // id 0 was registered as Pass.
                return AmplFailAudioStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailAudioStep_1_1(string name)
            {
                // The string cast "fail" reaches the step registered as Fail, with id 1, in this
                // class only.
                return AmplFailAudioStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown entry's text carries the version 1.1 and the parameter tag, which keeps
            /// it distinct from the plain "pass" and "fail" texts.
            /// </summary>
            static AmplFailAudioStep_1_1()
            {
                AmplFailAudioStep_1_1.Steps = new Steps<AmplFailAudioStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailAudioStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailAudio")
                    // Add all other steps here:
                    , Pass = new AmplFailAudioStep_1_1(0, "pass"),
                    Fail = new AmplFailAudioStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailAudioStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailCalibStep_1_1
        /// <summary>
        /// Outdated marker; uses of this class still build, with a warning carrying this text.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailCalibStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailCalibStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailCalibStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0 with text "pass", the value a raw 0 is cast to through the int operator.
            /// </summary>
            public static readonly AmplFailCalibStep_1_1 Pass;
            /// <summary>
            /// Id 1 with text "fail", the value a raw 1 is cast to through the int operator.
            /// </summary>
            public static readonly AmplFailCalibStep_1_1 Fail;

            /// <summary>
            /// Set only by the static constructor, which has already run by the time either cast
            /// reads it.
            /// </summary>
            public static readonly Steps<AmplFailCalibStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailCalibStep_1_1(int id)
            {
                // Worked case: (AmplFailCalibStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 below is Fail.
                return AmplFailCalibStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailCalibStep_1_1(string name)
            {
                // The name lookup sees only the texts registered below, "pass", "fail" and the
                // unknown entry's longer text, and not the C# field names.
                return AmplFailCalibStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates the unknown entry with id -1 first, then Pass with id 0 and Fail with id 1,
            /// in that order of argument evaluation.
            /// </summary>
            static AmplFailCalibStep_1_1()
            {
                AmplFailCalibStep_1_1.Steps = new Steps<AmplFailCalibStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailCalibStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailCalib")
                    // Add all other steps here:
                    , Pass = new AmplFailCalibStep_1_1(0, "pass"),
                    Fail = new AmplFailCalibStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailCalibStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailCurrentStep_1_1
        /// <summary>
        /// Outdated marker, with the same warning text as its sibling classes.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailCurrentStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailCurrentStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailCurrentStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass", assigned once while the registry is being built.
            /// </summary>
            public static readonly AmplFailCurrentStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailCurrentStep_1_1 Fail;

            /// <summary>
            /// Registry for the three AmplFailCurrentStep_1_1 instances that the static constructor
            /// creates.
            /// </summary>
            public static readonly Steps<AmplFailCurrentStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailCurrentStep_1_1(int id)
            {
                // Worked case: a stored value of 0 cast with (AmplFailCurrentStep_1_1)0 reaches
                // the entry registered with id 0, Pass.
                return AmplFailCurrentStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailCurrentStep_1_1(string name)
            {
                // Calling either cast first forces the static constructor to run, so the registry
                // is already filled when this lookup reads it.
                return AmplFailCurrentStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The private constructor leaves this block as the only place where instances of this
            /// class are made.
            /// </summary>
            static AmplFailCurrentStep_1_1()
            {
                AmplFailCurrentStep_1_1.Steps = new Steps<AmplFailCurrentStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailCurrentStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailCurrent")
                    // Add all other steps here:
                    , Pass = new AmplFailCurrentStep_1_1(0, "pass"),
                    Fail = new AmplFailCurrentStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailCurrentStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailGmrStep_1_1
        /// <summary>
        /// Outdated marker; it produces a warning at use sites and does not stop the code from
        /// running.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailGmrStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailGmrStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailGmrStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailGmrStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailGmrStep_1_1 Fail;

            /// <summary>
            /// Lookup table for GetStepByID and GetStepByName; it is read-only after the static
            /// constructor assigns it.
            /// </summary>
            public static readonly Steps<AmplFailGmrStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailGmrStep_1_1(int id)
            {
                // Worked case: (AmplFailGmrStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailGmrStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailGmrStep_1_1(string name)
            {
                // Text such as "pass" is matched against the texts registered below, not against
                // the field names.
                return AmplFailGmrStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The arguments are the unknown entry followed by the real steps, so a new step would
            /// go after Fail with its own id and text.
            /// </summary>
            static AmplFailGmrStep_1_1()
            {
                AmplFailGmrStep_1_1.Steps = new Steps<AmplFailGmrStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailGmrStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailGmr")
                    // Add all other steps here:
                    , Pass = new AmplFailGmrStep_1_1(0, "pass"),
                    Fail = new AmplFailGmrStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailGmrStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailMicStep_1_1
        /// <summary>
        /// Outdated marker, the same as on the other 1.1 classes.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailMicStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailMicStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailMicStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass"; assigned within the registry's argument list below.
            /// </summary>
            public static readonly AmplFailMicStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailMicStep_1_1 Fail;

            /// <summary>
            /// Assigned once in the static constructor and shared by every caller of the two casts.
            /// </summary>
            public static readonly Steps<AmplFailMicStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailMicStep_1_1(int id)
            {
                // Worked case: (AmplFailMicStep_1_1)0 forwards 0 to GetStepByID, and the entry
                // registered with id 0 is Pass.
                return AmplFailMicStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailMicStep_1_1(string name)
            {
                // Passes the caller's string unchanged to GetStepByName; this cast adds no
                // trimming or case change of its own.
                return AmplFailMicStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates the unknown entry with id -1, then Pass with id 0 and Fail with id 1.
            /// </summary>
            static AmplFailMicStep_1_1()
            {
                AmplFailMicStep_1_1.Steps = new Steps<AmplFailMicStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailMicStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailMic")
                    // Add all other steps here:
                    , Pass = new AmplFailMicStep_1_1(0, "pass"),
                    Fail = new AmplFailMicStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailMicStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailMic3Step_1_1
        /// <summary>
        /// Outdated marker; uses compile with a warning that carries this message.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailMic3Step_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailMic3Step_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailMic3Step_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass". It lives in its own class, so it is a different object from
            /// AmplFailMicStep_1_1.Pass.
            /// </summary>
            public static readonly AmplFailMic3Step_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailMic3Step_1_1 Fail;

            /// <summary>
            /// Holds this class's three instances, with the unknown entry given first.
            /// </summary>
            public static readonly Steps<AmplFailMic3Step_1_1> Steps;

            // - operators

            public static explicit operator AmplFailMic3Step_1_1(int id)
            {
                // Worked case: (AmplFailMic3Step_1_1)1 passes 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailMic3Step_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailMic3Step_1_1(string name)
            {
                // Name lookup against "pass", "fail" and the unknown entry's text containing
                // AmplFailMic3.
                return AmplFailMic3Step_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Each field is set inside the argument list, so the fields and the registry entries
            /// are the same objects.
            /// </summary>
            static AmplFailMic3Step_1_1()
            {
                AmplFailMic3Step_1_1.Steps = new Steps<AmplFailMic3Step_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailMic3Step_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailMic3")
                    // Add all other steps here:
                    , Pass = new AmplFailMic3Step_1_1(0, "pass"),
                    Fail = new AmplFailMic3Step_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailMic3Step_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailMicdirStep_1_1
        /// <summary>
        /// Outdated marker for this 1.1 step set.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailMicdirStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailMicdirStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailMicdirStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailMicdirStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailMicdirStep_1_1 Fail;

            /// <summary>
            /// Registry read by both casts; the static constructor assigns it before any cast can
            /// run.
            /// </summary>
            public static readonly Steps<AmplFailMicdirStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailMicdirStep_1_1(int id)
            {
                // Worked case: (AmplFailMicdirStep_1_1)0 forwards 0 to GetStepByID, and the entry
                // registered with id 0 is Pass.
                return AmplFailMicdirStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailMicdirStep_1_1(string name)
            {
                // Only the exact registered texts identify Pass and Fail here; a field name such
                // as Fail is not itself a registered text.
                return AmplFailMicdirStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown entry is tagged with the version 1.1 and AmplFailMicdir, and the two
            /// real steps follow it with ids 0 and 1.
            /// </summary>
            static AmplFailMicdirStep_1_1()
            {
                AmplFailMicdirStep_1_1.Steps = new Steps<AmplFailMicdirStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailMicdirStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailMicdir")
                    // Add all other steps here:
                    , Pass = new AmplFailMicdirStep_1_1(0, "pass"),
                    Fail = new AmplFailMicdirStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailMicdirStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailNoiseStep_1_1
        /// <summary>
        /// Outdated marker; it has no effect on how the step values behave at run time.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailNoiseStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailNoiseStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailNoiseStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailNoiseStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailNoiseStep_1_1 Fail;

            /// <summary>
            /// Per-class registry, assigned once and then only read through the casts.
            /// </summary>
            public static readonly Steps<AmplFailNoiseStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailNoiseStep_1_1(int id)
            {
                // Worked case: (AmplFailNoiseStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailNoiseStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailNoiseStep_1_1(string name)
            {
                // Forwards the name unchanged; the registered texts for this class are "pass",
                // "fail" and the AmplFailNoise unknown text.
                return AmplFailNoiseStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Argument order fixes creation order: the unknown entry first, then Pass, then Fail.
            /// </summary>
            static AmplFailNoiseStep_1_1()
            {
                AmplFailNoiseStep_1_1.Steps = new Steps<AmplFailNoiseStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailNoiseStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailNoise")
                    // Add all other steps here:
                    , Pass = new AmplFailNoiseStep_1_1(0, "pass"),
                    Fail = new AmplFailNoiseStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailNoiseStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailOtherStep_1_1
        /// <summary>
        /// Outdated marker, the same as on its siblings.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailOtherStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailOtherStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailOtherStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailOtherStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailOtherStep_1_1 Fail;

            /// <summary>
            /// Three-entry registry for this class; the unknown entry has id -1.
            /// </summary>
            public static readonly Steps<AmplFailOtherStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailOtherStep_1_1(int id)
            {
                // Worked case: a raw 0 cast with (AmplFailOtherStep_1_1)0 reaches the entry
                // registered with id 0, Pass.
                return AmplFailOtherStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailOtherStep_1_1(string name)
            {
                // Looks up by registered text; "pass" and "fail" are lower case in the
                // registration below.
                return AmplFailOtherStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once before the first static access, so every later cast sees the same three
            /// objects.
            /// </summary>
            static AmplFailOtherStep_1_1()
            {
                AmplFailOtherStep_1_1.Steps = new Steps<AmplFailOtherStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailOtherStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailOther")
                    // Add all other steps here:
                    , Pass = new AmplFailOtherStep_1_1(0, "pass"),
                    Fail = new AmplFailOtherStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailOtherStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailPbStep_1_1
        /// <summary>
        /// Outdated marker; uses still compile, with a warning.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailPbStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailPbStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailPbStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailPbStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailPbStep_1_1 Fail;

            /// <summary>
            /// Assigned by the static constructor; the casts below depend on it being set first,
            /// which the language guarantees.
            /// </summary>
            public static readonly Steps<AmplFailPbStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailPbStep_1_1(int id)
            {
                // Worked case: (AmplFailPbStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailPbStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailPbStep_1_1(string name)
            {
                // The texts this lookup can match are the ones passed to the constructor below,
                // not the field names.
                return AmplFailPbStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The private constructor and the sealed modifier keep this list as the complete set
            /// of instances.
            /// </summary>
            static AmplFailPbStep_1_1()
            {
                AmplFailPbStep_1_1.Steps = new Steps<AmplFailPbStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailPbStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailPb")
                    // Add all other steps here:
                    , Pass = new AmplFailPbStep_1_1(0, "pass"),
                    Fail = new AmplFailPbStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailPbStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailRec3Step_1_1
        /// <summary>
        /// Outdated marker for the 1.1 layout of this parameter.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailRec3Step_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailRec3Step_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailRec3Step_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailRec3Step_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailRec3Step_1_1 Fail;

            /// <summary>
            /// Registry for this class alone; the same ids in other classes map to different
            /// objects.
            /// </summary>
            public static readonly Steps<AmplFailRec3Step_1_1> Steps;

            // - operators

            public static explicit operator AmplFailRec3Step_1_1(int id)
            {
                // Worked case: (AmplFailRec3Step_1_1)0 forwards 0 to GetStepByID, and the entry
                // registered with id 0 is Pass.
                return AmplFailRec3Step_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailRec3Step_1_1(string name)
            {
                // Name lookup against "pass", "fail" and the AmplFailRec3 unknown text.
                return AmplFailRec3Step_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds the unknown entry, then ids 0 and 1, in argument order.
            /// </summary>
            static AmplFailRec3Step_1_1()
            {
                AmplFailRec3Step_1_1.Steps = new Steps<AmplFailRec3Step_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailRec3Step_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailRec3")
                    // Add all other steps here:
                    , Pass = new AmplFailRec3Step_1_1(0, "pass"),
                    Fail = new AmplFailRec3Step_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailRec3Step_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailTcStep_1_1
        /// <summary>
        /// Outdated marker; it produces a warning at use sites only.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailTcStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailTcStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailTcStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailTcStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailTcStep_1_1 Fail;

            /// <summary>
            /// Set once, inside the static constructor, and read by both casts.
            /// </summary>
            public static readonly Steps<AmplFailTcStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailTcStep_1_1(int id)
            {
                // Worked case: (AmplFailTcStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailTcStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailTcStep_1_1(string name)
            {
                // Forwards the string unchanged to the registry's name lookup.
                return AmplFailTcStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown entry names AmplFailTc and version 1.1 in its text, so it cannot clash
            /// with "pass" or "fail".
            /// </summary>
            static AmplFailTcStep_1_1()
            {
                AmplFailTcStep_1_1.Steps = new Steps<AmplFailTcStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailTcStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailTc")
                    // Add all other steps here:
                    , Pass = new AmplFailTcStep_1_1(0, "pass"),
                    Fail = new AmplFailTcStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailTcStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailTcoilStep_1_1
        /// <summary>
        /// Outdated marker, as on the neighbouring classes.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailTcoilStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailTcoilStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailTcoilStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailTcoilStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailTcoilStep_1_1 Fail;

            /// <summary>
            /// Registry of this class's three instances.
            /// </summary>
            public static readonly Steps<AmplFailTcoilStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailTcoilStep_1_1(int id)
            {
                // Worked case: (AmplFailTcoilStep_1_1)0 forwards 0 to GetStepByID, and the entry
                // registered with id 0 is Pass.
                return AmplFailTcoilStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailTcoilStep_1_1(string name)
            {
                // Matches registered texts only; "pass" and "fail" here are this class's own
                // objects.
                return AmplFailTcoilStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creation order is the unknown entry, then Pass, then Fail, because arguments are
            /// evaluated left to right.
            /// </summary>
            static AmplFailTcoilStep_1_1()
            {
                AmplFailTcoilStep_1_1.Steps = new Steps<AmplFailTcoilStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailTcoilStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailTcoil")
                    // Add all other steps here:
                    , Pass = new AmplFailTcoilStep_1_1(0, "pass"),
                    Fail = new AmplFailTcoilStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailTcoilStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailThdStep_1_1
        /// <summary>
        /// Outdated marker; it causes a warning, not an error.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailThdStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailThdStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailThdStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailThdStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailThdStep_1_1 Fail;

            /// <summary>
            /// Assigned once and read by the id and name casts.
            /// </summary>
            public static readonly Steps<AmplFailThdStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailThdStep_1_1(int id)
            {
                // Worked case: (AmplFailThdStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailThdStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailThdStep_1_1(string name)
            {
                // The lookup text for Pass is "pass", in lower case, as registered below.
                return AmplFailThdStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs before the first static access, so the fields above are filled before any
            /// caller reads them.
            /// </summary>
            static AmplFailThdStep_1_1()
            {
                AmplFailThdStep_1_1.Steps = new Steps<AmplFailThdStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailThdStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailThd")
                    // Add all other steps here:
                    , Pass = new AmplFailThdStep_1_1(0, "pass"),
                    Fail = new AmplFailThdStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailThdStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailVcStep_1_1
        /// <summary>
        /// Outdated marker for this 1.1 step set.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailVcStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailVcStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailVcStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailVcStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailVcStep_1_1 Fail;

            /// <summary>
            /// Three-entry registry; ids -1, 0 and 1 are registered below.
            /// </summary>
            public static readonly Steps<AmplFailVcStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailVcStep_1_1(int id)
            {
                // Worked case: (AmplFailVcStep_1_1)0 forwards 0 to GetStepByID, and the entry
                // registered with id 0 is Pass.
                return AmplFailVcStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailVcStep_1_1(string name)
            {
                // Name lookup against "pass", "fail" and the AmplFailVc unknown text.
                return AmplFailVcStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Each field is assigned inside the argument list, so each field is the same object as
            /// its registry entry.
            /// </summary>
            static AmplFailVcStep_1_1()
            {
                AmplFailVcStep_1_1.Steps = new Steps<AmplFailVcStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailVcStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailVc")
                    // Add all other steps here:
                    , Pass = new AmplFailVcStep_1_1(0, "pass"),
                    Fail = new AmplFailVcStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailVcStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailVmicStep_1_1
        /// <summary>
        /// Outdated marker; uses still build, with this warning text.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailVmicStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailVmicStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailVmicStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailVmicStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailVmicStep_1_1 Fail;

            /// <summary>
            /// Set once in the static constructor and then only read.
            /// </summary>
            public static readonly Steps<AmplFailVmicStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailVmicStep_1_1(int id)
            {
                // Worked case: (AmplFailVmicStep_1_1)1 forwards 1 to GetStepByID, and the entry
                // registered with id 1 is Fail.
                return AmplFailVmicStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailVmicStep_1_1(string name)
            {
                // Forwards the caller's text unchanged to the registry's name lookup.
                return AmplFailVmicStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds the unknown entry first, then the Pass and Fail steps with ids 0 and 1.
            /// </summary>
            static AmplFailVmicStep_1_1()
            {
                AmplFailVmicStep_1_1.Steps = new Steps<AmplFailVmicStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailVmicStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailVmic")
                    // Add all other steps here:
                    , Pass = new AmplFailVmicStep_1_1(0, "pass"),
                    Fail = new AmplFailVmicStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailVmicStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplFailWlStep_1_1
        /// <summary>
        /// Outdated marker, the same as on the other Ampl classes.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplFailWlStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplFailWlStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplFailWlStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "pass".
            /// </summary>
            public static readonly AmplFailWlStep_1_1 Pass;
            /// <summary>
            /// Id 1, text "fail".
            /// </summary>
            public static readonly AmplFailWlStep_1_1 Fail;

            /// <summary>
            /// Registry for this class alone, read by both casts.
            /// </summary>
            public static readonly Steps<AmplFailWlStep_1_1> Steps;

            // - operators

            public static explicit operator AmplFailWlStep_1_1(int id)
            {
                // Worked case: (AmplFailWlStep_1_1)0 forwards 0 to GetStepByID, and the entry
                // registered with id 0 is Pass.
                return AmplFailWlStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplFailWlStep_1_1(string name)
            {
                // Matches against the registered texts, not against the identifiers Pass and Fail.
                return AmplFailWlStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown entry's text carries AmplFailWl and version 1.1, separate from the two
            /// real texts.
            /// </summary>
            static AmplFailWlStep_1_1()
            {
                AmplFailWlStep_1_1.Steps = new Steps<AmplFailWlStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplFailWlStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplFailWl")
                    // Add all other steps here:
                    , Pass = new AmplFailWlStep_1_1(0, "pass"),
                    Fail = new AmplFailWlStep_1_1(1, "fail")
                    );
            }

            // - Constructors -

            private AmplFailWlStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplRetestedStep_1_1
        /// <summary>
        /// Outdated marker for the 1.1 retest count.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplRetestedStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplRetestedStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplRetestedStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "no re-test"; the registered text has a hyphen and spaces where the field
            /// name has underscores.
            /// </summary>
            public static readonly AmplRetestedStep_1_1 No_re_test;
            /// <summary>
            /// The underscore prefix here and on the next lines is there because a C# identifier
            /// cannot start with a digit. This step has id 1 and the text "1 re-test".
            /// </summary>
            public static readonly AmplRetestedStep_1_1 _1_re_test;
            /// <summary>
            /// Id 2, text "2 re-tests".
            /// </summary>
            public static readonly AmplRetestedStep_1_1 _2_re_tests;
            /// <summary>
            /// Id 3, text "3 re-tests".
            /// </summary>
            public static readonly AmplRetestedStep_1_1 _3_re_tests;
            /// <summary>
            /// Id 4, text "4 re-tests".
            /// </summary>
            public static readonly AmplRetestedStep_1_1 _4_re_tests;
            /// <summary>
            /// Id 5, text "5 re-tests".
            /// </summary>
            public static readonly AmplRetestedStep_1_1 _5_re_tests;
            /// <summary>
            /// Id 6, text "6 re-tests", the last step that stands for an exact count.
            /// </summary>
            public static readonly AmplRetestedStep_1_1 _6_re_tests;
            /// <summary>
            /// Id 7, text "more than 6 re-tests"; this single step stands for every count above
            /// six.
            /// </summary>
            public static readonly AmplRetestedStep_1_1 More_than_6_re_tests;

            /// <summary>
            /// Nine-entry registry: the unknown entry at -1 and the ids 0 to 7.
            /// </summary>
            public static readonly Steps<AmplRetestedStep_1_1> Steps;

            // - operators

            public static explicit operator AmplRetestedStep_1_1(int id)
            {
                // Worked case: (AmplRetestedStep_1_1)3 forwards 3 to GetStepByID, and the entry
                // registered with id 3 is _3_re_tests, with the text "3 re-tests". The cast only
                // looks the id up; it does not clamp or convert a count.
                return AmplRetestedStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplRetestedStep_1_1(string name)
            {
                // Name lookup needs the registered text, such as "1 re-test" in the singular or "2
                // re-tests" in the plural, not the field name.
                return AmplRetestedStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Ids run from 0 to 7 in the same order as the counts they stand for, so each id from
            /// 0 to 6 equals its exact retest count.
            /// </summary>
            static AmplRetestedStep_1_1()
            {
                AmplRetestedStep_1_1.Steps = new Steps<AmplRetestedStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplRetestedStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplRetested")
                    // Add all other steps here:
                    , No_re_test = new AmplRetestedStep_1_1(0, "no re-test"),
                    _1_re_test = new AmplRetestedStep_1_1(1, "1 re-test"),
                    _2_re_tests = new AmplRetestedStep_1_1(2, "2 re-tests"),
                    _3_re_tests = new AmplRetestedStep_1_1(3, "3 re-tests"),
                    _4_re_tests = new AmplRetestedStep_1_1(4, "4 re-tests"),
                    _5_re_tests = new AmplRetestedStep_1_1(5, "5 re-tests"),
                    _6_re_tests = new AmplRetestedStep_1_1(6, "6 re-tests"),
                    More_than_6_re_tests = new AmplRetestedStep_1_1(7, "more than 6 re-tests")
                    );
            }

            // - Constructors -

            private AmplRetestedStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplTestModeStep_1_1
        /// <summary>
        /// Outdated marker for the 1.1 test mode set.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestModeStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplTestModeStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplTestModeStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "unknown". This is a real registered step and a different object from
            /// UnknownStepValue, which has id -1.
            /// </summary>
            public static readonly AmplTestModeStep_1_1 Unknown;
            /// <summary>
            /// Id 1, text "CAL OFF", with a space where the field name has an underscore.
            /// </summary>
            public static readonly AmplTestModeStep_1_1 CAL_OFF;
            /// <summary>
            /// Id 2, text "CAL ON".
            /// </summary>
            public static readonly AmplTestModeStep_1_1 CAL_ON;
            /// <summary>
            /// Id 3, text "TRIM ON".
            /// </summary>
            public static readonly AmplTestModeStep_1_1 TRIM_ON;
            /// <summary>
            /// Id 4, text "Not defined yet", which starts with a capital letter unlike the other
            /// step texts.
            /// </summary>
            public static readonly AmplTestModeStep_1_1 Not_defined_yet;

            /// <summary>
            /// Six-entry registry: the unknown entry at -1 and the ids 0 to 4.
            /// </summary>
            public static readonly Steps<AmplTestModeStep_1_1> Steps;

            // - operators

            public static explicit operator AmplTestModeStep_1_1(int id)
            {
                // Worked case: (AmplTestModeStep_1_1)2 forwards 2 to GetStepByID, and the entry
                // registered with id 2 is CAL_ON. A 0 reaches the real step Unknown, not
                // UnknownStepValue.
                return AmplTestModeStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplTestModeStep_1_1(string name)
            {
                // The name "unknown" matches the id 0 step, not UnknownStepValue, whose text is
                // the longer version-tagged string.
                return AmplTestModeStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates the -1 entry first, then the ids 0 to 4 in order.
            /// </summary>
            static AmplTestModeStep_1_1()
            {
                AmplTestModeStep_1_1.Steps = new Steps<AmplTestModeStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplTestModeStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplTestMode")
                    // Add all other steps here:
                    , Unknown = new AmplTestModeStep_1_1(0, "unknown"),
                    CAL_OFF = new AmplTestModeStep_1_1(1, "CAL OFF"),
                    CAL_ON = new AmplTestModeStep_1_1(2, "CAL ON"),
                    TRIM_ON = new AmplTestModeStep_1_1(3, "TRIM ON"),
                    Not_defined_yet = new AmplTestModeStep_1_1(4, "Not defined yet")
                    );
            }

            // - Constructors -

            private AmplTestModeStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
        #region AmplTestStatusDefTestCompleteStep_1_1
        /// <summary>
        /// Outdated marker for the 1.1 test-status set.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestStatusDefTestCompleteStep_1_1 : Step
        {
            // --- Static members -----------------------------------------------------

            // - fields

            /// <summary>
            /// AmplTestStatusDefTestCompleteStep_1_1: Represents an invalid step.
            /// </summary>
            public static readonly AmplTestStatusDefTestCompleteStep_1_1 UnknownStepValue;

            /// <summary>
            /// Id 0, text "modified test sequence".
            /// </summary>
            public static readonly AmplTestStatusDefTestCompleteStep_1_1 Modified_test_sequence;
            /// <summary>
            /// Id 1, text "complete test done".
            /// </summary>
            public static readonly AmplTestStatusDefTestCompleteStep_1_1 Complete_test_done;

            /// <summary>
            /// Three-entry registry, assigned once by the static constructor below.
            /// </summary>
            public static readonly Steps<AmplTestStatusDefTestCompleteStep_1_1> Steps;

            // - operators

            public static explicit operator AmplTestStatusDefTestCompleteStep_1_1(int id)
            {
                // Worked case: (AmplTestStatusDefTestCompleteStep_1_1)1 forwards 1 to GetStepByID,
                // and the entry registered with id 1 is Complete_test_done.
                return AmplTestStatusDefTestCompleteStep_1_1.Steps.GetStepByID(id);
            }

            public static explicit operator AmplTestStatusDefTestCompleteStep_1_1(string name)
            {
                // Name lookup against "modified test sequence", "complete test done" and the
                // unknown entry's text.
                return AmplTestStatusDefTestCompleteStep_1_1.Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds the unknown entry, then ids 0 and 1; because the constructor is private,
            /// these three are this class's only instances.
            /// </summary>
            static AmplTestStatusDefTestCompleteStep_1_1()
            {
                AmplTestStatusDefTestCompleteStep_1_1.Steps = new Steps<AmplTestStatusDefTestCompleteStep_1_1>(
                    // Set the unknown step here:
                     UnknownStepValue = new AmplTestStatusDefTestCompleteStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - AmplTestStatusDefTestComplete")
                    // Add all other steps here:
                    , Modified_test_sequence = new AmplTestStatusDefTestCompleteStep_1_1(0, "modified test sequence"),
                    Complete_test_done = new AmplTestStatusDefTestCompleteStep_1_1(1, "complete test done")
                    );
            }

            // - Constructors -

            private AmplTestStatusDefTestCompleteStep_1_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion
    }
}
