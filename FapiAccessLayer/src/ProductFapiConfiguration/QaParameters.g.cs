using System;
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        public sealed partial class FinalFailMic3Step_1_1 : Step
        {
            
            private FinalFailMic3Step_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailMicdirStep_1_1 : Step
        {
            public static readonly FinalFailMicdirStep_1_1 UnknownStepValue = new FinalFailMicdirStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailMicdir");
            public static readonly FinalFailMicdirStep_1_1 Pass = new FinalFailMicdirStep_1_1(0, "pass");
            public static readonly FinalFailMicdirStep_1_1 Fail = new FinalFailMicdirStep_1_1(1, "fail");
            public static readonly Steps<FinalFailMicdirStep_1_1> Steps = new Steps<FinalFailMicdirStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailMicdirStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailMicdirStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailMicdirStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailNoiseStep_1_1 : Step
        {
            public static readonly FinalFailNoiseStep_1_1 UnknownStepValue = new FinalFailNoiseStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailNoise");
            public static readonly FinalFailNoiseStep_1_1 Pass = new FinalFailNoiseStep_1_1(0, "pass");
            public static readonly FinalFailNoiseStep_1_1 Fail = new FinalFailNoiseStep_1_1(1, "fail");
            public static readonly Steps<FinalFailNoiseStep_1_1> Steps = new Steps<FinalFailNoiseStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailNoiseStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailNoiseStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailNoiseStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailOsplStep_1_1 : Step
        {
            public static readonly FinalFailOsplStep_1_1 UnknownStepValue = new FinalFailOsplStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailOspl");
            public static readonly FinalFailOsplStep_1_1 Pass = new FinalFailOsplStep_1_1(0, "pass");
            public static readonly FinalFailOsplStep_1_1 Fail = new FinalFailOsplStep_1_1(1, "fail");
            public static readonly Steps<FinalFailOsplStep_1_1> Steps = new Steps<FinalFailOsplStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailOsplStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailOsplStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailOsplStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailOtherStep_1_1 : Step
        {
            public static readonly FinalFailOtherStep_1_1 UnknownStepValue = new FinalFailOtherStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailOther");
            public static readonly FinalFailOtherStep_1_1 Pass = new FinalFailOtherStep_1_1(0, "pass");
            public static readonly FinalFailOtherStep_1_1 Fail = new FinalFailOtherStep_1_1(1, "fail");
            public static readonly Steps<FinalFailOtherStep_1_1> Steps = new Steps<FinalFailOtherStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailOtherStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailOtherStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailOtherStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailPbStep_1_1 : Step
        {
            public static readonly FinalFailPbStep_1_1 UnknownStepValue = new FinalFailPbStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailPb");
            public static readonly FinalFailPbStep_1_1 Pass = new FinalFailPbStep_1_1(0, "pass");
            public static readonly FinalFailPbStep_1_1 Fail = new FinalFailPbStep_1_1(1, "fail");
            public static readonly Steps<FinalFailPbStep_1_1> Steps = new Steps<FinalFailPbStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailPbStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailPbStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailPbStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailRec3Step_1_1 : Step
        {
            public static readonly FinalFailRec3Step_1_1 UnknownStepValue = new FinalFailRec3Step_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailRec3");
            public static readonly FinalFailRec3Step_1_1 Pass = new FinalFailRec3Step_1_1(0, "pass");
            public static readonly FinalFailRec3Step_1_1 Fail = new FinalFailRec3Step_1_1(1, "fail");
            public static readonly Steps<FinalFailRec3Step_1_1> Steps = new Steps<FinalFailRec3Step_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailRec3Step_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailRec3Step_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailRec3Step_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailRtgStep_1_1 : Step
        {
            public static readonly FinalFailRtgStep_1_1 UnknownStepValue = new FinalFailRtgStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailRtg");
            public static readonly FinalFailRtgStep_1_1 Pass = new FinalFailRtgStep_1_1(0, "pass");
            public static readonly FinalFailRtgStep_1_1 Fail = new FinalFailRtgStep_1_1(1, "fail");
            public static readonly Steps<FinalFailRtgStep_1_1> Steps = new Steps<FinalFailRtgStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailRtgStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailRtgStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailRtgStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailTcoilStep_1_1 : Step
        {
            public static readonly FinalFailTcoilStep_1_1 UnknownStepValue = new FinalFailTcoilStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailTcoil");
            public static readonly FinalFailTcoilStep_1_1 Pass = new FinalFailTcoilStep_1_1(0, "pass");
            public static readonly FinalFailTcoilStep_1_1 Fail = new FinalFailTcoilStep_1_1(1, "fail");
            public static readonly Steps<FinalFailTcoilStep_1_1> Steps = new Steps<FinalFailTcoilStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailTcoilStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailTcoilStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailTcoilStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailThdStep_1_1 : Step
        {
            public static readonly FinalFailThdStep_1_1 UnknownStepValue = new FinalFailThdStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailThd");
            public static readonly FinalFailThdStep_1_1 Pass = new FinalFailThdStep_1_1(0, "pass");
            public static readonly FinalFailThdStep_1_1 Fail = new FinalFailThdStep_1_1(1, "fail");
            public static readonly Steps<FinalFailThdStep_1_1> Steps = new Steps<FinalFailThdStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailThdStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailThdStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailThdStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailVcStep_1_1 : Step
        {
            public static readonly FinalFailVcStep_1_1 UnknownStepValue = new FinalFailVcStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailVc");
            public static readonly FinalFailVcStep_1_1 Pass = new FinalFailVcStep_1_1(0, "pass");
            public static readonly FinalFailVcStep_1_1 Fail = new FinalFailVcStep_1_1(1, "fail");
            public static readonly Steps<FinalFailVcStep_1_1> Steps = new Steps<FinalFailVcStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailVcStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailVcStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailVcStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailWlStep_1_1 : Step
        {
            public static readonly FinalFailWlStep_1_1 UnknownStepValue = new FinalFailWlStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalFailWl");
            public static readonly FinalFailWlStep_1_1 Pass = new FinalFailWlStep_1_1(0, "pass");
            public static readonly FinalFailWlStep_1_1 Fail = new FinalFailWlStep_1_1(1, "fail");
            public static readonly Steps<FinalFailWlStep_1_1> Steps = new Steps<FinalFailWlStep_1_1>(
                UnknownStepValue,
                Pass,
Fail);

            public static explicit operator FinalFailWlStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalFailWlStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalFailWlStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusDefTestCompleteStep_1_1 : Step
        {
            public static readonly FinalTestStatusDefTestCompleteStep_1_1 UnknownStepValue = new FinalTestStatusDefTestCompleteStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusDefTestComplete");
            public static readonly FinalTestStatusDefTestCompleteStep_1_1 Modified_test_sequence = new FinalTestStatusDefTestCompleteStep_1_1(0, "modified test sequence");
            public static readonly FinalTestStatusDefTestCompleteStep_1_1 Complete_test_done = new FinalTestStatusDefTestCompleteStep_1_1(1, "complete test done");
            public static readonly Steps<FinalTestStatusDefTestCompleteStep_1_1> Steps = new Steps<FinalTestStatusDefTestCompleteStep_1_1>(
                UnknownStepValue,
                Modified_test_sequence,
Complete_test_done);

            public static explicit operator FinalTestStatusDefTestCompleteStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusDefTestCompleteStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusDefTestCompleteStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusDefTestPassStep_1_1 : Step
        {
            public static readonly FinalTestStatusDefTestPassStep_1_1 UnknownStepValue = new FinalTestStatusDefTestPassStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusDefTestPass");
            public static readonly FinalTestStatusDefTestPassStep_1_1 Test_sequence_failed = new FinalTestStatusDefTestPassStep_1_1(0, "test sequence failed");
            public static readonly FinalTestStatusDefTestPassStep_1_1 Complete_test_pass = new FinalTestStatusDefTestPassStep_1_1(1, "complete test pass");
            public static readonly Steps<FinalTestStatusDefTestPassStep_1_1> Steps = new Steps<FinalTestStatusDefTestPassStep_1_1>(
                UnknownStepValue,
                Test_sequence_failed,
Complete_test_pass);

            public static explicit operator FinalTestStatusDefTestPassStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusDefTestPassStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusDefTestPassStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusFogCalOkStep_1_1 : Step
        {
            public static readonly FinalTestStatusFogCalOkStep_1_1 UnknownStepValue = new FinalTestStatusFogCalOkStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusFogCalOk");
            public static readonly FinalTestStatusFogCalOkStep_1_1 Fog_not_calibrated = new FinalTestStatusFogCalOkStep_1_1(0, "fog not calibrated");
            public static readonly FinalTestStatusFogCalOkStep_1_1 Fog_calibrated = new FinalTestStatusFogCalOkStep_1_1(1, "fog calibrated");
            public static readonly Steps<FinalTestStatusFogCalOkStep_1_1> Steps = new Steps<FinalTestStatusFogCalOkStep_1_1>(
                UnknownStepValue,
                Fog_not_calibrated,
Fog_calibrated);

            public static explicit operator FinalTestStatusFogCalOkStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusFogCalOkStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusFogCalOkStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusIcRetrimmedStep_1_1 : Step
        {
            public static readonly FinalTestStatusIcRetrimmedStep_1_1 UnknownStepValue = new FinalTestStatusIcRetrimmedStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusIcRetrimmed");
            public static readonly FinalTestStatusIcRetrimmedStep_1_1 Not_retrimmed = new FinalTestStatusIcRetrimmedStep_1_1(0, "not retrimmed");
            public static readonly FinalTestStatusIcRetrimmedStep_1_1 IC_was_retrimmed = new FinalTestStatusIcRetrimmedStep_1_1(1, "IC was retrimmed");
            public static readonly Steps<FinalTestStatusIcRetrimmedStep_1_1> Steps = new Steps<FinalTestStatusIcRetrimmedStep_1_1>(
                UnknownStepValue,
                Not_retrimmed,
IC_was_retrimmed);

            public static explicit operator FinalTestStatusIcRetrimmedStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusIcRetrimmedStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusIcRetrimmedStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusInpCalOkStep_1_1 : Step
        {
            public static readonly FinalTestStatusInpCalOkStep_1_1 UnknownStepValue = new FinalTestStatusInpCalOkStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusInpCalOk");
            public static readonly FinalTestStatusInpCalOkStep_1_1 Input_not_calibrated = new FinalTestStatusInpCalOkStep_1_1(0, "input not calibrated");
            public static readonly FinalTestStatusInpCalOkStep_1_1 Input_calibrated = new FinalTestStatusInpCalOkStep_1_1(1, "input calibrated");
            public static readonly Steps<FinalTestStatusInpCalOkStep_1_1> Steps = new Steps<FinalTestStatusInpCalOkStep_1_1>(
                UnknownStepValue,
                Input_not_calibrated,
Input_calibrated);

            public static explicit operator FinalTestStatusInpCalOkStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusInpCalOkStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusInpCalOkStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusLastTestPassStep_1_1 : Step
        {
            public static readonly FinalTestStatusLastTestPassStep_1_1 UnknownStepValue = new FinalTestStatusLastTestPassStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusLastTestPass");
            public static readonly FinalTestStatusLastTestPassStep_1_1 Last_test_failed = new FinalTestStatusLastTestPassStep_1_1(0, "last test failed");
            public static readonly FinalTestStatusLastTestPassStep_1_1 Last_test_pass = new FinalTestStatusLastTestPassStep_1_1(1, "last test pass");
            public static readonly Steps<FinalTestStatusLastTestPassStep_1_1> Steps = new Steps<FinalTestStatusLastTestPassStep_1_1>(
                UnknownStepValue,
                Last_test_failed,
Last_test_pass);

            public static explicit operator FinalTestStatusLastTestPassStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusLastTestPassStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusLastTestPassStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusMauCalOkStep_1_1 : Step
        {
            public static readonly FinalTestStatusMauCalOkStep_1_1 UnknownStepValue = new FinalTestStatusMauCalOkStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusMauCalOk");
            public static readonly FinalTestStatusMauCalOkStep_1_1 Mau_not_calibrated = new FinalTestStatusMauCalOkStep_1_1(0, "mau not calibrated");
            public static readonly FinalTestStatusMauCalOkStep_1_1 Mau_calibrated = new FinalTestStatusMauCalOkStep_1_1(1, "mau calibrated");
            public static readonly Steps<FinalTestStatusMauCalOkStep_1_1> Steps = new Steps<FinalTestStatusMauCalOkStep_1_1>(
                UnknownStepValue,
                Mau_not_calibrated,
Mau_calibrated);

            public static explicit operator FinalTestStatusMauCalOkStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusMauCalOkStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusMauCalOkStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusRetestStep_1_1 : Step
        {
            public static readonly FinalTestStatusRetestStep_1_1 UnknownStepValue = new FinalTestStatusRetestStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusRetest");
            public static readonly FinalTestStatusRetestStep_1_1 No_re_test = new FinalTestStatusRetestStep_1_1(0, "no re-test");
            public static readonly FinalTestStatusRetestStep_1_1 Retested = new FinalTestStatusRetestStep_1_1(1, "retested");
            public static readonly Steps<FinalTestStatusRetestStep_1_1> Steps = new Steps<FinalTestStatusRetestStep_1_1>(
                UnknownStepValue,
                No_re_test,
Retested);

            public static explicit operator FinalTestStatusRetestStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusRetestStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusRetestStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusTcoilCalOkStep_1_1 : Step
        {
            public static readonly FinalTestStatusTcoilCalOkStep_1_1 UnknownStepValue = new FinalTestStatusTcoilCalOkStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusTcoilCalOk");
            public static readonly FinalTestStatusTcoilCalOkStep_1_1 Telecoil_not_calibrated = new FinalTestStatusTcoilCalOkStep_1_1(0, "telecoil not calibrated");
            public static readonly FinalTestStatusTcoilCalOkStep_1_1 Telecoil_input_calibrated = new FinalTestStatusTcoilCalOkStep_1_1(1, "telecoil input calibrated");
            public static readonly Steps<FinalTestStatusTcoilCalOkStep_1_1> Steps = new Steps<FinalTestStatusTcoilCalOkStep_1_1>(
                UnknownStepValue,
                Telecoil_not_calibrated,
Telecoil_input_calibrated);

            public static explicit operator FinalTestStatusTcoilCalOkStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusTcoilCalOkStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusTcoilCalOkStep_1_1(int id, string name) : base(id, name) {}
            
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusTestNotDefaultStep_1_1 : Step
        {
            public static readonly FinalTestStatusTestNotDefaultStep_1_1 UnknownStepValue = new FinalTestStatusTestNotDefaultStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusTestNotDefault");
            public static readonly FinalTestStatusTestNotDefaultStep_1_1 Default_test_done = new FinalTestStatusTestNotDefaultStep_1_1(0, "default test done");
            public static readonly FinalTestStatusTestNotDefaultStep_1_1 Not_default_test_seq = new FinalTestStatusTestNotDefaultStep_1_1(1, "not default test seq");
            public static readonly Steps<FinalTestStatusTestNotDefaultStep_1_1> Steps = new Steps<FinalTestStatusTestNotDefaultStep_1_1>(
                UnknownStepValue,
                Default_test_done,
Not_default_test_seq);

            public static explicit operator FinalTestStatusTestNotDefaultStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator FinalTestStatusTestNotDefaultStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            private FinalTestStatusTestNotDefaultStep_1_1(int id, string name) : base(id, name) {}
            
        }
    }
}
