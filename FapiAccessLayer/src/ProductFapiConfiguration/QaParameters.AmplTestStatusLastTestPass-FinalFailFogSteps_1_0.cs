/*
 * Defines closed sets of named step values for version 1.0 of the QaParameters service. Each fully
 * declared nested class is a sealed Step subtype with three instances: an unknown value with id -1
 * and two values with ids 0 and 1. Each class collects those instances in its own static Steps
 * table. Its explicit conversions from Int32 and from string look the value up in that table, so
 * an integer id or a name string maps back to one of the shared instances. Static initializers run
 * in textual order, so each table has to be declared after the values it lists.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        /// <summary>
        /// last test failed, last test pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestStatusLastTestPassStep_1_0 : Step
        {
            /// <summary>
            /// The id -1 lies outside the 0 and 1 used by the real values. The name carries the
            /// service, the version and the parameter, which tells this unknown value apart from
            /// the unknown value of every other class here. The ordinary names such as "last test
            /// pass" repeat across classes.
            /// </summary>
            public static readonly AmplTestStatusLastTestPassStep_1_0 UnknownStepValue = new AmplTestStatusLastTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestStatusLastTestPass");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly AmplTestStatusLastTestPassStep_1_0 Last_test_failed = new AmplTestStatusLastTestPassStep_1_0(0, "last test failed");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly AmplTestStatusLastTestPassStep_1_0 Last_test_pass = new AmplTestStatusLastTestPassStep_1_0(1, "last test pass");

            /// <summary>
            /// C# runs static field initializers in textual order. If this line were moved above
            /// the three fields, the table would be built from null references. Here it holds
            /// UnknownStepValue (-1), Last_test_failed (0) and Last_test_pass (1), and the
            /// conversions below search only these three.
            /// </summary>
            public static readonly Steps<AmplTestStatusLastTestPassStep_1_0> Steps = new Steps<AmplTestStatusLastTestPassStep_1_0>(UnknownStepValue, Last_test_failed, Last_test_pass );

            /// <summary>
            /// A cast such as (AmplTestStatusLastTestPassStep_1_0)1 asks the table for id 1 and
            /// gets Last_test_pass; 0 gives Last_test_failed. The operator adds no range check of
            /// its own, so an id outside -1..1 gets whatever GetStepByID returns.
            /// </summary>
            public static explicit operator AmplTestStatusLastTestPassStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name to pass is the constructor's second argument, such as "last test failed",
            /// not the field name Last_test_failed. Case and whitespace handling are left to
            /// GetStepByName.
            /// </summary>
            public static explicit operator AmplTestStatusLastTestPassStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// With the constructor private and the class sealed, only the three static fields
            /// create instances. Each id in this class therefore belongs to exactly one object for
            /// the life of the program.
            /// </summary>
            private AmplTestStatusLastTestPassStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// last test finished, last test not finished, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestStatusTestUnfinishedStep_1_0 : Step
        {
            /// <summary>
            /// Here id 1 is the negative outcome, "last test not finished". In
            /// AmplTestStatusLastTestPassStep_1_0, id 1 means pass, so code that reads these ids as
            /// raw integers must not assume 1 is always good.
            /// </summary>
            public static readonly AmplTestStatusTestUnfinishedStep_1_0 UnknownStepValue = new AmplTestStatusTestUnfinishedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestStatusTestUnfinished");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly AmplTestStatusTestUnfinishedStep_1_0 Last_test_finished = new AmplTestStatusTestUnfinishedStep_1_0(0, "last test finished");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly AmplTestStatusTestUnfinishedStep_1_0 Last_test_not_finished = new AmplTestStatusTestUnfinishedStep_1_0(1, "last test not finished");

            /// <summary>
            /// Declared after the three values so that none of them is still null when the table is
            /// built. The ids 0 and 1 repeat in every class of this file, but each class has its
            /// own table, so a lookup never returns another class's value.
            /// </summary>
            public static readonly Steps<AmplTestStatusTestUnfinishedStep_1_0> Steps = new Steps<AmplTestStatusTestUnfinishedStep_1_0>(UnknownStepValue, Last_test_finished, Last_test_not_finished );

            /// <summary>
            /// Example: (AmplTestStatusTestUnfinishedStep_1_0)0 resolves to Last_test_finished, and
            /// 1 resolves to Last_test_not_finished.
            /// </summary>
            public static explicit operator AmplTestStatusTestUnfinishedStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The matching text contains spaces, as in "last test not finished". The underscored
            /// field name would not match.
            /// </summary>
            public static explicit operator AmplTestStatusTestUnfinishedStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The id and name go to Step unchanged. The values 0, 1 and -1 are fixed only by the
            /// static fields above.
            /// </summary>
            private AmplTestStatusTestUnfinishedStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// no re-test, retested, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class AmplTestStatusRetestStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value gets -1 here too, and its name ends in AmplTestStatusRetest. Two
            /// unknown values from different classes therefore differ in name as well as in type.
            /// </summary>
            public static readonly AmplTestStatusRetestStep_1_0 UnknownStepValue = new AmplTestStatusRetestStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - AmplTestStatusRetest");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly AmplTestStatusRetestStep_1_0 No_re_test = new AmplTestStatusRetestStep_1_0(0, "no re-test");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly AmplTestStatusRetestStep_1_0 Retested = new AmplTestStatusRetestStep_1_0(1, "retested");

            /// <summary>
            /// The table lists UnknownStepValue, No_re_test (0) and Retested (1). The order of the
            /// arguments follows the id order, but the lookups go by id or by name, not by
            /// position.
            /// </summary>
            public static readonly Steps<AmplTestStatusRetestStep_1_0> Steps = new Steps<AmplTestStatusRetestStep_1_0>(UnknownStepValue, No_re_test, Retested );

            /// <summary>
            /// (AmplTestStatusRetestStep_1_0)1 gives Retested. Because the conversion is explicit,
            /// an int never becomes a step without a visible cast.
            /// </summary>
            public static explicit operator AmplTestStatusRetestStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The text for the first value is "no re-test", with a hyphen. "no retest" or the
            /// field name No_re_test would not match that name.
            /// </summary>
            public static explicit operator AmplTestStatusRetestStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no caller can add a third meaningful id to the retest set.
            /// </summary>
            private AmplTestStatusRetestStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// IC not retrimmed, IC retrimmed, 
        /// </summary>
        public sealed partial class AmplTestStatusIcRetrimmedStep_1_0 : Step
        {
            /// <summary>
            /// The class is sealed and partial, and its constructor is private. Any
            /// AmplTestStatusIcRetrimmedStep_1_0 value must therefore be created inside the class
            /// itself, in the same way as the static fields of its sibling classes.
            /// </summary>
            private AmplTestStatusIcRetrimmedStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// last test failed, last test pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CoreTestStatusLastTestPassStep_1_0 : Step
        {
            /// <summary>
            /// This has the same names and ids as AmplTestStatusLastTestPassStep_1_0, but it is a
            /// distinct type. Core and Ampl values with equal ids are separate objects, and no
            /// conversion between the two types is declared here.
            /// </summary>
            public static readonly CoreTestStatusLastTestPassStep_1_0 UnknownStepValue = new CoreTestStatusLastTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - CoreTestStatusLastTestPass");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly CoreTestStatusLastTestPassStep_1_0 Last_test_failed = new CoreTestStatusLastTestPassStep_1_0(0, "last test failed");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly CoreTestStatusLastTestPassStep_1_0 Last_test_pass = new CoreTestStatusLastTestPassStep_1_0(1, "last test pass");

            /// <summary>
            /// Like every table in this file, it is placed after its values so that static
            /// initialization does not hand it nulls.
            /// </summary>
            public static readonly Steps<CoreTestStatusLastTestPassStep_1_0> Steps = new Steps<CoreTestStatusLastTestPassStep_1_0>(UnknownStepValue, Last_test_failed, Last_test_pass );

            /// <summary>
            /// (CoreTestStatusLastTestPassStep_1_0)0 yields Last_test_failed from this class, not
            /// the Ampl value of the same name.
            /// </summary>
            public static explicit operator CoreTestStatusLastTestPassStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string "last test pass" finds Last_test_pass only within this class's table.
            /// </summary>
            public static explicit operator CoreTestStatusLastTestPassStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Instances come only from the three static fields above.
            /// </summary>
            private CoreTestStatusLastTestPassStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// modified test sequence, complete test done, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CoreTestStatusDefTestCompleteStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value's name ends in CoreTestStatusDefTestComplete, which keeps it apart
            /// from the other Core unknown value.
            /// </summary>
            public static readonly CoreTestStatusDefTestCompleteStep_1_0 UnknownStepValue = new CoreTestStatusDefTestCompleteStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - CoreTestStatusDefTestComplete");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly CoreTestStatusDefTestCompleteStep_1_0 Modified_test_sequence = new CoreTestStatusDefTestCompleteStep_1_0(0, "modified test sequence");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly CoreTestStatusDefTestCompleteStep_1_0 Complete_test_done = new CoreTestStatusDefTestCompleteStep_1_0(1, "complete test done");

            /// <summary>
            /// Holds -1, 0 (Modified_test_sequence) and 1 (Complete_test_done). Lookups for this
            /// type search nothing else.
            /// </summary>
            public static readonly Steps<CoreTestStatusDefTestCompleteStep_1_0> Steps = new Steps<CoreTestStatusDefTestCompleteStep_1_0>(UnknownStepValue, Modified_test_sequence, Complete_test_done );

            /// <summary>
            /// Example: (CoreTestStatusDefTestCompleteStep_1_0)1 gives Complete_test_done, and 0
            /// gives Modified_test_sequence.
            /// </summary>
            public static explicit operator CoreTestStatusDefTestCompleteStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The accepted text is the display name, such as "complete test done", not
            /// Complete_test_done.
            /// </summary>
            public static explicit operator CoreTestStatusDefTestCompleteStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The constructor is private, as in every class of this file, so the two real values
            /// plus the unknown value are all that exist.
            /// </summary>
            private CoreTestStatusDefTestCompleteStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailThdStep_1_0 : Step
        {
            /// <summary>
            /// In the FinalFail classes, id 0 is Pass and id 1 is Fail, although the summary lists
            /// fail first. This is the reverse of the LastTestPass classes, where 1 means the test
            /// passed.
            /// </summary>
            public static readonly FinalFailThdStep_1_0 UnknownStepValue = new FinalFailThdStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailThd");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailThdStep_1_0 Pass = new FinalFailThdStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailThdStep_1_0 Fail = new FinalFailThdStep_1_0(1, "fail");

            /// <summary>
            /// The order is UnknownStepValue, Pass, Fail. The table must stay below those three
            /// fields, because static initializers run top to bottom.
            /// </summary>
            public static readonly Steps<FinalFailThdStep_1_0> Steps = new Steps<FinalFailThdStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailThdStep_1_0)1 resolves to Fail, and (FinalFailThdStep_1_0)0
            /// resolves to Pass.
            /// </summary>
            public static explicit operator FinalFailThdStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The text "fail" matches Fail in this table only. Every FinalFail class uses the same
            /// "pass" and "fail" names, so the target type of the cast decides which class's value
            /// comes back.
            /// </summary>
            public static explicit operator FinalFailThdStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The id and name go unchanged to the Step base. No check in this constructor limits
            /// the id.
            /// </summary>
            private FinalFailThdStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailRtgStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value's name ends in FinalFailRtg. This is the only text that
            /// distinguishes it from the other FinalFail unknown values.
            /// </summary>
            public static readonly FinalFailRtgStep_1_0 UnknownStepValue = new FinalFailRtgStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailRtg");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailRtgStep_1_0 Pass = new FinalFailRtgStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailRtgStep_1_0 Fail = new FinalFailRtgStep_1_0(1, "fail");

            /// <summary>
            /// This table is specific to FinalFailRtgStep_1_0. An id found here never yields a
            /// FinalFailThdStep_1_0 or any other sibling.
            /// </summary>
            public static readonly Steps<FinalFailRtgStep_1_0> Steps = new Steps<FinalFailRtgStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// (FinalFailRtgStep_1_0)0 gives Pass. The mapping for 0 and 1 is the same in every
            /// FinalFail class.
            /// </summary>
            public static explicit operator FinalFailRtgStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailRtgStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The constructor is private, so these three static fields are the complete set of
            /// values for this class.
            /// </summary>
            private FinalFailRtgStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailMicStep_1_0 : Step
        {
            /// <summary>
            /// Id -1 again marks the unknown value, one below the pass id of 0.
            /// </summary>
            public static readonly FinalFailMicStep_1_0 UnknownStepValue = new FinalFailMicStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailMic");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailMicStep_1_0 Pass = new FinalFailMicStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailMicStep_1_0 Fail = new FinalFailMicStep_1_0(1, "fail");

            /// <summary>
            /// Built from UnknownStepValue, Pass and Fail, in that textual order, after all three
            /// exist.
            /// </summary>
            public static readonly Steps<FinalFailMicStep_1_0> Steps = new Steps<FinalFailMicStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailMicStep_1_0)1 returns Fail.
            /// </summary>
            public static explicit operator FinalFailMicStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name lookup goes through this class's own table. A "pass" string yields this
            /// class's Pass object.
            /// </summary>
            public static explicit operator FinalFailMicStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailMicStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailMic3Step_1_0 : Step
        {
            /// <summary>
            /// The unknown value's name ends in FinalFailMic3, which separates it from the unknown
            /// value of FinalFailMicStep_1_0 just above.
            /// </summary>
            public static readonly FinalFailMic3Step_1_0 UnknownStepValue = new FinalFailMic3Step_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailMic3");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailMic3Step_1_0 Pass = new FinalFailMic3Step_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailMic3Step_1_0 Fail = new FinalFailMic3Step_1_0(1, "fail");

            /// <summary>
            /// Placed after its values. Moving it above them would leave nulls in the table,
            /// because static fields are still null until their own initializer runs.
            /// </summary>
            public static readonly Steps<FinalFailMic3Step_1_0> Steps = new Steps<FinalFailMic3Step_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// (FinalFailMic3Step_1_0)0 returns Pass, and 1 returns Fail.
            /// </summary>
            public static explicit operator FinalFailMic3Step_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailMic3Step_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Instances are created only by the static fields of this class.
            /// </summary>
            private FinalFailMic3Step_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailMicdirStep_1_0 : Step
        {
            /// <summary>
            /// Same layout: -1 unknown, 0 Pass, 1 Fail. Only the type and the unknown name differ
            /// from the other FinalFail classes.
            /// </summary>
            public static readonly FinalFailMicdirStep_1_0 UnknownStepValue = new FinalFailMicdirStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailMicdir");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailMicdirStep_1_0 Pass = new FinalFailMicdirStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailMicdirStep_1_0 Fail = new FinalFailMicdirStep_1_0(1, "fail");

            /// <summary>
            /// A separate table, so a FinalFailMicdirStep_1_0 cast never returns a
            /// FinalFailMicStep_1_0 value even though their ids match.
            /// </summary>
            public static readonly Steps<FinalFailMicdirStep_1_0> Steps = new Steps<FinalFailMicdirStep_1_0>(UnknownStepValue, Pass, Fail );

            public static explicit operator FinalFailMicdirStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "pass" returns Pass and "fail" returns Fail. Any other text is handled by
            /// GetStepByName.
            /// </summary>
            public static explicit operator FinalFailMicdirStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailMicdirStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailRec3Step_1_0 : Step
        {
            /// <summary>
            /// Id 0 is again Pass here, so 0 is the good result throughout the FinalFail group.
            /// </summary>
            public static readonly FinalFailRec3Step_1_0 UnknownStepValue = new FinalFailRec3Step_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailRec3");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailRec3Step_1_0 Pass = new FinalFailRec3Step_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailRec3Step_1_0 Fail = new FinalFailRec3Step_1_0(1, "fail");

            /// <summary>
            /// The table contains exactly the three fields above it.
            /// </summary>
            public static readonly Steps<FinalFailRec3Step_1_0> Steps = new Steps<FinalFailRec3Step_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailRec3Step_1_0)1 resolves to Fail.
            /// </summary>
            public static explicit operator FinalFailRec3Step_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailRec3Step_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// This private constructor is the only way an instance of this class can be made.
            /// </summary>
            private FinalFailRec3Step_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailNoiseStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value is named after FinalFailNoise, so its name is unique among the
            /// unknown values in this file.
            /// </summary>
            public static readonly FinalFailNoiseStep_1_0 UnknownStepValue = new FinalFailNoiseStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailNoise");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailNoiseStep_1_0 Pass = new FinalFailNoiseStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailNoiseStep_1_0 Fail = new FinalFailNoiseStep_1_0(1, "fail");

            /// <summary>
            /// This table must stay below Pass and Fail for the reason given at the first table.
            /// </summary>
            public static readonly Steps<FinalFailNoiseStep_1_0> Steps = new Steps<FinalFailNoiseStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// (FinalFailNoiseStep_1_0)0 gives Pass, and (FinalFailNoiseStep_1_0)1 gives Fail.
            /// </summary>
            public static explicit operator FinalFailNoiseStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailNoiseStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailNoiseStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailMaslStep_1_0 : Step
        {
            /// <summary>
            /// Again: -1 is unknown, 0 is Pass and 1 is Fail.
            /// </summary>
            public static readonly FinalFailMaslStep_1_0 UnknownStepValue = new FinalFailMaslStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailMasl");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailMaslStep_1_0 Pass = new FinalFailMaslStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailMaslStep_1_0 Fail = new FinalFailMaslStep_1_0(1, "fail");

            /// <summary>
            /// Each class's conversions search only this table, which lists UnknownStepValue, Pass
            /// and Fail.
            /// </summary>
            public static readonly Steps<FinalFailMaslStep_1_0> Steps = new Steps<FinalFailMaslStep_1_0>(UnknownStepValue, Pass, Fail );

            public static explicit operator FinalFailMaslStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string form accepts the display names "pass" and "fail" held by these instances.
            /// </summary>
            public static explicit operator FinalFailMaslStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailMaslStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailPbStep_1_0 : Step
        {
            /// <summary>
            /// The name ends in FinalFailPb, which identifies the parameter if this unknown value
            /// is ever displayed.
            /// </summary>
            public static readonly FinalFailPbStep_1_0 UnknownStepValue = new FinalFailPbStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailPb");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailPbStep_1_0 Pass = new FinalFailPbStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailPbStep_1_0 Fail = new FinalFailPbStep_1_0(1, "fail");

            /// <summary>
            /// Declared after the three values so that it receives initialized references.
            /// </summary>
            public static readonly Steps<FinalFailPbStep_1_0> Steps = new Steps<FinalFailPbStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailPbStep_1_0)1 returns Fail.
            /// </summary>
            public static explicit operator FinalFailPbStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailPbStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailPbStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailOtherStep_1_0 : Step
        {
            /// <summary>
            /// Id 0 means Pass here as in the other FinalFail classes, which is the opposite of the
            /// LastTestPass classes near the top.
            /// </summary>
            public static readonly FinalFailOtherStep_1_0 UnknownStepValue = new FinalFailOtherStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailOther");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailOtherStep_1_0 Pass = new FinalFailOtherStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailOtherStep_1_0 Fail = new FinalFailOtherStep_1_0(1, "fail");

            /// <summary>
            /// Holds UnknownStepValue, Pass and Fail for FinalFailOtherStep_1_0 only.
            /// </summary>
            public static readonly Steps<FinalFailOtherStep_1_0> Steps = new Steps<FinalFailOtherStep_1_0>(UnknownStepValue, Pass, Fail );

            public static explicit operator FinalFailOtherStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "fail" maps to this class's Fail. Names are not unique across classes, so the type
            /// in the cast matters.
            /// </summary>
            public static explicit operator FinalFailOtherStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailOtherStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailOsplStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value's name ends in FinalFailOspl.
            /// </summary>
            public static readonly FinalFailOsplStep_1_0 UnknownStepValue = new FinalFailOsplStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailOspl");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailOsplStep_1_0 Pass = new FinalFailOsplStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailOsplStep_1_0 Fail = new FinalFailOsplStep_1_0(1, "fail");

            /// <summary>
            /// The static initializer order puts Pass and Fail in place before this table is built.
            /// </summary>
            public static readonly Steps<FinalFailOsplStep_1_0> Steps = new Steps<FinalFailOsplStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// (FinalFailOsplStep_1_0)0 returns Pass.
            /// </summary>
            public static explicit operator FinalFailOsplStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailOsplStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailOsplStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailTcoilStep_1_0 : Step
        {
            /// <summary>
            /// Pattern as above: -1 unknown, 0 Pass, 1 Fail.
            /// </summary>
            public static readonly FinalFailTcoilStep_1_0 UnknownStepValue = new FinalFailTcoilStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailTcoil");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailTcoilStep_1_0 Pass = new FinalFailTcoilStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailTcoilStep_1_0 Fail = new FinalFailTcoilStep_1_0(1, "fail");

            /// <summary>
            /// This table is the single source for both conversions of this class.
            /// </summary>
            public static readonly Steps<FinalFailTcoilStep_1_0> Steps = new Steps<FinalFailTcoilStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailTcoilStep_1_0)1 gives Fail.
            /// </summary>
            public static explicit operator FinalFailTcoilStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailTcoilStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the class keeps exactly its three declared instances.
            /// </summary>
            private FinalFailTcoilStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailAudioStep_1_0 : Step
        {
            /// <summary>
            /// The unknown name ends in FinalFailAudio, which distinguishes it in logs or displays
            /// from the other unknown values.
            /// </summary>
            public static readonly FinalFailAudioStep_1_0 UnknownStepValue = new FinalFailAudioStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailAudio");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailAudioStep_1_0 Pass = new FinalFailAudioStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailAudioStep_1_0 Fail = new FinalFailAudioStep_1_0(1, "fail");

            /// <summary>
            /// It must remain after the three static fields above so that none of its entries is
            /// null.
            /// </summary>
            public static readonly Steps<FinalFailAudioStep_1_0> Steps = new Steps<FinalFailAudioStep_1_0>(UnknownStepValue, Pass, Fail );

            public static explicit operator FinalFailAudioStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "pass" and "fail" resolve within this table only.
            /// </summary>
            public static explicit operator FinalFailAudioStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailAudioStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailBatteryStep_1_0 : Step
        {
            /// <summary>
            /// Id 0 is Pass and 1 is Fail, matching the rest of the FinalFail group.
            /// </summary>
            public static readonly FinalFailBatteryStep_1_0 UnknownStepValue = new FinalFailBatteryStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailBattery");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailBatteryStep_1_0 Pass = new FinalFailBatteryStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailBatteryStep_1_0 Fail = new FinalFailBatteryStep_1_0(1, "fail");

            /// <summary>
            /// Lists this class's unknown value, Pass and Fail, in textual order.
            /// </summary>
            public static readonly Steps<FinalFailBatteryStep_1_0> Steps = new Steps<FinalFailBatteryStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailBatteryStep_1_0)0 returns Pass.
            /// </summary>
            public static explicit operator FinalFailBatteryStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailBatteryStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailBatteryStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailCalibStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value's name ends in FinalFailCalib.
            /// </summary>
            public static readonly FinalFailCalibStep_1_0 UnknownStepValue = new FinalFailCalibStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailCalib");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailCalibStep_1_0 Pass = new FinalFailCalibStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailCalibStep_1_0 Fail = new FinalFailCalibStep_1_0(1, "fail");

            /// <summary>
            /// A per-class table, so a FinalFailCalibStep_1_0 cast cannot yield a value from
            /// another class.
            /// </summary>
            public static readonly Steps<FinalFailCalibStep_1_0> Steps = new Steps<FinalFailCalibStep_1_0>(UnknownStepValue, Pass, Fail );

            public static explicit operator FinalFailCalibStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name lookup uses the display text stored by the constructor, not the field name.
            /// </summary>
            public static explicit operator FinalFailCalibStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailCalibStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailCurrentStep_1_0 : Step
        {
            /// <summary>
            /// Same scheme: -1 unknown, 0 Pass, 1 Fail.
            /// </summary>
            public static readonly FinalFailCurrentStep_1_0 UnknownStepValue = new FinalFailCurrentStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailCurrent");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailCurrentStep_1_0 Pass = new FinalFailCurrentStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailCurrentStep_1_0 Fail = new FinalFailCurrentStep_1_0(1, "fail");

            /// <summary>
            /// Built after its three values, as static initialization order requires.
            /// </summary>
            public static readonly Steps<FinalFailCurrentStep_1_0> Steps = new Steps<FinalFailCurrentStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// Example: (FinalFailCurrentStep_1_0)1 returns Fail.
            /// </summary>
            public static explicit operator FinalFailCurrentStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailCurrentStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            private FinalFailCurrentStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// fail, pass, 
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailFogStep_1_0 : Step
        {
            /// <summary>
            /// The unknown value's name ends in FinalFailFog, which keeps it distinct from every
            /// other unknown value in this file.
            /// </summary>
            public static readonly FinalFailFogStep_1_0 UnknownStepValue = new FinalFailFogStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailFog");
            /// <param name="id">stepValueInXml: 0</param>
            public static readonly FinalFailFogStep_1_0 Pass = new FinalFailFogStep_1_0(0, "pass");
            /// <param name="id">stepValueInXml: 1</param>
            public static readonly FinalFailFogStep_1_0 Fail = new FinalFailFogStep_1_0(1, "fail");

            /// <summary>
            /// The table follows Pass and Fail. Moving it upward would fill it with nulls, because
            /// those fields would not yet be set.
            /// </summary>
            public static readonly Steps<FinalFailFogStep_1_0> Steps = new Steps<FinalFailFogStep_1_0>(UnknownStepValue, Pass, Fail );

            /// <summary>
            /// (FinalFailFogStep_1_0)0 gives Pass and 1 gives Fail. Other ids are handled by
            /// GetStepByID.
            /// </summary>
            public static explicit operator FinalFailFogStep_1_0(Int32 id) {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The text "pass" or "fail" resolves to this class's own instance.
            /// </summary>
            public static explicit operator FinalFailFogStep_1_0(string name) {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so Pass, Fail and UnknownStepValue are the only FinalFailFogStep_1_0
            /// objects.
            /// </summary>
            private FinalFailFogStep_1_0(Int32 id, string name)
                : base(id, name)
            {
            }
        }

    }// class QaParameters

}// namespace
