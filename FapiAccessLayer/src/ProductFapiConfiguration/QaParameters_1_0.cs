using FapiAccessLayer;
using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalFailVcStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailVcStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalFailVcStep_1_0 UnknownStepValue;

            /// <summary>
            /// Results when the product passes Magnetic Level Verification.
            /// </summary>
            public static readonly FinalFailVcStep_1_0 Pass;

            /// <summary>
            /// Results when the product fails Magnetic Level Verification.
            /// </summary>
            public static readonly FinalFailVcStep_1_0 Fail;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalFailVcStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalFailVcStep_1_0(int id)
            {
                // The explicit cast is a lookup in the shared Steps table, so reading Steps here
                // forces the static constructor to run first. Every value below therefore exists
                // before the first conversion by number.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalFailVcStep_1_0(string name)
            {
                // Conversion by name matches against the labels given in the static constructor,
                // such as "pass" and "fail", not against the field names Pass and Fail.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalFailVcStep_1_0()
            {
                // Each field is assigned inside the argument list, and the arguments are evaluated
                // before the Steps table is built. So UnknownStepValue, Pass and Fail are already
                // set when the table receives them. Id -1 is kept for the placeholder so that it
                // stays apart from the two real results, 0 for pass and 1 for fail.
                Steps = new Steps<FinalFailVcStep_1_0>
                (
                    UnknownStepValue = new FinalFailVcStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailVc"),
                        Pass =   new FinalFailVcStep_1_0(      0, "pass"),
                        Fail =   new FinalFailVcStep_1_0(      1, "fail")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalFailVcStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_FAIL_VC_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalFailWlStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalFailWlStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalFailWlStep_1_0 UnknownStepValue;

            /// <summary>
            /// Results when the product passes Telecoil Level Verification.
            /// </summary>
            public static readonly FinalFailWlStep_1_0 Pass;

            /// <summary>
            /// Results when the product fails Telecoil Level Verification.
            /// </summary>
            public static readonly FinalFailWlStep_1_0 Fail;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalFailWlStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalFailWlStep_1_0(int id)
            {
                // The lookup reads Steps, which first runs the static constructor, so all three
                // values exist before any cast by number returns.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalFailWlStep_1_0(string name)
            {
                // Names are looked up by label ("pass" or "fail"), not by field name, so renaming
                // a field does not change what this cast accepts.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalFailWlStep_1_0()
            {
                // The fields are assigned while the argument list is evaluated, before the table
                // is constructed. Id -1 is the placeholder, and 0 and 1 are the pass and fail
                // results. Changing an id changes which stored number maps to which result.
                Steps = new Steps<FinalFailWlStep_1_0>
                (
                    UnknownStepValue = new FinalFailWlStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalFailWl"),
                        Pass =   new FinalFailWlStep_1_0(      0, "pass"),
                        Fail =   new FinalFailWlStep_1_0(      1, "fail")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalFailWlStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_FAIL_WL_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusDefTestCompleteStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusDefTestCompleteStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusDefTestCompleteStep_1_0 UnknownStepValue;

            /// <summary>
            /// Indicates whether test sequence is default or modified.
            /// </summary>
            public static readonly FinalTestStatusDefTestCompleteStep_1_0 Modified_test_sequence;

            /// <summary>
            /// Indicates whether tuning process is complete.  If this bit is false the product code should transition to error.
            /// </summary>
            public static readonly FinalTestStatusDefTestCompleteStep_1_0 Complete_test_done;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusDefTestCompleteStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusDefTestCompleteStep_1_0(int id)
            {
                // Reading Steps forces the static constructor to run, so the placeholder and both
                // flag values are registered before the lookup.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusDefTestCompleteStep_1_0(string name)
            {
                // The accepted strings are the labels "modified test sequence" and "complete test
                // done", which contain spaces, not the underscored field names.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusDefTestCompleteStep_1_0()
            {
                // Id 0 maps to Modified_test_sequence and 1 to Complete_test_done, which reads
                // like the two states of a single flag. Id -1 is kept for the placeholder. The
                // fields are set during argument evaluation, before the table exists.
                Steps = new Steps<FinalTestStatusDefTestCompleteStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusDefTestCompleteStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusDefTestComplete"),
                        Modified_test_sequence =           new FinalTestStatusDefTestCompleteStep_1_0(      0, "modified test sequence"),
                        Complete_test_done =               new FinalTestStatusDefTestCompleteStep_1_0(      1, "complete test done")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusDefTestCompleteStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_DEF_TEST_COMPLETE_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusDefTestPassStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusDefTestPassStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusDefTestPassStep_1_0 UnknownStepValue;

            /// <summary>
            /// Indicates that test sequence failed because one of tests failed.
            /// </summary>
            public static readonly FinalTestStatusDefTestPassStep_1_0 Test_sequence_failed;

            /// <summary>
            /// Indicates that test sequence was completed successfully.
            /// </summary>
            public static readonly FinalTestStatusDefTestPassStep_1_0 Complete_test_pass;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusDefTestPassStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusDefTestPassStep_1_0(int id)
            {
                // This cast reads Steps, so the static constructor has already registered every
                // value before the lookup runs.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusDefTestPassStep_1_0(string name)
            {
                // The lookup uses the labels "test sequence failed" and "complete test pass" as
                // written in the static constructor.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusDefTestPassStep_1_0()
            {
                // Here 0 means the sequence failed and 1 means it passed, so a stored 0 is the
                // failing state. This is the opposite of the Pass = 0 convention in the
                // fail-result types above. Id -1 is the placeholder.
                Steps = new Steps<FinalTestStatusDefTestPassStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusDefTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusDefTestPass"),
                        Test_sequence_failed =        new FinalTestStatusDefTestPassStep_1_0(      0, "test sequence failed"),
                        Complete_test_pass =          new FinalTestStatusDefTestPassStep_1_0(      1, "complete test pass")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusDefTestPassStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_DEF_TEST_PASS_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusFogCalOkStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusFogCalOkStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusFogCalOkStep_1_0 UnknownStepValue;

            /// <summary>
            /// Fog is not calibrated means the fog value has not yet been calibrated and saved in NVM during the final test tuning and the FAS_FOG_Det is not valid. This status bit can assume a "0" if the customer try to switch from Loudness to Fog mode when in the My Loudness null subprofiles E4, ES and P1 (see also CU_StatusAlgoCur.
            /// </summary>
            public static readonly FinalTestStatusFogCalOkStep_1_0 Fog_not_calibrated;

            /// <summary>
            /// Fog is calibrated means the fog value has already been calibrated and saved in NVM (can assume value "1").
            /// </summary>
            public static readonly FinalTestStatusFogCalOkStep_1_0 Fog_calibrated;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusFogCalOkStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusFogCalOkStep_1_0(int id)
            {
                // Reading Steps triggers the static constructor, so all values exist before the
                // lookup by number.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusFogCalOkStep_1_0(string name)
            {
                // The lookup matches the labels "fog not calibrated" and "fog calibrated", not the
                // field names.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusFogCalOkStep_1_0()
            {
                // Id 0 means not calibrated and 1 means calibrated, following the "0"/"1" states
                // described on the fields. Id -1 is the placeholder. The fields are assigned
                // before the table is built.
                Steps = new Steps<FinalTestStatusFogCalOkStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusFogCalOkStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusFogCalOk"),
                        Fog_not_calibrated = new FinalTestStatusFogCalOkStep_1_0(      0, "fog not calibrated"),
                        Fog_calibrated =     new FinalTestStatusFogCalOkStep_1_0(      1, "fog calibrated")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusFogCalOkStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_FOG_CAL_OK_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusIcRetrimmedStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusIcRetrimmedStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusIcRetrimmedStep_1_0 UnknownStepValue;

            /// <summary>
            /// Indicates that IC was not retrimmed during re-test.
            /// </summary>
            public static readonly FinalTestStatusIcRetrimmedStep_1_0 Not_retrimmed;

            /// <summary>
            /// Indicates that IC was retrimmed during re-test.
            /// </summary>
            public static readonly FinalTestStatusIcRetrimmedStep_1_0 IC_was_retrimmed;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusIcRetrimmedStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusIcRetrimmedStep_1_0(int id)
            {
                // The lookup goes through Steps, which first runs the static constructor.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusIcRetrimmedStep_1_0(string name)
            {
                // The lookup matches the labels "not retrimmed" and "IC was retrimmed". Note that
                // the second label keeps "IC" in upper case.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusIcRetrimmedStep_1_0()
            {
                // Id 0 means not retrimmed and 1 means retrimmed, and -1 is the placeholder. Each
                // field is set while the arguments are evaluated, before the table is constructed.
                Steps = new Steps<FinalTestStatusIcRetrimmedStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusIcRetrimmedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusIcRetrimmed"),
                        Not_retrimmed =   new FinalTestStatusIcRetrimmedStep_1_0(      0, "not retrimmed"),
                        IC_was_retrimmed = new FinalTestStatusIcRetrimmedStep_1_0(      1, "IC was retrimmed")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusIcRetrimmedStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_IC_RETRIMMED_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusInpCalOkStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusInpCalOkStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusInpCalOkStep_1_0 UnknownStepValue;

            /// <summary>
            ///  Input is not calibrated means the absolute input value has not yet been calibrated and saved in NVM during the final test tuning and the FAS_InpLevel_Db is not valid. This status bit can assume a "0" if the customer try to switch from Sound Preserve to Speech Langevel modes.
            /// </summary>
            public static readonly FinalTestStatusInpCalOkStep_1_0 Input_not_calibrated;

            /// <summary>
            /// Input is calibrated means the absolute input value has already been calibrated and saved in NVM (can assume value "1")
            /// </summary>
            public static readonly FinalTestStatusInpCalOkStep_1_0 Input_calibrated;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusInpCalOkStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusInpCalOkStep_1_0(int id)
            {
                // Reading Steps forces the static constructor to run, so the values are registered
                // before this lookup.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusInpCalOkStep_1_0(string name)
            {
                // The lookup matches the labels "input not calibrated" and "input calibrated".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusInpCalOkStep_1_0()
            {
                // Id 0 means not calibrated and 1 means calibrated, and -1 is the placeholder. The
                // fields are assigned during argument evaluation, before the table exists.
                Steps = new Steps<FinalTestStatusInpCalOkStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusInpCalOkStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusInpCalOk"),
                        Input_not_calibrated = new FinalTestStatusInpCalOkStep_1_0(      0, "input not calibrated"),
                        Input_calibrated =     new FinalTestStatusInpCalOkStep_1_0(      1, "input calibrated")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusInpCalOkStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_INP_CAL_OK_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusLastTestPassStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusLastTestPassStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusLastTestPassStep_1_0 UnknownStepValue;

            /// <summary>
            /// LAST_TEST_FAILED  - indicates that the individual product failed at one of the tests, either in previous re-test or in last re-test.
            /// </summary>
            public static readonly FinalTestStatusLastTestPassStep_1_0 Last_test_failed;

            /// <summary>
            /// LAST_TEST_PASS - indicates that the individual product pass at all tests, either in previous re-test or in last re-test.
            /// </summary>
            public static readonly FinalTestStatusLastTestPassStep_1_0 Last_test_pass;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusLastTestPassStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusLastTestPassStep_1_0(int id)
            {
                // The lookup goes through Steps, so the static constructor has run before it.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusLastTestPassStep_1_0(string name)
            {
                // The lookup matches the labels "last test failed" and "last test pass".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusLastTestPassStep_1_0()
            {
                // Id 0 is the failed state and 1 is the passed state, and -1 is the placeholder.
                // As in FinalTestStatusDefTestPass, a stored 0 means failure here.
                Steps = new Steps<FinalTestStatusLastTestPassStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusLastTestPassStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusLastTestPass"),
                        Last_test_failed = new FinalTestStatusLastTestPassStep_1_0(      0, "last test failed"),
                        Last_test_pass =   new FinalTestStatusLastTestPassStep_1_0(      1, "last test pass")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusLastTestPassStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_LAST_TEST_PASS_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusMauCalOkStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusMauCalOkStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusMauCalOkStep_1_0 UnknownStepValue;

            /// <summary>
            /// Mau is not calibrated means the VAD manual input estimator has not yet been calibrated and saved in NVM during the final test tuning and the MANUAL_INPUT_LVL is not valid. This status bit can assume a value "0" if the customer try to switch from Handsfree to Sound Preserve modes.
            /// </summary>
            public static readonly FinalTestStatusMauCalOkStep_1_0 Mau_not_calibrated;

            /// <summary>
            /// Mau is calibrated means the VAD manual input estimator has already been calibrated and saved in NVM. This status bit can assume value "1".
            /// </summary>
            public static readonly FinalTestStatusMauCalOkStep_1_0 Mau_calibrated;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusMauCalOkStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusMauCalOkStep_1_0(int id)
            {
                // Reading Steps triggers the static constructor before the lookup by number.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusMauCalOkStep_1_0(string name)
            {
                // The lookup matches the labels "mau not calibrated" and "mau calibrated", both
                // written in lower case.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusMauCalOkStep_1_0()
            {
                // Id 0 means not calibrated and 1 means calibrated, and -1 is the placeholder. The
                // fields are set before the table is built.
                Steps = new Steps<FinalTestStatusMauCalOkStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusMauCalOkStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusMauCalOk"),
                        Mau_not_calibrated = new FinalTestStatusMauCalOkStep_1_0(      0, "mau not calibrated"),
                        Mau_calibrated =     new FinalTestStatusMauCalOkStep_1_0(      1, "mau calibrated")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusMauCalOkStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_MAU_CAL_OK_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusRetestStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusRetestStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusRetestStep_1_0 UnknownStepValue;

            /// <summary>
            /// Indicates whether product is tested for the first time or retested.
            /// </summary>
            public static readonly FinalTestStatusRetestStep_1_0 No_re_test;

            /// <summary>
            /// Indicates whether product is tested for the first time or retested.
            /// </summary>
            public static readonly FinalTestStatusRetestStep_1_0 Retested;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusRetestStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusRetestStep_1_0(int id)
            {
                // The lookup reads Steps, so every value is registered before it runs.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusRetestStep_1_0(string name)
            {
                // The lookup matches the labels "no re-test" and "retested". The first label
                // contains a hyphen, while the field name No_re_test uses underscores.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusRetestStep_1_0()
            {
                // Id 0 means first test and 1 means retested, and -1 is the placeholder. The
                // fields are assigned during argument evaluation.
                Steps = new Steps<FinalTestStatusRetestStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusRetestStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusRetest"),
                        No_re_test = new FinalTestStatusRetestStep_1_0(      0, "no re-test"),
                        Retested =   new FinalTestStatusRetestStep_1_0(      1, "retested")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusRetestStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_RETEST_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusTcoilCalOkStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusTcoilCalOkStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusTcoilCalOkStep_1_0 UnknownStepValue;

            /// <summary>
            /// Telecoil not calibrated means the magnetic level  has not yet been calibrated and saved in NVM during the final test tuning and the  MAG_Level_Db is not valid.
            /// </summary>
            public static readonly FinalTestStatusTcoilCalOkStep_1_0 Telecoil_not_calibrated;

            /// <summary>
            /// Telecoil input calibrated means the magnetic level  has already been calibrated and saved in NVM (can assume value "1").
            /// </summary>
            public static readonly FinalTestStatusTcoilCalOkStep_1_0 Telecoil_input_calibrated;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusTcoilCalOkStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusTcoilCalOkStep_1_0(int id)
            {
                // Reading Steps forces the static constructor to run, so all values exist before
                // this lookup.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusTcoilCalOkStep_1_0(string name)
            {
                // The lookup matches the labels "telecoil not calibrated" and "telecoil input
                // calibrated".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusTcoilCalOkStep_1_0()
            {
                // Id 0 means not calibrated and 1 means calibrated, and -1 is the placeholder. The
                // fields are set before the table is constructed.
                Steps = new Steps<FinalTestStatusTcoilCalOkStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusTcoilCalOkStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusTcoilCalOk"),
                        Telecoil_not_calibrated =  new FinalTestStatusTcoilCalOkStep_1_0(      0, "telecoil not calibrated"),
                        Telecoil_input_calibrated =new FinalTestStatusTcoilCalOkStep_1_0(      1, "telecoil input calibrated")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusTcoilCalOkStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_TCOIL_CAL_OK_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusTestNotDefaultStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusTestNotDefaultStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusTestNotDefaultStep_1_0 UnknownStepValue;

            /// <summary>
            /// Indicates whether test sequence is default or modified.
            /// </summary>
            public static readonly FinalTestStatusTestNotDefaultStep_1_0 Default_test_done;

            /// <summary>
            /// Indicates whether test sequence is default or modified.
            /// </summary>
            public static readonly FinalTestStatusTestNotDefaultStep_1_0 Not_default_test_seq;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusTestNotDefaultStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusTestNotDefaultStep_1_0(int id)
            {
                // The lookup goes through Steps, which first runs the static constructor.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusTestNotDefaultStep_1_0(string name)
            {
                // The lookup matches the labels "default test done" and "not default test seq".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusTestNotDefaultStep_1_0()
            {
                // Id 0 means the default sequence and 1 means a modified sequence, and -1 is the
                // placeholder. The fields are assigned before the table is built.
                Steps = new Steps<FinalTestStatusTestNotDefaultStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusTestNotDefaultStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusTestNotDefault"),
                        Default_test_done =   new FinalTestStatusTestNotDefaultStep_1_0(      0, "default test done"),
                        Not_default_test_seq= new FinalTestStatusTestNotDefaultStep_1_0(      1, "not default test seq")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusTestNotDefaultStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_TEST_NOT_DEFAULT_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusTestUnfinishedStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusTestUnfinishedStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusTestUnfinishedStep_1_0 UnknownStepValue;

            /// <summary>
            /// TEST_FINISHED bit indicates that the tuning process is complete.  If this bit is false the product code should transition to error.
            /// </summary>
            public static readonly FinalTestStatusTestUnfinishedStep_1_0 Test_finished;

            /// <summary>
            /// TEST_NOT_FINISHED bit indicates that the tuning process is not complete.  If this bit is false the product code should transition to error.
            /// </summary>
            public static readonly FinalTestStatusTestUnfinishedStep_1_0 Test_not_finished;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusTestUnfinishedStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusTestUnfinishedStep_1_0(int id)
            {
                // Reading Steps triggers the static constructor before the lookup by number.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusTestUnfinishedStep_1_0(string name)
            {
                // The lookup matches the labels "test finished" and "test not finished".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusTestUnfinishedStep_1_0()
            {
                // Here 0 means finished and 1 means not finished. This is the opposite polarity of
                // FinalTestStatusDefTestComplete, where 1 is the complete state. Id -1 is the
                // placeholder.
                Steps = new Steps<FinalTestStatusTestUnfinishedStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusTestUnfinishedStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusTestUnfinished"),
                        Test_finished =     new FinalTestStatusTestUnfinishedStep_1_0(      0, "test finished"),
                        Test_not_finished = new FinalTestStatusTestUnfinishedStep_1_0(      1, "test not finished")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusTestUnfinishedStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_TEST_UNFINISHED_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  FinalTestStatusWlCalOkStep_1_0 class

        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FinalTestStatusWlCalOkStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new FinalTestStatusWlCalOkStep_1_0 UnknownStepValue;

            /// <summary>
            /// Wl is not calibrated. means the ambient sound level  has not yet been calibrated and saved in NVM during the final test tuning and the FAS_NoiseLdB is not valid. This status bit can assume a value "0" if the customer try to switch from Sound Preserve to speech Langevel modes.
            /// </summary>
            public static readonly FinalTestStatusWlCalOkStep_1_0 Wl_not_calibrated;

            /// <summary>
            /// Wl is calibrated. means the ambient sound level  has already been calibrated and saved in NVM (can assume value "1").
            /// </summary>
            public static readonly FinalTestStatusWlCalOkStep_1_0 Wl_calibrated;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<FinalTestStatusWlCalOkStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusWlCalOkStep_1_0(int id)
            {
                // The lookup reads Steps, so the static constructor has registered every value
                // before it runs.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator FinalTestStatusWlCalOkStep_1_0(string name)
            {
                // The lookup matches the labels "wl not calibrated" and "wl calibrated".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static FinalTestStatusWlCalOkStep_1_0()
            {
                // Id 0 means not calibrated and 1 means calibrated, and -1 is the placeholder. The
                // fields are set during argument evaluation, before the table exists.
                Steps = new Steps<FinalTestStatusWlCalOkStep_1_0>
                (
                    UnknownStepValue = new FinalTestStatusWlCalOkStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - FinalTestStatusWlCalOk"),
                        Wl_not_calibrated = new FinalTestStatusWlCalOkStep_1_0(      0, "wl not calibrated"),
                        Wl_calibrated = new FinalTestStatusWlCalOkStep_1_0(      1, "wl calibrated")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private FinalTestStatusWlCalOkStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Final_TEST_STATUS_WL_CAL_OK_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  HybCodeVendorStep_1_0 class

        /// <summary>
        /// Specifies the vendor code for the module. Vendors are represented by upper case letters.
        /// </summary>
        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class HybCodeVendorStep_1_0 : Step
        {
            /// <summary>
            /// Place holder for bad values.
            /// </summary>
            public static readonly new HybCodeVendorStep_1_0 UnknownStepValue;

            /// <summary>
            /// Unknown value.  This invalidates the EM return result.
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 Unknown;

            /// <summary>
            /// Vendor AT&amp;S = 0x01
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 A__AT_S;

            /// <summary>
            /// Vendor MPD = 0x02 - Name changed from "B" due to confusion with 8.
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 B__MPD;

            /// <summary>
            /// Vendor Circuit Plus = 0x03
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 C__Circuit_Plus;

            /// <summary>
            /// Vendor Dyconex = 0x04
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 D__Dyconex;

            /// <summary>
            /// Vendor Eurotech = 0x05
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 E__Eurotech;

            /// <summary>
            /// Vendor MFS = 0x06
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 F__MFS;

            /// <summary>
            /// Vendor Gultech = 0x07
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 G__Gultech;

            /// <summary>
            /// Vendor HEI = 0x08 - Name changed from "A" due to confusion with 1.
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 H___HEI;

            /// <summary>
            /// Vendor Hycer = 0x09 - Name changed from "K" due to confusion with "W"
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 J__Hycer;

            /// <summary>
            /// Vendor Cicor = 0x0A - Name changed from "J" due to confusion with "9"
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 K__Cicor;

            /// <summary>
            /// Hybrid Code not set.
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 NotSet;

            /// <summary>
            /// Vendor Meco = 0x0C - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 M__Meco;

            /// <summary>
            /// Vendor Sanmina = 0x0D - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 N__Sanmina;

            /// <summary>
            /// Vendor Oki = 0x0E - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 O__Oki;

            /// <summary>
            /// Vendor Varioprint = 0x0F - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 P__Varioprint;

            /// <summary>
            /// Vendor Optiprint = 0x10 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 Q__Optiprint;

            /// <summary>
            /// Vendor RTI = 0x11 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 R__RTI;

            /// <summary>
            /// Vendor SMI = 0x12 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 S__SMI;

            /// <summary>
            /// Vendor TASK = 0x13 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 T__TASK;

            /// <summary>
            /// Vendor GS = 0x14 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 U__GS;

            /// <summary>
            /// Vendor Valtronic = 0x15 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 V__Valtronic;

            /// <summary>
            /// Vendor Meadville = 0x16 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 W__Meadville;

            /// <summary>
            /// Vendor Global Flex= 0x17          Changes in FAPI2.0D  The following name is new for Fapi2.0C version, did not exist in Fapi. Because ASS name conventions did not allow white spaces in names, N_PRODUCT_VENDOR_STRING values will contain white spaces.
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 X__Global_Flex;

            /// <summary>
            /// Vendor Hybrionic= 0x18 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 Y__Hybrionic;

            /// <summary>
            /// Vendor High Tec = 0x19 - New name
            /// </summary>
            public static readonly HybCodeVendorStep_1_0 Z__High_Tec;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<HybCodeVendorStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator HybCodeVendorStep_1_0(int id)
            {
                // Reading Steps forces the static constructor to run, so all 27 vendor values
                // exist before the lookup by number.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator HybCodeVendorStep_1_0(string name)
            {
                // The lookup matches labels such as "A= AT&S", which include the letter, the
                // equals sign and the vendor name. "H = HEI" has a space before the equals sign,
                // unlike its neighbours, so a caller must pass it exactly as written.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static HybCodeVendorStep_1_0()
            {
                Steps = new Steps<HybCodeVendorStep_1_0>
                (
                    UnknownStepValue = new HybCodeVendorStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - HybCodeVendor"),
                        Unknown =  new HybCodeVendorStep_1_0(      0, "unknown"),
                        A__AT_S=new HybCodeVendorStep_1_0(         1, "A= AT&S"),
                        B__MPD=new HybCodeVendorStep_1_0(         2, "B= MPD"),
                        C__Circuit_Plus=new HybCodeVendorStep_1_0(3, "C= Circuit Plus"),
                        D__Dyconex=new HybCodeVendorStep_1_0(4, "D= Dyconex"),
                        E__Eurotech=new HybCodeVendorStep_1_0(5, "E= Eurotech"),
                        F__MFS=new HybCodeVendorStep_1_0(6, "F= MFS"),
                        G__Gultech=new HybCodeVendorStep_1_0(7, "G= Gultech"),
                        H___HEI=new HybCodeVendorStep_1_0(8, "H = HEI"),
                        J__Hycer=new HybCodeVendorStep_1_0(9, "J= Hycer"),
                        K__Cicor=new HybCodeVendorStep_1_0(10, "K= Cicor"),
                        NotSet = new HybCodeVendorStep_1_0(11, "NotSet"),
                        M__Meco=  new HybCodeVendorStep_1_0(12, "M= Meco"),
                        N__Sanmina=new HybCodeVendorStep_1_0(13, "N= Sanmina"),
                        O__Oki=new HybCodeVendorStep_1_0(14, "O= Oki"),
                        P__Varioprint=new HybCodeVendorStep_1_0(15, "P= Varioprint"),
                        Q__Optiprint=new HybCodeVendorStep_1_0(16, "Q= Optiprint"),
                        R__RTI=new HybCodeVendorStep_1_0(17, "R= RTI"),
                        S__SMI=new HybCodeVendorStep_1_0(18, "S= SMI"),
                        T__TASK=new HybCodeVendorStep_1_0(19, "T= TASK"),
                        U__GS=new HybCodeVendorStep_1_0(20, "U= GS"),
                        V__Valtronic=new HybCodeVendorStep_1_0(21, "V= Valtronic"),
                        W__Meadville=new HybCodeVendorStep_1_0(22, "W= Meadville"),
                        X__Global_Flex=new HybCodeVendorStep_1_0(23, "X= Global Flex"),
                        Y__Hybrionic=new HybCodeVendorStep_1_0(24, "Y= Hybrionic"),
                        Z__High_Tec=new HybCodeVendorStep_1_0(25, "Z= High Tec")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private HybCodeVendorStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Hyb_Code_Vendor_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  SmdFailAudioStep_1_0 class

        /// <summary>
        /// Smd_FAIL_AUDIO_STEP
        /// </summary>
        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailAudioStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new SmdFailAudioStep_1_0 UnknownStepValue;

            /// <summary>
            /// Pass - Represents a pass result of Audio level verification performed after a defect to product  when followed a PILOT produce.
            /// </summary>
            public static readonly SmdFailAudioStep_1_0 Pass;

            /// <summary>
            /// Fail - Represents a fail result of Audio level verification performed after a defect to product  when followed a PILOT produce.
            /// </summary>
            public static readonly SmdFailAudioStep_1_0 Fail;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<SmdFailAudioStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator SmdFailAudioStep_1_0(int id)
            {
                // The lookup reads Steps, which first runs the static constructor.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator SmdFailAudioStep_1_0(string name)
            {
                // The lookup matches the labels "pass" and "fail".
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static SmdFailAudioStep_1_0()
            {
                // Id 0 is pass and 1 is fail, and -1 is the placeholder. The fields are assigned
                // before the table is built.
                Steps = new Steps<SmdFailAudioStep_1_0>
                (
                    UnknownStepValue = new SmdFailAudioStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailAudio"),
                        Pass =   new SmdFailAudioStep_1_0(      0, "pass"),
                        Fail =   new SmdFailAudioStep_1_0(      1, "fail")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private SmdFailAudioStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Smd_FAIL_AUDIO_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  SmdFailCalibStep_1_0 class

        /// <summary>
        /// Smd_FAIL_CALIB_STEP
        /// </summary>
        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SmdFailCalibStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new SmdFailCalibStep_1_0 UnknownStepValue;

            /// <summary>
            /// Pass - Represents a pass result of internal circuitry and the ability of microphone calibration performed after a defect to product  when followed a PILOT produce.
            /// </summary>
            public static readonly SmdFailCalibStep_1_0 Pass;

            /// <summary>
            /// Fail - Represents a fail result of internal circuitry and the ability of microphone calibration performed after a defect to product  when followed a PILOT produce.
            /// </summary>
            public static readonly SmdFailCalibStep_1_0 Fail;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<SmdFailCalibStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator SmdFailCalibStep_1_0(int id)
            {
                // Reading Steps triggers the static constructor before the lookup by number.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator SmdFailCalibStep_1_0(string name)
            {
                // The lookup matches the labels "pass" and "fail", not the field names.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion

            #region Construction

            /// <summary>
            /// Constructor
            /// </summary>
            static SmdFailCalibStep_1_0()
            {
                // Id 0 is pass and 1 is fail, and -1 is the placeholder. Each field is set during
                // argument evaluation, before the table is constructed.
                Steps = new Steps<SmdFailCalibStep_1_0>
                (
                    UnknownStepValue = new SmdFailCalibStep_1_0(-1, "UnknownStepValue - QaParameters 1.0 - SmdFailCalib"),
                        Pass =   new SmdFailCalibStep_1_0(      0, "pass"),
                        Fail =   new SmdFailCalibStep_1_0(      1, "fail")
                );
            }

            /// <summary>
            /// Private constructor for all enum values.
            /// </summary>
            /// <param name="id">
            /// Numeric ID of the enum representing the product.
            /// </param>
            /// <param name="name">
            /// String representation of the value.
            /// </param>
            private SmdFailCalibStep_1_0(int id, string name) : base(id, name){}

            #endregion Construction
        }

        #endregion Smd_FAIL_CALIB_Step_1_0 class
    }
}

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
        #region  SmdFailCurrentStep_1_0 class

        /// <summary>
        /// Smd_FAIL_CURRENT_STEP
        /// </summary>
        /// <remarks>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </remarks>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class SmdFailCurrentStep_1_0 : Step
        {
            /// <summary>
            ///This step is a place holder value for invalid DWord values.  This value will be returned in the case where a DWord type is requested to convert to an EmStep type
            /// and the DWord value does not correspond to any defined EmStep.
            /// </summary>
            public static readonly new SmdFailCurrentStep_1_0 UnknownStepValue;

            /// <summary>
            /// Pass - Represents a pass result of a defect to product of current consumption after was performed a PILOT produce.
            /// </summary>
            public static readonly SmdFailCurrentStep_1_0 Pass;

            /// <summary>
            /// Fail - Represents a fail result of a defect to product of current consumption after was performed a  PILOT produce.
            /// </summary>
            public static readonly SmdFailCurrentStep_1_0 Fail;

            #region Steps

            /// <summary>
            /// Provides access to all step values.
            /// </summary>
            public new static readonly Steps<SmdFailCurrentStep_1_0> Steps;

            #endregion Steps

            #region Type Conversion

            /// <summary>
            /// Casts an integer to a step value
            /// </summary>
            /// <param name="id">step dword value</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator SmdFailCurrentStep_1_0(int id)
            {
                // This class is partial, so the values it returns come from whichever part
                // initialises Steps.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Casts a string to a step value.
            /// </summary>
            /// <param name="name">String value of the step representation</param>
            /// <returns>Corresponding step value</returns>
            public static explicit operator SmdFailCurrentStep_1_0(string name)
            {
                // The lookup matches against the labels registered in Steps, not against the field
                // names Pass and Fail.
                return Steps.GetStepByName(name);
            }

            #endregion Type Conversion
        }

        #endregion Smd_FAIL_CURRENT_Step_1_0 class
    }
}
