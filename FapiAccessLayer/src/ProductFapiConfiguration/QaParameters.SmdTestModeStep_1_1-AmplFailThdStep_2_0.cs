/*
 * Defines closed sets of named step values for QA parameters, with one nested sealed type per
 * parameter: the 1.1 SmdTest types and the 2.0 AmplFail types. Each type can only be instantiated
 * inside itself. Its static Steps registry is built from one value with id -1 plus an array of the
 * valid values, and creating those values also fills the public static readonly fields through
 * assignment expressions. Callers get a value from those fields or by an explicit cast from an int
 * id or a string name, and both casts only delegate to the type's Steps lookup. The value fields
 * are written only inside the Steps initializer, so all of them are set in the same pass when the
 * type's static fields are first initialized.
 */
using System;
using System.IO.Compression;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
    	/// <summary>
    	/// Parameter with five listed values, ids 0 to 4. The Obsolete attribute makes each
    	/// reference to this type report the attached message as a warning, and the same attribute
    	/// sits on every 1.1 type in this group.
    	/// </summary>
    	[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestModeStep_1_1 : Step
		{
			/// <summary>
			/// Private, so no code outside this type can create values. The set is fixed to the
			/// instances built in the Steps initializer below, and callers only ever obtain those
			/// shared instances.
			/// </summary>
			private SmdTestModeStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Explicit cast from a numeric id, for example (SmdTestModeStep_1_1)2. Nothing is
			/// checked here: the id goes straight to Steps.GetStepByID, so the result for an id
			/// outside -1 to 4 is decided by Steps.
			/// </summary>
			public static explicit operator SmdTestModeStep_1_1(int id)
			{
				return SmdTestModeStep_1_1.Steps.GetStepByID(id);
			}
		
						
			/// <summary>
			/// Explicit cast from text, passed unchanged to Steps.GetStepByName. The names
			/// registered below are the strings given to the constructor, such as "CAL OFF" with a
			/// space. They differ from field names like CAL_OFF.
			/// </summary>
			public static explicit operator SmdTestModeStep_1_1(string name)
			{
				return SmdTestModeStep_1_1.Steps.GetStepByName(name);
			}
			
		
			/// <summary>
			/// Declared without an initializer, so it stays null until the Steps initializer runs.
			/// It is assigned there with id -1, below every listed id, and goes to Steps apart from
			/// the array of listed values.
			/// </summary>
			public static readonly SmdTestModeStep_1_1 UnknownStepValue;
			/// <summary>
			/// Id 0 with the name "unknown". This is an ordinary listed value, distinct from
			/// UnknownStepValue, which has id -1 and a longer name.
			/// </summary>
			public static readonly SmdTestModeStep_1_1 Unknown;
			public static readonly SmdTestModeStep_1_1 CAL_OFF;
			public static readonly SmdTestModeStep_1_1 CAL_ON;
			public static readonly SmdTestModeStep_1_1 TRIM_ON;
			/// <summary>
			/// Highest id in this type, 4. Its name text is "Not defined yet", with spaces, as the
			/// name-based cast sees it.
			/// </summary>
			public static readonly SmdTestModeStep_1_1 Not_defined_yet;

			/// <summary>
			/// Static initializers run in declaration order, and the fields above have none, so
			/// this initializer is where every value field gets its instance. Arguments are
			/// evaluated left to right: UnknownStepValue is created first, then the array entries
			/// in id order 0 to 4. A new value needs both a new field and an assignment inside this
			/// array, or the field stays null.
			/// </summary>
			public static readonly Steps<SmdTestModeStep_1_1> Steps = new Steps<SmdTestModeStep_1_1>(
				UnknownStepValue = new SmdTestModeStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestMode"),
				new SmdTestModeStep_1_1[]{
					Unknown = new SmdTestModeStep_1_1(0, "unknown"),
					CAL_OFF = new SmdTestModeStep_1_1(1, "CAL OFF"),
					CAL_ON = new SmdTestModeStep_1_1(2, "CAL ON"),
					TRIM_ON = new SmdTestModeStep_1_1(3, "TRIM ON"),
					Not_defined_yet = new SmdTestModeStep_1_1(4, "Not defined yet")
				}
			);
		}
		/// <summary>
		/// Two-value parameter with ids 0 and 1. It follows the same pattern as
		/// SmdTestModeStep_1_1: a private constructor, two explicit casts that delegate to Steps,
		/// and value fields that are filled only by the Steps initializer.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusDefTestCompleteStep_1_1 : Step
		{
			private SmdTestStatusDefTestCompleteStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Example: (SmdTestStatusDefTestCompleteStep_1_1)1 asks Steps for id 1, which the
			/// initializer below registered as Complete_test_done with the name "complete test
			/// done".
			/// </summary>
			public static explicit operator SmdTestStatusDefTestCompleteStep_1_1(int id)
			{
				return SmdTestStatusDefTestCompleteStep_1_1.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator SmdTestStatusDefTestCompleteStep_1_1(string name)
			{
				return SmdTestStatusDefTestCompleteStep_1_1.Steps.GetStepByName(name);
			}
			
		
			/// <summary>
			/// Null until the Steps initializer below assigns it. Its id is -1, like the
			/// UnknownStepValue of every type in this group.
			/// </summary>
			public static readonly SmdTestStatusDefTestCompleteStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusDefTestCompleteStep_1_1 Modified_test_sequence;
			public static readonly SmdTestStatusDefTestCompleteStep_1_1 Complete_test_done;

			/// <summary>
			/// The -1 value's name text carries the version and the parameter, "QaParameters 1.1 -
			/// SmdTestStatusDefTestComplete". Each type's -1 value therefore has its own distinct
			/// text, even though all of them share the id -1.
			/// </summary>
			public static readonly Steps<SmdTestStatusDefTestCompleteStep_1_1> Steps = new Steps<SmdTestStatusDefTestCompleteStep_1_1>(
				UnknownStepValue = new SmdTestStatusDefTestCompleteStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusDefTestComplete"),
				new SmdTestStatusDefTestCompleteStep_1_1[]{
					Modified_test_sequence = new SmdTestStatusDefTestCompleteStep_1_1(0, "modified test sequence"),
					Complete_test_done = new SmdTestStatusDefTestCompleteStep_1_1(1, "complete test done")
				}
			);
		}
		/// <summary>
		/// Two-value 1.1 parameter. Id 0 is Test_sequence_modified and id 1 is Complete_test_pass,
		/// so the modified case comes first, as in SmdTestStatusDefTestCompleteStep_1_1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusDefTestPassStep_1_1 : Step
		{
			private SmdTestStatusDefTestPassStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Delegates to this type's own Steps, not to any other type's registry. The same id,
			/// such as 0, can therefore resolve to different values in different types.
			/// </summary>
			public static explicit operator SmdTestStatusDefTestPassStep_1_1(int id)
			{
				return SmdTestStatusDefTestPassStep_1_1.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator SmdTestStatusDefTestPassStep_1_1(string name)
			{
				return SmdTestStatusDefTestPassStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusDefTestPassStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusDefTestPassStep_1_1 Test_sequence_modified;
			public static readonly SmdTestStatusDefTestPassStep_1_1 Complete_test_pass;

			/// <summary>
			/// Ids are given explicitly in each constructor call, not taken from array positions.
			/// Here the array order and the id order are the same: 0, then 1.
			/// </summary>
			public static readonly Steps<SmdTestStatusDefTestPassStep_1_1> Steps = new Steps<SmdTestStatusDefTestPassStep_1_1>(
				UnknownStepValue = new SmdTestStatusDefTestPassStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusDefTestPass"),
				new SmdTestStatusDefTestPassStep_1_1[]{
					Test_sequence_modified = new SmdTestStatusDefTestPassStep_1_1(0, "test sequence modified"),
					Complete_test_pass = new SmdTestStatusDefTestPassStep_1_1(1, "complete test pass")
				}
			);
		}
		/// <summary>
		/// Two-value 1.1 parameter: Not_re_trimmed is id 0 and Re_trimmed is id 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusIcRetrimmedStep_1_1 : Step
		{
			private SmdTestStatusIcRetrimmedStep_1_1(int id, string name) : base(id, name) { }
		
						
			public static explicit operator SmdTestStatusIcRetrimmedStep_1_1(int id)
			{
				return SmdTestStatusIcRetrimmedStep_1_1.Steps.GetStepByID(id);
			}
		
						
			/// <summary>
			/// The registered names use hyphens, "not re-trimmed" and "re-trimmed", and those
			/// strings are what this cast hands to GetStepByName.
			/// </summary>
			public static explicit operator SmdTestStatusIcRetrimmedStep_1_1(string name)
			{
				return SmdTestStatusIcRetrimmedStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusIcRetrimmedStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusIcRetrimmedStep_1_1 Not_re_trimmed;
			public static readonly SmdTestStatusIcRetrimmedStep_1_1 Re_trimmed;

			/// <summary>
			/// The field assignments inside the constructor arguments are the only writes to
			/// Not_re_trimmed and Re_trimmed. Reading them before this type's static initialization
			/// has run is not possible from outside the type.
			/// </summary>
			public static readonly Steps<SmdTestStatusIcRetrimmedStep_1_1> Steps = new Steps<SmdTestStatusIcRetrimmedStep_1_1>(
				UnknownStepValue = new SmdTestStatusIcRetrimmedStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusIcRetrimmed"),
				new SmdTestStatusIcRetrimmedStep_1_1[]{
					Not_re_trimmed = new SmdTestStatusIcRetrimmedStep_1_1(0, "not re-trimmed"),
					Re_trimmed = new SmdTestStatusIcRetrimmedStep_1_1(1, "re-trimmed")
				}
			);
		}
		/// <summary>
		/// Two-value 1.1 parameter. Unlike most of the pass/fail pairs in this file, the failing
		/// case, Last_test_failed, takes id 0 and Last_test_pass takes id 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusLastTestPassStep_1_1 : Step
		{
			private SmdTestStatusLastTestPassStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// For example, casting 0 asks Steps for the entry registered as Last_test_failed, and
			/// casting 1 asks for Last_test_pass.
			/// </summary>
			public static explicit operator SmdTestStatusLastTestPassStep_1_1(int id)
			{
				return SmdTestStatusLastTestPassStep_1_1.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator SmdTestStatusLastTestPassStep_1_1(string name)
			{
				return SmdTestStatusLastTestPassStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusLastTestPassStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusLastTestPassStep_1_1 Last_test_failed;
			public static readonly SmdTestStatusLastTestPassStep_1_1 Last_test_pass;

			/// <summary>
			/// UnknownStepValue is built as the first argument, before the array, so its
			/// construction precedes the two listed values.
			/// </summary>
			public static readonly Steps<SmdTestStatusLastTestPassStep_1_1> Steps = new Steps<SmdTestStatusLastTestPassStep_1_1>(
				UnknownStepValue = new SmdTestStatusLastTestPassStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusLastTestPass"),
				new SmdTestStatusLastTestPassStep_1_1[]{
					Last_test_failed = new SmdTestStatusLastTestPassStep_1_1(0, "last test failed"),
					Last_test_pass = new SmdTestStatusLastTestPassStep_1_1(1, "last test pass")
				}
			);
		}
		/// <summary>
		/// Two-value 1.1 parameter: Mau_not_calibrated is id 0 and Mau_calibrated is id 1. The
		/// names keep "mau" in lower case as written here.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusMauCalOkStep_1_1 : Step
		{
			private SmdTestStatusMauCalOkStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Same delegation as the other id casts. A value obtained by casting 1 and the
			/// Mau_calibrated field are meant to be read from the same registry built below.
			/// </summary>
			public static explicit operator SmdTestStatusMauCalOkStep_1_1(int id)
			{
				return SmdTestStatusMauCalOkStep_1_1.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator SmdTestStatusMauCalOkStep_1_1(string name)
			{
				return SmdTestStatusMauCalOkStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusMauCalOkStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusMauCalOkStep_1_1 Mau_not_calibrated;
			public static readonly SmdTestStatusMauCalOkStep_1_1 Mau_calibrated;

			/// <summary>
			/// Built with the same Steps constructor shape as every other type here: the -1 value
			/// first, then an array of the listed values.
			/// </summary>
			public static readonly Steps<SmdTestStatusMauCalOkStep_1_1> Steps = new Steps<SmdTestStatusMauCalOkStep_1_1>(
				UnknownStepValue = new SmdTestStatusMauCalOkStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusMauCalOk"),
				new SmdTestStatusMauCalOkStep_1_1[]{
					Mau_not_calibrated = new SmdTestStatusMauCalOkStep_1_1(0, "mau not calibrated"),
					Mau_calibrated = new SmdTestStatusMauCalOkStep_1_1(1, "mau calibrated")
				}
			);
		}
		/// <summary>
		/// Two-value 1.1 parameter: No_re_test is id 0 and Re_tested is id 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusRetestStep_1_1 : Step
		{
			private SmdTestStatusRetestStep_1_1(int id, string name) : base(id, name) { }
		
						
			public static explicit operator SmdTestStatusRetestStep_1_1(int id)
			{
				return SmdTestStatusRetestStep_1_1.Steps.GetStepByID(id);
			}
		
						
			/// <summary>
			/// The name strings here are "no re-test" and "re-tested". A cast with a field-style
			/// string such as "No_re_test" does not match the text given to the constructor.
			/// </summary>
			public static explicit operator SmdTestStatusRetestStep_1_1(string name)
			{
				return SmdTestStatusRetestStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusRetestStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusRetestStep_1_1 No_re_test;
			public static readonly SmdTestStatusRetestStep_1_1 Re_tested;

			/// <summary>
			/// The -1 entry's text ends in "SmdTestStatusRetest", which matches this type's name
			/// without the Step_1_1 suffix.
			/// </summary>
			public static readonly Steps<SmdTestStatusRetestStep_1_1> Steps = new Steps<SmdTestStatusRetestStep_1_1>(
				UnknownStepValue = new SmdTestStatusRetestStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusRetest"),
				new SmdTestStatusRetestStep_1_1[]{
					No_re_test = new SmdTestStatusRetestStep_1_1(0, "no re-test"),
					Re_tested = new SmdTestStatusRetestStep_1_1(1, "re-tested")
				}
			);
		}
		/// <summary>
		/// Two-value 1.1 parameter: Default_test is id 0 and Not_default_test is id 1, so the
		/// negated case has the higher id.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusTestNotDefaultStep_1_1 : Step
		{
			private SmdTestStatusTestNotDefaultStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Delegates to Steps.GetStepByID. The id cast adds no range check of its own, and
			/// valid listed ids here are 0 and 1.
			/// </summary>
			public static explicit operator SmdTestStatusTestNotDefaultStep_1_1(int id)
			{
				return SmdTestStatusTestNotDefaultStep_1_1.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator SmdTestStatusTestNotDefaultStep_1_1(string name)
			{
				return SmdTestStatusTestNotDefaultStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusTestNotDefaultStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusTestNotDefaultStep_1_1 Default_test;
			public static readonly SmdTestStatusTestNotDefaultStep_1_1 Not_default_test;

			/// <summary>
			/// Registers Default_test and Not_default_test and assigns their fields in the same
			/// expression. Moving a field assignment out of this initializer would leave the field
			/// null while the registry still holds an instance.
			/// </summary>
			public static readonly Steps<SmdTestStatusTestNotDefaultStep_1_1> Steps = new Steps<SmdTestStatusTestNotDefaultStep_1_1>(
				UnknownStepValue = new SmdTestStatusTestNotDefaultStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusTestNotDefault"),
				new SmdTestStatusTestNotDefaultStep_1_1[]{
					Default_test = new SmdTestStatusTestNotDefaultStep_1_1(0, "default test"),
					Not_default_test = new SmdTestStatusTestNotDefaultStep_1_1(1, "not default test")
				}
			);
		}
		/// <summary>
		/// Last 1.1 type in this group: Test_finished is id 0 and Test_not_finished is id 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdTestStatusTestUnfinishedStep_1_1 : Step
		{
			private SmdTestStatusTestUnfinishedStep_1_1(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Example: (SmdTestStatusTestUnfinishedStep_1_1)1 asks Steps for id 1, registered
			/// below as Test_not_finished.
			/// </summary>
			public static explicit operator SmdTestStatusTestUnfinishedStep_1_1(int id)
			{
				return SmdTestStatusTestUnfinishedStep_1_1.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator SmdTestStatusTestUnfinishedStep_1_1(string name)
			{
				return SmdTestStatusTestUnfinishedStep_1_1.Steps.GetStepByName(name);
			}
			
		
			public static readonly SmdTestStatusTestUnfinishedStep_1_1 UnknownStepValue;
			public static readonly SmdTestStatusTestUnfinishedStep_1_1 Test_finished;
			public static readonly SmdTestStatusTestUnfinishedStep_1_1 Test_not_finished;

			/// <summary>
			/// The -1 value's text ends in "SmdTestStatusTestUnfinished", the parameter name
			/// carried in all of this type's identifiers.
			/// </summary>
			public static readonly Steps<SmdTestStatusTestUnfinishedStep_1_1> Steps = new Steps<SmdTestStatusTestUnfinishedStep_1_1>(
				UnknownStepValue = new SmdTestStatusTestUnfinishedStep_1_1(-1, "UnknownStepValue - QaParameters 1.1 - SmdTestStatusTestUnfinished"),
				new SmdTestStatusTestUnfinishedStep_1_1[]{
					Test_finished = new SmdTestStatusTestUnfinishedStep_1_1(0, "test finished"),
					Test_not_finished = new SmdTestStatusTestUnfinishedStep_1_1(1, "test not finished")
				}
			);
		}
		/// <summary>
		/// First of the 2.0 types, which carry no Obsolete attribute. Each 2.0 type that has a
		/// Steps initializer in this group lists exactly two values: Pass with id 0 and Fail with
		/// id 1.
		/// </summary>
		public sealed class AmplFailAudioStep_2_0 : Step
		{
			private AmplFailAudioStep_2_0(int id, string name) : base(id, name) { }
		
						
			/// <summary>
			/// Explicit cast from an id. For this type, 0 and 1 are the listed ids and -1 is the id
			/// of UnknownStepValue.
			/// </summary>
			public static explicit operator AmplFailAudioStep_2_0(int id)
			{
				return AmplFailAudioStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailAudioStep_2_0(string name)
			{
				return AmplFailAudioStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailAudioStep_2_0 UnknownStepValue;
			public static readonly AmplFailAudioStep_2_0 Pass;
			public static readonly AmplFailAudioStep_2_0 Fail;

			/// <summary>
			/// Pass is id 0 and Fail is id 1, so (AmplFailAudioStep_2_0)0 and
			/// (AmplFailAudioStep_2_0)"pass" both request the Pass entry. The lower-case names
			/// given here, not the field names, are the text the registry holds.
			/// </summary>
			public static readonly Steps<AmplFailAudioStep_2_0> Steps = new Steps<AmplFailAudioStep_2_0>(
				UnknownStepValue = new AmplFailAudioStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailAudio"),
				new AmplFailAudioStep_2_0[]{
					Pass = new AmplFailAudioStep_2_0(0, "pass"),
					Fail = new AmplFailAudioStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Same two-value Pass/Fail layout as AmplFailAudioStep_2_0. The -1 value's text names
		/// AmplFailCalib and version 2.0.
		/// </summary>
		public sealed class AmplFailCalibStep_2_0 : Step
		{
			private AmplFailCalibStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailCalibStep_2_0(int id)
			{
				return AmplFailCalibStep_2_0.Steps.GetStepByID(id);
			}
		
						
			/// <summary>
			/// The registered names are the lower-case strings "pass" and "fail" passed to the
			/// constructor, not the field names Pass and Fail.
			/// </summary>
			public static explicit operator AmplFailCalibStep_2_0(string name)
			{
				return AmplFailCalibStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailCalibStep_2_0 UnknownStepValue;
			public static readonly AmplFailCalibStep_2_0 Pass;
			public static readonly AmplFailCalibStep_2_0 Fail;

			public static readonly Steps<AmplFailCalibStep_2_0> Steps = new Steps<AmplFailCalibStep_2_0>(
				UnknownStepValue = new AmplFailCalibStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailCalib"),
				new AmplFailCalibStep_2_0[]{
					Pass = new AmplFailCalibStep_2_0(0, "pass"),
					Fail = new AmplFailCalibStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter, Pass id 0 and Fail id 1. The casts below delegate to this type's
		/// own Steps.
		/// </summary>
		public sealed class AmplFailCurrentStep_2_0 : Step
		{
			private AmplFailCurrentStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailCurrentStep_2_0(int id)
			{
				return AmplFailCurrentStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailCurrentStep_2_0(string name)
			{
				return AmplFailCurrentStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailCurrentStep_2_0 UnknownStepValue;
			public static readonly AmplFailCurrentStep_2_0 Pass;
			public static readonly AmplFailCurrentStep_2_0 Fail;

			/// <summary>
			/// The fields Pass and Fail share names with those of the other 2.0 types but are
			/// separate static fields. Each is assigned only by this type's initializer.
			/// </summary>
			public static readonly Steps<AmplFailCurrentStep_2_0> Steps = new Steps<AmplFailCurrentStep_2_0>(
				UnknownStepValue = new AmplFailCurrentStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailCurrent"),
				new AmplFailCurrentStep_2_0[]{
					Pass = new AmplFailCurrentStep_2_0(0, "pass"),
					Fail = new AmplFailCurrentStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailGmr.
		/// </summary>
		public sealed class AmplFailGmrStep_2_0 : Step
		{
			private AmplFailGmrStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailGmrStep_2_0(int id)
			{
				return AmplFailGmrStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailGmrStep_2_0(string name)
			{
				return AmplFailGmrStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailGmrStep_2_0 UnknownStepValue;
			public static readonly AmplFailGmrStep_2_0 Pass;
			public static readonly AmplFailGmrStep_2_0 Fail;

			public static readonly Steps<AmplFailGmrStep_2_0> Steps = new Steps<AmplFailGmrStep_2_0>(
				UnknownStepValue = new AmplFailGmrStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailGmr"),
				new AmplFailGmrStep_2_0[]{
					Pass = new AmplFailGmrStep_2_0(0, "pass"),
					Fail = new AmplFailGmrStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailMic.
		/// </summary>
		public sealed class AmplFailMicStep_2_0 : Step
		{
			private AmplFailMicStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailMicStep_2_0(int id)
			{
				return AmplFailMicStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailMicStep_2_0(string name)
			{
				return AmplFailMicStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailMicStep_2_0 UnknownStepValue;
			public static readonly AmplFailMicStep_2_0 Pass;
			public static readonly AmplFailMicStep_2_0 Fail;

			/// <summary>
			/// UnknownStepValue is created first, then Pass and Fail in that order, all in one
			/// static initializer.
			/// </summary>
			public static readonly Steps<AmplFailMicStep_2_0> Steps = new Steps<AmplFailMicStep_2_0>(
				UnknownStepValue = new AmplFailMicStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailMic"),
				new AmplFailMicStep_2_0[]{
					Pass = new AmplFailMicStep_2_0(0, "pass"),
					Fail = new AmplFailMicStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1, kept apart from AmplFailMicStep_2_0. Its -1 text
		/// names AmplFailMic3.
		/// </summary>
		public sealed class AmplFailMic3Step_2_0 : Step
		{
			private AmplFailMic3Step_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailMic3Step_2_0(int id)
			{
				return AmplFailMic3Step_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailMic3Step_2_0(string name)
			{
				return AmplFailMic3Step_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailMic3Step_2_0 UnknownStepValue;
			public static readonly AmplFailMic3Step_2_0 Pass;
			public static readonly AmplFailMic3Step_2_0 Fail;

			public static readonly Steps<AmplFailMic3Step_2_0> Steps = new Steps<AmplFailMic3Step_2_0>(
				UnknownStepValue = new AmplFailMic3Step_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailMic3"),
				new AmplFailMic3Step_2_0[]{
					Pass = new AmplFailMic3Step_2_0(0, "pass"),
					Fail = new AmplFailMic3Step_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailMicdir.
		/// </summary>
		public sealed class AmplFailMicdirStep_2_0 : Step
		{
			private AmplFailMicdirStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailMicdirStep_2_0(int id)
			{
				return AmplFailMicdirStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailMicdirStep_2_0(string name)
			{
				return AmplFailMicdirStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailMicdirStep_2_0 UnknownStepValue;
			public static readonly AmplFailMicdirStep_2_0 Pass;
			public static readonly AmplFailMicdirStep_2_0 Fail;

			public static readonly Steps<AmplFailMicdirStep_2_0> Steps = new Steps<AmplFailMicdirStep_2_0>(
				UnknownStepValue = new AmplFailMicdirStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailMicdir"),
				new AmplFailMicdirStep_2_0[]{
					Pass = new AmplFailMicdirStep_2_0(0, "pass"),
					Fail = new AmplFailMicdirStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailNoise.
		/// </summary>
		public sealed class AmplFailNoiseStep_2_0 : Step
		{
			private AmplFailNoiseStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailNoiseStep_2_0(int id)
			{
				return AmplFailNoiseStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailNoiseStep_2_0(string name)
			{
				return AmplFailNoiseStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailNoiseStep_2_0 UnknownStepValue;
			public static readonly AmplFailNoiseStep_2_0 Pass;
			public static readonly AmplFailNoiseStep_2_0 Fail;

			public static readonly Steps<AmplFailNoiseStep_2_0> Steps = new Steps<AmplFailNoiseStep_2_0>(
				UnknownStepValue = new AmplFailNoiseStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailNoise"),
				new AmplFailNoiseStep_2_0[]{
					Pass = new AmplFailNoiseStep_2_0(0, "pass"),
					Fail = new AmplFailNoiseStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailOther.
		/// </summary>
		public sealed class AmplFailOtherStep_2_0 : Step
		{
			private AmplFailOtherStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailOtherStep_2_0(int id)
			{
				return AmplFailOtherStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailOtherStep_2_0(string name)
			{
				return AmplFailOtherStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailOtherStep_2_0 UnknownStepValue;
			public static readonly AmplFailOtherStep_2_0 Pass;
			public static readonly AmplFailOtherStep_2_0 Fail;

			public static readonly Steps<AmplFailOtherStep_2_0> Steps = new Steps<AmplFailOtherStep_2_0>(
				UnknownStepValue = new AmplFailOtherStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailOther"),
				new AmplFailOtherStep_2_0[]{
					Pass = new AmplFailOtherStep_2_0(0, "pass"),
					Fail = new AmplFailOtherStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailPb.
		/// </summary>
		public sealed class AmplFailPbStep_2_0 : Step
		{
			private AmplFailPbStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailPbStep_2_0(int id)
			{
				return AmplFailPbStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailPbStep_2_0(string name)
			{
				return AmplFailPbStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailPbStep_2_0 UnknownStepValue;
			public static readonly AmplFailPbStep_2_0 Pass;
			public static readonly AmplFailPbStep_2_0 Fail;

			public static readonly Steps<AmplFailPbStep_2_0> Steps = new Steps<AmplFailPbStep_2_0>(
				UnknownStepValue = new AmplFailPbStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailPb"),
				new AmplFailPbStep_2_0[]{
					Pass = new AmplFailPbStep_2_0(0, "pass"),
					Fail = new AmplFailPbStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailRec3.
		/// </summary>
		public sealed class AmplFailRec3Step_2_0 : Step
		{
			private AmplFailRec3Step_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailRec3Step_2_0(int id)
			{
				return AmplFailRec3Step_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailRec3Step_2_0(string name)
			{
				return AmplFailRec3Step_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailRec3Step_2_0 UnknownStepValue;
			public static readonly AmplFailRec3Step_2_0 Pass;
			public static readonly AmplFailRec3Step_2_0 Fail;

			public static readonly Steps<AmplFailRec3Step_2_0> Steps = new Steps<AmplFailRec3Step_2_0>(
				UnknownStepValue = new AmplFailRec3Step_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailRec3"),
				new AmplFailRec3Step_2_0[]{
					Pass = new AmplFailRec3Step_2_0(0, "pass"),
					Fail = new AmplFailRec3Step_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1. The -1 value's text names AmplFailTc.
		/// </summary>
		public sealed class AmplFailTcStep_2_0 : Step
		{
			private AmplFailTcStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailTcStep_2_0(int id)
			{
				return AmplFailTcStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailTcStep_2_0(string name)
			{
				return AmplFailTcStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailTcStep_2_0 UnknownStepValue;
			public static readonly AmplFailTcStep_2_0 Pass;
			public static readonly AmplFailTcStep_2_0 Fail;

			public static readonly Steps<AmplFailTcStep_2_0> Steps = new Steps<AmplFailTcStep_2_0>(
				UnknownStepValue = new AmplFailTcStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailTc"),
				new AmplFailTcStep_2_0[]{
					Pass = new AmplFailTcStep_2_0(0, "pass"),
					Fail = new AmplFailTcStep_2_0(1, "fail")
			});
		}
		/// <summary>
		/// Pass/Fail parameter with ids 0 and 1, separate from AmplFailTcStep_2_0. Its -1 text
		/// names AmplFailTcoil.
		/// </summary>
		public sealed class AmplFailTcoilStep_2_0 : Step
		{
			private AmplFailTcoilStep_2_0(int id, string name) : base(id, name) { }
		
						
			public static explicit operator AmplFailTcoilStep_2_0(int id)
			{
				return AmplFailTcoilStep_2_0.Steps.GetStepByID(id);
			}
		
						
			public static explicit operator AmplFailTcoilStep_2_0(string name)
			{
				return AmplFailTcoilStep_2_0.Steps.GetStepByName(name);
			}
			
		
			public static readonly AmplFailTcoilStep_2_0 UnknownStepValue;
			public static readonly AmplFailTcoilStep_2_0 Pass;
			public static readonly AmplFailTcoilStep_2_0 Fail;

			public static readonly Steps<AmplFailTcoilStep_2_0> Steps = new Steps<AmplFailTcoilStep_2_0>(
				UnknownStepValue = new AmplFailTcoilStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailTcoil"),
				new AmplFailTcoilStep_2_0[]{
					Pass = new AmplFailTcoilStep_2_0(0, "pass"),
					Fail = new AmplFailTcoilStep_2_0(1, "fail")
			});
		}
		public sealed partial class AmplFailThdStep_2_0 : Step
		{
			/// <summary>
			/// This partial declaration has no constructor, and Steps has no initializer here.
			/// Nothing in it creates values or sets Pass, Fail or UnknownStepValue.
			/// </summary>
			public static explicit operator AmplFailThdStep_2_0(int id)
			{
				return AmplFailThdStep_2_0.Steps.GetStepByID(id);
			}
		
						
			/// <summary>
			/// Like the id cast, this reads Steps, so Steps must already hold a registry when
			/// either cast is used. With Steps null, the call throws NullReferenceException.
			/// </summary>
			public static explicit operator AmplFailThdStep_2_0(string name)
			{
				return AmplFailThdStep_2_0.Steps.GetStepByName(name);
			}
			
		
			/// <summary>
			/// Static readonly fields can be assigned only in a static initializer or static
			/// constructor of this type. These stay null unless such code assigns them.
			/// </summary>
			public static readonly AmplFailThdStep_2_0 UnknownStepValue;
			public static readonly AmplFailThdStep_2_0 Pass;
			public static readonly AmplFailThdStep_2_0 Fail;

			/// <summary>
			/// Declared with no initializer. As a static readonly field, it too can only be set
			/// during this type's static initialization, and both casts above depend on it.
			/// </summary>
			public static readonly Steps<AmplFailThdStep_2_0> Steps;
		}
    }
}
