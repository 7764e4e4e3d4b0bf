/*
 * Defines closed sets of named, numbered values, each a sealed subclass of Step nested in
 * QaParameters, RcuConfiguration or RegionBeam. Each set creates its instances once during static
 * initialisation and gives them ids counting up from 0 in declaration order, plus a separate
 * instance with id -1. All of them are handed to a Steps<T> registry. The explicit casts from int
 * or string do no lookup of their own and return what that registry's GetStepByID or GetStepByName
 * gives back. Private constructors mean no code outside each class can add values, so the registry
 * and the static fields hold the same objects.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        public sealed partial class SmdFailThdStep_2_0 : Step
        {
            /// <summary>
            /// The cast only forwards the id to Steps.GetStepByID, so for an id outside 0 and 1 the
            /// result is whatever Steps returns. Because the cast touches a static member, it runs
            /// the static constructor below first, so Steps is already built when the lookup
            /// happens.
            /// </summary>
            public static explicit operator SmdFailThdStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdFailThdStep_2_0(string name) { return Steps.GetStepByName(name); }
            /// <summary>
            /// Assigning in this order matters: Pass and Fail must exist before the Steps registry
            /// is built, because the array passed to Steps captures the field values at that
            /// moment, and any field still unassigned would be captured as null.
            /// </summary>
            static SmdFailThdStep_2_0()
            {
                // Id -1 lies outside the 0-based range used by Pass and Fail, so it cannot clash
                // with a listed id; the name text records the owning group, version and field,
                // which tells this instance apart from the -1 instances of the other sets.
                UnknownStepValue = new SmdFailThdStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdFailThd");
                Pass = new SmdFailThdStep_2_0(0, "pass");
                Fail = new SmdFailThdStep_2_0(1, "fail");
                // UnknownStepValue is passed as its own argument and is kept out of the array, so
                // the array holds exactly the two ids 0 and 1.
                Steps = new Steps<SmdFailThdStep_2_0>(UnknownStepValue, new[] { Pass, Fail });
            }
            /// <summary>
            /// Being private, this constructor leaves the three static assignments above as the
            /// only places that can create instances of this type.
            /// </summary>
            private SmdFailThdStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Unlike the type above, this set uses field initialisers, which C# runs in textual order;
        /// Steps is declared last so that UnknownStepValue, Pass and Fail are already created when
        /// the registry captures them.
        /// </summary>
        public sealed class SmdFailVcStep_2_0 : Step
        {
            public static readonly SmdFailVcStep_2_0 UnknownStepValue = new SmdFailVcStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdFailVc");
            public static readonly SmdFailVcStep_2_0 Pass = new SmdFailVcStep_2_0(0, "pass");
            public static readonly SmdFailVcStep_2_0 Fail = new SmdFailVcStep_2_0(1, "fail");
            /// <summary>
            /// Moving this line above Pass or Fail would give the registry null entries, since
            /// static field initialisers run top to bottom.
            /// </summary>
            public static readonly Steps<SmdFailVcStep_2_0> Steps = new Steps<SmdFailVcStep_2_0>(UnknownStepValue, new[] { Pass, Fail });
            /// <summary>
            /// Forwards the int to Steps.GetStepByID; for example, (SmdFailVcStep_2_0)1 asks the
            /// registry for id 1, the id given to Fail here.
            /// </summary>
            public static explicit operator SmdFailVcStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdFailVcStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdFailVcStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Same pass/fail pair as the types above, with ids 0 and 1, and its own -1 instance naming
        /// SmdFailVmic.
        /// </summary>
        public sealed class SmdFailVmicStep_2_0 : Step
        {
            public static readonly SmdFailVmicStep_2_0 UnknownStepValue = new SmdFailVmicStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdFailVmic");
            public static readonly SmdFailVmicStep_2_0 Pass = new SmdFailVmicStep_2_0(0, "pass");
            public static readonly SmdFailVmicStep_2_0 Fail = new SmdFailVmicStep_2_0(1, "fail");
            public static readonly Steps<SmdFailVmicStep_2_0> Steps = new Steps<SmdFailVmicStep_2_0>(UnknownStepValue, new[] { Pass, Fail });
            public static explicit operator SmdFailVmicStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdFailVmicStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdFailVmicStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Another pass/fail pair with ids 0 and 1; its registry and casts are independent of the
        /// other sets, so an id cast to this type only consults this type's Steps.
        /// </summary>
        public sealed class SmdFailWlStep_2_0 : Step
        {
            public static readonly SmdFailWlStep_2_0 UnknownStepValue = new SmdFailWlStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdFailWl");
            public static readonly SmdFailWlStep_2_0 Pass = new SmdFailWlStep_2_0(0, "pass");
            public static readonly SmdFailWlStep_2_0 Fail = new SmdFailWlStep_2_0(1, "fail");
            public static readonly Steps<SmdFailWlStep_2_0> Steps = new Steps<SmdFailWlStep_2_0>(UnknownStepValue, new[] { Pass, Fail });
            public static explicit operator SmdFailWlStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdFailWlStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdFailWlStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// A five-value set with ids 0 to 4; the value named "unknown" is an ordinary listed member
        /// with id 0, separate from UnknownStepValue with id -1.
        /// </summary>
        public sealed class SmdTestModeStep_2_0 : Step
        {
            public static readonly SmdTestModeStep_2_0 UnknownStepValue = new SmdTestModeStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestMode");
            public static readonly SmdTestModeStep_2_0 Unknown = new SmdTestModeStep_2_0(0, "unknown");
            /// <summary>
            /// The name text "CAL OFF" contains a space while the field is CAL_OFF, so the string
            /// given to the name cast must be compared against the text passed here, not against
            /// the field identifier.
            /// </summary>
            public static readonly SmdTestModeStep_2_0 CAL_OFF = new SmdTestModeStep_2_0(1, "CAL OFF");
            public static readonly SmdTestModeStep_2_0 CAL_ON = new SmdTestModeStep_2_0(2, "CAL ON");
            public static readonly SmdTestModeStep_2_0 TRIM_ON = new SmdTestModeStep_2_0(3, "TRIM ON");
            public static readonly SmdTestModeStep_2_0 Not_defined_yet = new SmdTestModeStep_2_0(4, "Not defined yet");
            /// <summary>
            /// The array order follows the ids 0 to 4, so the position of each member in the array
            /// equals its id.
            /// </summary>
            public static readonly Steps<SmdTestModeStep_2_0> Steps = new Steps<SmdTestModeStep_2_0>(UnknownStepValue, new[] { Unknown, CAL_OFF, CAL_ON, TRIM_ON, Not_defined_yet });
            public static explicit operator SmdTestModeStep_2_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// The string goes straight to Steps.GetStepByName; for example,
            /// (SmdTestModeStep_2_0)"TRIM ON" asks the registry for the text given to TRIM_ON,
            /// whose id is 3.
            /// </summary>
            public static explicit operator SmdTestModeStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestModeStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Two-valued status where id 0 is the "modified test sequence" case and id 1 is "complete
        /// test done", so a raw 1 means the complete sequence ran.
        /// </summary>
        public sealed class SmdTestStatusDefTestCompleteStep_2_0 : Step
        {
            public static readonly SmdTestStatusDefTestCompleteStep_2_0 UnknownStepValue = new SmdTestStatusDefTestCompleteStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusDefTestComplete");
            public static readonly SmdTestStatusDefTestCompleteStep_2_0 Modified_test_sequence = new SmdTestStatusDefTestCompleteStep_2_0(0, "modified test sequence");
            public static readonly SmdTestStatusDefTestCompleteStep_2_0 Complete_test_done = new SmdTestStatusDefTestCompleteStep_2_0(1, "complete test done");
            public static readonly Steps<SmdTestStatusDefTestCompleteStep_2_0> Steps = new Steps<SmdTestStatusDefTestCompleteStep_2_0>(UnknownStepValue, new[] { Modified_test_sequence, Complete_test_done });
            public static explicit operator SmdTestStatusDefTestCompleteStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusDefTestCompleteStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusDefTestCompleteStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Follows the same 0/1 layout: 0 is "test sequence modified", 1 is "complete test pass".
        /// </summary>
        public sealed class SmdTestStatusDefTestPassStep_2_0 : Step
        {
            public static readonly SmdTestStatusDefTestPassStep_2_0 UnknownStepValue = new SmdTestStatusDefTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusDefTestPass");
            public static readonly SmdTestStatusDefTestPassStep_2_0 Test_sequence_modified = new SmdTestStatusDefTestPassStep_2_0(0, "test sequence modified");
            public static readonly SmdTestStatusDefTestPassStep_2_0 Complete_test_pass = new SmdTestStatusDefTestPassStep_2_0(1, "complete test pass");
            public static readonly Steps<SmdTestStatusDefTestPassStep_2_0> Steps = new Steps<SmdTestStatusDefTestPassStep_2_0>(UnknownStepValue, new[] { Test_sequence_modified, Complete_test_pass });
            public static explicit operator SmdTestStatusDefTestPassStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusDefTestPassStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusDefTestPassStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Id 0 means not re-trimmed and id 1 means re-trimmed; names use hyphens, so "re-trimmed"
        /// is the text the string cast must use.
        /// </summary>
        public sealed class SmdTestStatusIcRetrimmedStep_2_0 : Step
        {
            public static readonly SmdTestStatusIcRetrimmedStep_2_0 UnknownStepValue = new SmdTestStatusIcRetrimmedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusIcRetrimmed");
            public static readonly SmdTestStatusIcRetrimmedStep_2_0 Not_re_trimmed = new SmdTestStatusIcRetrimmedStep_2_0(0, "not re-trimmed");
            public static readonly SmdTestStatusIcRetrimmedStep_2_0 Re_trimmed = new SmdTestStatusIcRetrimmedStep_2_0(1, "re-trimmed");
            public static readonly Steps<SmdTestStatusIcRetrimmedStep_2_0> Steps = new Steps<SmdTestStatusIcRetrimmedStep_2_0>(UnknownStepValue, new[] { Not_re_trimmed, Re_trimmed });
            public static explicit operator SmdTestStatusIcRetrimmedStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusIcRetrimmedStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusIcRetrimmedStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Here id 0 is the failed outcome and id 1 the passing one, matching the 0 fail / 1 pass
        /// order of the other status sets in this group rather than the pass-first order of the
        /// SmdFail sets.
        /// </summary>
        public sealed class SmdTestStatusLastTestPassStep_2_0 : Step
        {
            public static readonly SmdTestStatusLastTestPassStep_2_0 UnknownStepValue = new SmdTestStatusLastTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusLastTestPass");
            public static readonly SmdTestStatusLastTestPassStep_2_0 Last_test_failed = new SmdTestStatusLastTestPassStep_2_0(0, "last test failed");
            public static readonly SmdTestStatusLastTestPassStep_2_0 Last_test_pass = new SmdTestStatusLastTestPassStep_2_0(1, "last test pass");
            public static readonly Steps<SmdTestStatusLastTestPassStep_2_0> Steps = new Steps<SmdTestStatusLastTestPassStep_2_0>(UnknownStepValue, new[] { Last_test_failed, Last_test_pass });
            public static explicit operator SmdTestStatusLastTestPassStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusLastTestPassStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusLastTestPassStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Id 0 means not calibrated and id 1 calibrated.
        /// </summary>
        public sealed class SmdTestStatusMauCalOkStep_2_0 : Step
        {
            public static readonly SmdTestStatusMauCalOkStep_2_0 UnknownStepValue = new SmdTestStatusMauCalOkStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusMauCalOk");
            public static readonly SmdTestStatusMauCalOkStep_2_0 Mau_not_calibrated = new SmdTestStatusMauCalOkStep_2_0(0, "mau not calibrated");
            public static readonly SmdTestStatusMauCalOkStep_2_0 Mau_calibrated = new SmdTestStatusMauCalOkStep_2_0(1, "mau calibrated");
            public static readonly Steps<SmdTestStatusMauCalOkStep_2_0> Steps = new Steps<SmdTestStatusMauCalOkStep_2_0>(UnknownStepValue, new[] { Mau_not_calibrated, Mau_calibrated });
            public static explicit operator SmdTestStatusMauCalOkStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusMauCalOkStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusMauCalOkStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Id 0 means no re-test and id 1 re-tested.
        /// </summary>
        public sealed class SmdTestStatusRetestStep_2_0 : Step
        {
            public static readonly SmdTestStatusRetestStep_2_0 UnknownStepValue = new SmdTestStatusRetestStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusRetest");
            public static readonly SmdTestStatusRetestStep_2_0 No_re_test = new SmdTestStatusRetestStep_2_0(0, "no re-test");
            public static readonly SmdTestStatusRetestStep_2_0 Re_tested = new SmdTestStatusRetestStep_2_0(1, "re-tested");
            public static readonly Steps<SmdTestStatusRetestStep_2_0> Steps = new Steps<SmdTestStatusRetestStep_2_0>(UnknownStepValue, new[] { No_re_test, Re_tested });
            public static explicit operator SmdTestStatusRetestStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusRetestStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusRetestStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Id 0 is the default test and id 1 the non-default one.
        /// </summary>
        public sealed class SmdTestStatusTestNotDefaultStep_2_0 : Step
        {
            public static readonly SmdTestStatusTestNotDefaultStep_2_0 UnknownStepValue = new SmdTestStatusTestNotDefaultStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusTestNotDefault");
            public static readonly SmdTestStatusTestNotDefaultStep_2_0 Default_test = new SmdTestStatusTestNotDefaultStep_2_0(0, "default test");
            public static readonly SmdTestStatusTestNotDefaultStep_2_0 Not_default_test = new SmdTestStatusTestNotDefaultStep_2_0(1, "not default test");
            public static readonly Steps<SmdTestStatusTestNotDefaultStep_2_0> Steps = new Steps<SmdTestStatusTestNotDefaultStep_2_0>(UnknownStepValue, new[] { Default_test, Not_default_test });
            public static explicit operator SmdTestStatusTestNotDefaultStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusTestNotDefaultStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusTestNotDefaultStep_2_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Id 0 means finished and id 1 not finished, so a raw 1 flags an incomplete test.
        /// </summary>
        public sealed class SmdTestStatusTestUnfinishedStep_2_0 : Step
        {
            public static readonly SmdTestStatusTestUnfinishedStep_2_0 UnknownStepValue = new SmdTestStatusTestUnfinishedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - SmdTestStatusTestUnfinished");
            public static readonly SmdTestStatusTestUnfinishedStep_2_0 Test_finished = new SmdTestStatusTestUnfinishedStep_2_0(0, "test finished");
            public static readonly SmdTestStatusTestUnfinishedStep_2_0 Test_not_finished = new SmdTestStatusTestUnfinishedStep_2_0(1, "test not finished");
            public static readonly Steps<SmdTestStatusTestUnfinishedStep_2_0> Steps = new Steps<SmdTestStatusTestUnfinishedStep_2_0>(UnknownStepValue, new[] { Test_finished, Test_not_finished });
            public static explicit operator SmdTestStatusTestUnfinishedStep_2_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator SmdTestStatusTestUnfinishedStep_2_0(string name) { return Steps.GetStepByName(name); }
            private SmdTestStatusTestUnfinishedStep_2_0(int id, string name) : base(id, name) { }
        }
    }
}
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds nested step types for the RCU configuration group.
    /// </summary>
    public class RcuConfiguration
    {
        /// <summary>
        /// The constructor sets no state; the nested types and their static members are used
        /// without creating an instance of this class.
        /// </summary>
        public RcuConfiguration()
        {
        }
        /// <summary>
        /// The field names describe a disable flag, so id 0 means enabled and id 1 disabled; a raw
        /// 1 cast to this type therefore asks the registry for Disabled.
        /// </summary>
        public sealed class ArcEasyFitDisableStep_2_3 : Step
        {
            public static readonly ArcEasyFitDisableStep_2_3 UnknownStepValue = new ArcEasyFitDisableStep_2_3(-1, "UnknownStepValue - RcuConfiguration 2.3 - ArcEasyFitDisable");
            public static readonly ArcEasyFitDisableStep_2_3 Enabled = new ArcEasyFitDisableStep_2_3(0, "Enabled");
            public static readonly ArcEasyFitDisableStep_2_3 Disabled = new ArcEasyFitDisableStep_2_3(1, "Disabled");
            public static readonly Steps<ArcEasyFitDisableStep_2_3> Steps = new Steps<ArcEasyFitDisableStep_2_3>(UnknownStepValue, new[] { Enabled, Disabled });
            /// <summary>
            /// Forwards to this type's own Steps registry, which holds only Enabled and Disabled
            /// besides the -1 instance.
            /// </summary>
            public static explicit operator ArcEasyFitDisableStep_2_3(int id) { return Steps.GetStepByID(id); }
            public static explicit operator ArcEasyFitDisableStep_2_3(string name) { return Steps.GetStepByName(name); }
            private ArcEasyFitDisableStep_2_3(int id, string name) : base(id, name) { }
        }
    }
}
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds nested step types for the region beam group, version 1.0 by the type suffixes.
    /// </summary>
    public class RegionBeam
    {
        /// <summary>
        /// The constructor sets no state; callers use the nested types through their static
        /// members.
        /// </summary>
        public RegionBeam()
        {
        }
        /// <summary>
        /// A nine-level scale with ids 0 to 8, where 0 is "invalid" and 1 to 8 rise from extremely
        /// low to extremely high.
        /// </summary>
        public sealed class RegbSceneAnalysisNoiseIndStep_1_0 : Step
        {
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 UnknownStepValue = new RegbSceneAnalysisNoiseIndStep_1_0(-1, "UnknownStepValue - RegionBeam 1.0 - RegbSceneAnalysisNoiseInd");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Invalid = new RegbSceneAnalysisNoiseIndStep_1_0(0, "invalid");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Extremely_low = new RegbSceneAnalysisNoiseIndStep_1_0(1, "extremely low");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Very_low = new RegbSceneAnalysisNoiseIndStep_1_0(2, "very low");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Low = new RegbSceneAnalysisNoiseIndStep_1_0(3, "low");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Medium_low = new RegbSceneAnalysisNoiseIndStep_1_0(4, "medium low");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Medium_high = new RegbSceneAnalysisNoiseIndStep_1_0(5, "medium high");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 High = new RegbSceneAnalysisNoiseIndStep_1_0(6, "high");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Very_high = new RegbSceneAnalysisNoiseIndStep_1_0(7, "very high");
            public static readonly RegbSceneAnalysisNoiseIndStep_1_0 Extremely_high = new RegbSceneAnalysisNoiseIndStep_1_0(8, "extremely high");
            /// <summary>
            /// The array lists the members in id order 0 through 8, so for example
            /// (RegbSceneAnalysisNoiseIndStep_1_0)5 forwards id 5, the id given to Medium_high.
            /// </summary>
            public static readonly Steps<RegbSceneAnalysisNoiseIndStep_1_0> Steps = new Steps<RegbSceneAnalysisNoiseIndStep_1_0>(UnknownStepValue, new[] { Invalid, Extremely_low, Very_low, Low, Medium_low, Medium_high, High, Very_high, Extremely_high });
            public static explicit operator RegbSceneAnalysisNoiseIndStep_1_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Name lookups use the spaced text such as "medium high", not field identifiers like
            /// Medium_high.
            /// </summary>
            public static explicit operator RegbSceneAnalysisNoiseIndStep_1_0(string name) { return Steps.GetStepByName(name); }
            private RegbSceneAnalysisNoiseIndStep_1_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// A two-valued flag whose values carry digit names rather than words.
        /// </summary>
        public sealed class RegbSceneAnalysisProxiFlagStep_1_0 : Step
        {
            public static readonly RegbSceneAnalysisProxiFlagStep_1_0 UnknownStepValue = new RegbSceneAnalysisProxiFlagStep_1_0(-1, "UnknownStepValue - RegionBeam 1.0 - RegbSceneAnalysisProxiFlag");
            /// <summary>
            /// C# identifiers cannot start with a digit, hence the leading underscore; the name
            /// text is just "0", so the string cast takes "0" and the int cast takes 0 for the same
            /// member.
            /// </summary>
            public static readonly RegbSceneAnalysisProxiFlagStep_1_0 _0 = new RegbSceneAnalysisProxiFlagStep_1_0(0, "0");
            public static readonly RegbSceneAnalysisProxiFlagStep_1_0 _1 = new RegbSceneAnalysisProxiFlagStep_1_0(1, "1");
            public static readonly Steps<RegbSceneAnalysisProxiFlagStep_1_0> Steps = new Steps<RegbSceneAnalysisProxiFlagStep_1_0>(UnknownStepValue, new[] { _0, _1 });
            /// <summary>
            /// The int cast forwards the number as an id, while the string cast forwards the digit
            /// text as a name; both go to the same registry built on the line above.
            /// </summary>
            public static explicit operator RegbSceneAnalysisProxiFlagStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator RegbSceneAnalysisProxiFlagStep_1_0(string name) { return Steps.GetStepByName(name); }
            private RegbSceneAnalysisProxiFlagStep_1_0(int id, string name) : base(id, name) { }
        }
    }
}
