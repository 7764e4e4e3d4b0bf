#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class QaParameters
	{
		public sealed partial class AmplFailThdStep_2_0 : Step
		{
			/// <summary>
			/// The constructor is private, so the only AmplFailThdStep_2_0 instances are the ones
			/// the static constructor creates. Callers get values only through the static members
			/// or the Steps lookups.
			/// </summary>
			private AmplFailThdStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			/// <summary>
			/// The static constructor runs once, before the type is first used. It assigns the
			/// three values before building Steps because the array passed to Steps reads Pass and
			/// Fail at that moment. If Steps were built first, the array would hold nulls.
			/// </summary>
			static AmplFailThdStep_2_0()
			{
				// The id -1 is outside the 0-based range of the listed values, so it cannot be
				// confused with a real reading.
				UnknownStepValue = new AmplFailThdStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailThd");
				Pass = new AmplFailThdStep_2_0(0, "pass");
				Fail = new AmplFailThdStep_2_0(1, "fail");

				// UnknownStepValue goes to the Steps table as its own argument, apart from the
				// array of defined values. The table therefore lists Pass (0) and Fail (1) as the
				// values it defines.
				Steps = new Steps<AmplFailThdStep_2_0>(UnknownStepValue, new AmplFailThdStep_2_0[] { Pass, Fail });
			}
		}

		/// <summary>
		/// Two-valued pass/fail set. Its values are created by static field initializers rather
		/// than a static constructor. Every class below follows this same layout unless its comment
		/// says otherwise.
		/// </summary>
		public sealed class AmplFailVcStep_2_0 : Step
		{
			/// <summary>
			/// Private, so the four static fields below are the only instances that will ever
			/// exist. Because there is one instance per value, callers can compare values by
			/// reference.
			/// </summary>
			private AmplFailVcStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			/// <summary>
			/// UnknownStepValue is built with id -1 and a name that contains the class tag. That
			/// keeps it apart from every listed value, whose ids start at 0.
			/// </summary>
			public static readonly AmplFailVcStep_2_0 UnknownStepValue = new AmplFailVcStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailVc");
			public static readonly AmplFailVcStep_2_0 Pass = new AmplFailVcStep_2_0(0, "pass");
			public static readonly AmplFailVcStep_2_0 Fail = new AmplFailVcStep_2_0(1, "fail");

			/// <summary>
			/// C# runs static field initializers in the order they appear in the source. This line
			/// must stay below UnknownStepValue, Pass and Fail; moved above them, it would capture
			/// null entries.
			/// </summary>
			public static readonly Steps<AmplFailVcStep_2_0> Steps = new Steps<AmplFailVcStep_2_0>(UnknownStepValue, new AmplFailVcStep_2_0[] { Pass, Fail });

			/// <summary>
			/// An explicit cast from an int id, for example (AmplFailVcStep_2_0)1, calls
			/// Steps.GetStepByID(1) against this type's own table. The listed value with id 1 is
			/// Fail.
			/// </summary>
			public static explicit operator AmplFailVcStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// A cast from a string goes to Steps.GetStepByName. The listed names are the
			/// lower-case texts "pass" and "fail" given to the constructors.
			/// </summary>
			public static explicit operator AmplFailVcStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Another pass/fail pair, with ids 0 and 1. It has its own Steps table, so its "pass" is a
		/// separate instance from the "pass" of any other class here.
		/// </summary>
		public sealed class AmplFailVmicStep_2_0 : Step
		{
			private AmplFailVmicStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplFailVmicStep_2_0 UnknownStepValue = new AmplFailVmicStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailVmic");
			public static readonly AmplFailVmicStep_2_0 Pass = new AmplFailVmicStep_2_0(0, "pass");
			public static readonly AmplFailVmicStep_2_0 Fail = new AmplFailVmicStep_2_0(1, "fail");

			public static readonly Steps<AmplFailVmicStep_2_0> Steps = new Steps<AmplFailVmicStep_2_0>(UnknownStepValue, new AmplFailVmicStep_2_0[] { Pass, Fail });

			public static explicit operator AmplFailVmicStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplFailVmicStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Pass/fail pair with the same id layout as the other AmplFail sets. Each class keeps its
		/// own table, so a cast to this type only reaches these three instances.
		/// </summary>
		public sealed class AmplFailWlStep_2_0 : Step
		{
			private AmplFailWlStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplFailWlStep_2_0 UnknownStepValue = new AmplFailWlStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplFailWl");
			public static readonly AmplFailWlStep_2_0 Pass = new AmplFailWlStep_2_0(0, "pass");
			public static readonly AmplFailWlStep_2_0 Fail = new AmplFailWlStep_2_0(1, "fail");

			public static readonly Steps<AmplFailWlStep_2_0> Steps = new Steps<AmplFailWlStep_2_0>(UnknownStepValue, new AmplFailWlStep_2_0[] { Pass, Fail });

			public static explicit operator AmplFailWlStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplFailWlStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Retest counter with eight listed values: ids 0 to 6 are exact counts, and id 7 covers
		/// every count above six.
		/// </summary>
		public sealed class AmplRetestedStep_2_0 : Step
		{
			private AmplRetestedStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplRetestedStep_2_0 UnknownStepValue = new AmplRetestedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplRetested");
			/// <summary>
			/// Id 0 means no re-test, so each id from 0 to 6 equals the count it names. For
			/// example, id 4 is "4 re-tests".
			/// </summary>
			public static readonly AmplRetestedStep_2_0 No_re_test = new AmplRetestedStep_2_0(0, "no re-test");
			public static readonly AmplRetestedStep_2_0 _1_re_test = new AmplRetestedStep_2_0(1, "1 re-test");
			public static readonly AmplRetestedStep_2_0 _2_re_tests = new AmplRetestedStep_2_0(2, "2 re-tests");
			public static readonly AmplRetestedStep_2_0 _3_re_tests = new AmplRetestedStep_2_0(3, "3 re-tests");
			public static readonly AmplRetestedStep_2_0 _4_re_tests = new AmplRetestedStep_2_0(4, "4 re-tests");
			public static readonly AmplRetestedStep_2_0 _5_re_tests = new AmplRetestedStep_2_0(5, "5 re-tests");
			public static readonly AmplRetestedStep_2_0 _6_re_tests = new AmplRetestedStep_2_0(6, "6 re-tests");
			/// <summary>
			/// Id 7 is a bucket, not a count. A unit retested 7 or 10 times is recorded with this
			/// same value, so the exact count cannot be recovered from the id.
			/// </summary>
			public static readonly AmplRetestedStep_2_0 More_than_6_re_tests = new AmplRetestedStep_2_0(7, "more than 6 re-tests");

			/// <summary>
			/// The array lists the values in ascending id order, 0 through 7, matching the order of
			/// the field declarations above.
			/// </summary>
			public static readonly Steps<AmplRetestedStep_2_0> Steps = new Steps<AmplRetestedStep_2_0>(UnknownStepValue, new AmplRetestedStep_2_0[] { No_re_test, _1_re_test, _2_re_tests, _3_re_tests, _4_re_tests, _5_re_tests, _6_re_tests, More_than_6_re_tests });

			/// <summary>
			/// For example, (AmplRetestedStep_2_0)3 calls Steps.GetStepByID(3). The listed value
			/// with id 3 is _3_re_tests.
			/// </summary>
			public static explicit operator AmplRetestedStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name casts must use the text exactly as given to the constructor. For example, "2
			/// re-tests" is plural, while "1 re-test" is singular.
			/// </summary>
			public static explicit operator AmplRetestedStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Test-mode set with five listed values, ids 0 to 4.
		/// </summary>
		public sealed class AmplTestModeStep_2_0 : Step
		{
			private AmplTestModeStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestModeStep_2_0 UnknownStepValue = new AmplTestModeStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestMode");
			/// <summary>
			/// This "unknown" value, id 0, is a real listed mode registered in Steps. It is not the
			/// UnknownStepValue (id -1), which is kept outside the listed array.
			/// </summary>
			public static readonly AmplTestModeStep_2_0 Unknown = new AmplTestModeStep_2_0(0, "unknown");
			public static readonly AmplTestModeStep_2_0 CAL_OFF = new AmplTestModeStep_2_0(1, "CAL OFF");
			public static readonly AmplTestModeStep_2_0 CAL_ON = new AmplTestModeStep_2_0(2, "CAL ON");
			public static readonly AmplTestModeStep_2_0 TRIM_ON = new AmplTestModeStep_2_0(3, "TRIM ON");
			/// <summary>
			/// Id 4 is a listed value like the others, so a cast from 4 reaches this instance by
			/// the same lookup as ids 0 to 3.
			/// </summary>
			public static readonly AmplTestModeStep_2_0 Not_defined_yet = new AmplTestModeStep_2_0(4, "Not defined yet");

			public static readonly Steps<AmplTestModeStep_2_0> Steps = new Steps<AmplTestModeStep_2_0>(UnknownStepValue, new AmplTestModeStep_2_0[] { Unknown, CAL_OFF, CAL_ON, TRIM_ON, Not_defined_yet });

			public static explicit operator AmplTestModeStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestModeStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued flag: id 0 means a modified test sequence, id 1 means the complete test was
		/// done.
		/// </summary>
		public sealed class AmplTestStatusDefTestCompleteStep_2_0 : Step
		{
			private AmplTestStatusDefTestCompleteStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestStatusDefTestCompleteStep_2_0 UnknownStepValue = new AmplTestStatusDefTestCompleteStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestStatusDefTestComplete");
			public static readonly AmplTestStatusDefTestCompleteStep_2_0 Modified_test_sequence = new AmplTestStatusDefTestCompleteStep_2_0(0, "modified test sequence");
			public static readonly AmplTestStatusDefTestCompleteStep_2_0 Complete_test_done = new AmplTestStatusDefTestCompleteStep_2_0(1, "complete test done");

			public static readonly Steps<AmplTestStatusDefTestCompleteStep_2_0> Steps = new Steps<AmplTestStatusDefTestCompleteStep_2_0>(UnknownStepValue, new AmplTestStatusDefTestCompleteStep_2_0[] { Modified_test_sequence, Complete_test_done });

			public static explicit operator AmplTestStatusDefTestCompleteStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestStatusDefTestCompleteStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued flag: id 0 means the test sequence failed, id 1 means the complete test
		/// passed.
		/// </summary>
		public sealed class AmplTestStatusDefTestPassStep_2_0 : Step
		{
			private AmplTestStatusDefTestPassStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestStatusDefTestPassStep_2_0 UnknownStepValue = new AmplTestStatusDefTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestStatusDefTestPass");
			/// <summary>
			/// The Core counterpart uses different text for id 0, so name lookups for the two types
			/// are not interchangeable.
			/// </summary>
			public static readonly AmplTestStatusDefTestPassStep_2_0 Test_sequence_failed = new AmplTestStatusDefTestPassStep_2_0(0, "test sequence failed");
			public static readonly AmplTestStatusDefTestPassStep_2_0 Complete_test_pass = new AmplTestStatusDefTestPassStep_2_0(1, "complete test pass");

			public static readonly Steps<AmplTestStatusDefTestPassStep_2_0> Steps = new Steps<AmplTestStatusDefTestPassStep_2_0>(UnknownStepValue, new AmplTestStatusDefTestPassStep_2_0[] { Test_sequence_failed, Complete_test_pass });

			public static explicit operator AmplTestStatusDefTestPassStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestStatusDefTestPassStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued retrim flag. Its names carry an "IC " prefix, unlike the Core retrim set.
		/// </summary>
		public sealed class AmplTestStatusIcRetrimmedStep_2_0 : Step
		{
			private AmplTestStatusIcRetrimmedStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestStatusIcRetrimmedStep_2_0 UnknownStepValue = new AmplTestStatusIcRetrimmedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestStatusIcRetrimmed");
			/// <summary>
			/// A name cast to this type needs "IC not retrimmed". The plain "not retrimmed" belongs
			/// to CoreTestStatusIcRetrimmedStep_2_0's table only.
			/// </summary>
			public static readonly AmplTestStatusIcRetrimmedStep_2_0 IC_not_retrimmed = new AmplTestStatusIcRetrimmedStep_2_0(0, "IC not retrimmed");
			public static readonly AmplTestStatusIcRetrimmedStep_2_0 IC_retrimmed = new AmplTestStatusIcRetrimmedStep_2_0(1, "IC retrimmed");

			public static readonly Steps<AmplTestStatusIcRetrimmedStep_2_0> Steps = new Steps<AmplTestStatusIcRetrimmedStep_2_0>(UnknownStepValue, new AmplTestStatusIcRetrimmedStep_2_0[] { IC_not_retrimmed, IC_retrimmed });

			public static explicit operator AmplTestStatusIcRetrimmedStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestStatusIcRetrimmedStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued flag for the result of the last test: 0 means failed, 1 means passed.
		/// </summary>
		public sealed class AmplTestStatusLastTestPassStep_2_0 : Step
		{
			private AmplTestStatusLastTestPassStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestStatusLastTestPassStep_2_0 UnknownStepValue = new AmplTestStatusLastTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestStatusLastTestPass");
			public static readonly AmplTestStatusLastTestPassStep_2_0 Last_test_failed = new AmplTestStatusLastTestPassStep_2_0(0, "last test failed");
			public static readonly AmplTestStatusLastTestPassStep_2_0 Last_test_pass = new AmplTestStatusLastTestPassStep_2_0(1, "last test pass");

			public static readonly Steps<AmplTestStatusLastTestPassStep_2_0> Steps = new Steps<AmplTestStatusLastTestPassStep_2_0>(UnknownStepValue, new AmplTestStatusLastTestPassStep_2_0[] { Last_test_failed, Last_test_pass });

			public static explicit operator AmplTestStatusLastTestPassStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestStatusLastTestPassStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued retest flag: 0 means no re-test, 1 means retested. Unlike
		/// AmplRetestedStep_2_0, it does not record how many re-tests there were.
		/// </summary>
		public sealed class AmplTestStatusRetestStep_2_0 : Step
		{
			private AmplTestStatusRetestStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestStatusRetestStep_2_0 UnknownStepValue = new AmplTestStatusRetestStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestStatusRetest");
			public static readonly AmplTestStatusRetestStep_2_0 No_re_test = new AmplTestStatusRetestStep_2_0(0, "no re-test");
			/// <summary>
			/// The name is "retested" without a hyphen, while the Core set uses "re-tested". A name
			/// cast must match the spelling of its own type.
			/// </summary>
			public static readonly AmplTestStatusRetestStep_2_0 Retested = new AmplTestStatusRetestStep_2_0(1, "retested");

			public static readonly Steps<AmplTestStatusRetestStep_2_0> Steps = new Steps<AmplTestStatusRetestStep_2_0>(UnknownStepValue, new AmplTestStatusRetestStep_2_0[] { No_re_test, Retested });

			public static explicit operator AmplTestStatusRetestStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestStatusRetestStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued flag in which id 1 means the last test did not finish.
		/// </summary>
		public sealed class AmplTestStatusTestUnfinishedStep_2_0 : Step
		{
			private AmplTestStatusTestUnfinishedStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly AmplTestStatusTestUnfinishedStep_2_0 UnknownStepValue = new AmplTestStatusTestUnfinishedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - AmplTestStatusTestUnfinished");
			public static readonly AmplTestStatusTestUnfinishedStep_2_0 Last_test_finished = new AmplTestStatusTestUnfinishedStep_2_0(0, "last test finished");
			public static readonly AmplTestStatusTestUnfinishedStep_2_0 Last_test_not_finished = new AmplTestStatusTestUnfinishedStep_2_0(1, "last test not finished");

			public static readonly Steps<AmplTestStatusTestUnfinishedStep_2_0> Steps = new Steps<AmplTestStatusTestUnfinishedStep_2_0>(UnknownStepValue, new AmplTestStatusTestUnfinishedStep_2_0[] { Last_test_finished, Last_test_not_finished });

			public static explicit operator AmplTestStatusTestUnfinishedStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator AmplTestStatusTestUnfinishedStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Core counterpart of the Ampl test-complete flag, with the same ids and names but a
		/// separate Steps table and separate instances.
		/// </summary>
		public sealed class CoreTestStatusDefTestCompleteStep_2_0 : Step
		{
			private CoreTestStatusDefTestCompleteStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusDefTestCompleteStep_2_0 UnknownStepValue = new CoreTestStatusDefTestCompleteStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusDefTestComplete");
			public static readonly CoreTestStatusDefTestCompleteStep_2_0 Modified_test_sequence = new CoreTestStatusDefTestCompleteStep_2_0(0, "modified test sequence");
			public static readonly CoreTestStatusDefTestCompleteStep_2_0 Complete_test_done = new CoreTestStatusDefTestCompleteStep_2_0(1, "complete test done");

			public static readonly Steps<CoreTestStatusDefTestCompleteStep_2_0> Steps = new Steps<CoreTestStatusDefTestCompleteStep_2_0>(UnknownStepValue, new CoreTestStatusDefTestCompleteStep_2_0[] { Modified_test_sequence, Complete_test_done });

			public static explicit operator CoreTestStatusDefTestCompleteStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusDefTestCompleteStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued flag: id 1 means the complete test passed.
		/// </summary>
		public sealed class CoreTestStatusDefTestPassStep_2_0 : Step
		{
			private CoreTestStatusDefTestPassStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusDefTestPassStep_2_0 UnknownStepValue = new CoreTestStatusDefTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusDefTestPass");
			/// <summary>
			/// Id 0 is named "test sequence modifed". String casts must use this exact text, which
			/// differs from the Ampl set's "test sequence failed".
			/// </summary>
			public static readonly CoreTestStatusDefTestPassStep_2_0 Test_sequence_modifed = new CoreTestStatusDefTestPassStep_2_0(0, "test sequence modifed");
			public static readonly CoreTestStatusDefTestPassStep_2_0 Complete_test_pass = new CoreTestStatusDefTestPassStep_2_0(1, "complete test pass");

			public static readonly Steps<CoreTestStatusDefTestPassStep_2_0> Steps = new Steps<CoreTestStatusDefTestPassStep_2_0>(UnknownStepValue, new CoreTestStatusDefTestPassStep_2_0[] { Test_sequence_modifed, Complete_test_pass });

			public static explicit operator CoreTestStatusDefTestPassStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusDefTestPassStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Core retrim flag: id 0 is "not retrimmed" and id 1 is "re-trimmed", hyphenated.
		/// </summary>
		public sealed class CoreTestStatusIcRetrimmedStep_2_0 : Step
		{
			private CoreTestStatusIcRetrimmedStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusIcRetrimmedStep_2_0 UnknownStepValue = new CoreTestStatusIcRetrimmedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusIcRetrimmed");
			public static readonly CoreTestStatusIcRetrimmedStep_2_0 Not_retrimmed = new CoreTestStatusIcRetrimmedStep_2_0(0, "not retrimmed");
			public static readonly CoreTestStatusIcRetrimmedStep_2_0 Re_trimmed = new CoreTestStatusIcRetrimmedStep_2_0(1, "re-trimmed");

			public static readonly Steps<CoreTestStatusIcRetrimmedStep_2_0> Steps = new Steps<CoreTestStatusIcRetrimmedStep_2_0>(UnknownStepValue, new CoreTestStatusIcRetrimmedStep_2_0[] { Not_retrimmed, Re_trimmed });

			public static explicit operator CoreTestStatusIcRetrimmedStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusIcRetrimmedStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Core counterpart of the last-test-pass flag, with the same names and ids as the Ampl
		/// version.
		/// </summary>
		public sealed class CoreTestStatusLastTestPassStep_2_0 : Step
		{
			private CoreTestStatusLastTestPassStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusLastTestPassStep_2_0 UnknownStepValue = new CoreTestStatusLastTestPassStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusLastTestPass");
			public static readonly CoreTestStatusLastTestPassStep_2_0 Last_test_failed = new CoreTestStatusLastTestPassStep_2_0(0, "last test failed");
			public static readonly CoreTestStatusLastTestPassStep_2_0 Last_test_pass = new CoreTestStatusLastTestPassStep_2_0(1, "last test pass");

			public static readonly Steps<CoreTestStatusLastTestPassStep_2_0> Steps = new Steps<CoreTestStatusLastTestPassStep_2_0>(UnknownStepValue, new CoreTestStatusLastTestPassStep_2_0[] { Last_test_failed, Last_test_pass });

			public static explicit operator CoreTestStatusLastTestPassStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusLastTestPassStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued calibration flag: id 0 means not calibrated, id 1 means calibrated.
		/// </summary>
		public sealed class CoreTestStatusMauCalOkStep_2_0 : Step
		{
			private CoreTestStatusMauCalOkStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusMauCalOkStep_2_0 UnknownStepValue = new CoreTestStatusMauCalOkStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusMauCalOk");
			public static readonly CoreTestStatusMauCalOkStep_2_0 Mau_not_calibrated = new CoreTestStatusMauCalOkStep_2_0(0, "mau not calibrated");
			public static readonly CoreTestStatusMauCalOkStep_2_0 Mau_calibrated = new CoreTestStatusMauCalOkStep_2_0(1, "mau calibrated");

			public static readonly Steps<CoreTestStatusMauCalOkStep_2_0> Steps = new Steps<CoreTestStatusMauCalOkStep_2_0>(UnknownStepValue, new CoreTestStatusMauCalOkStep_2_0[] { Mau_not_calibrated, Mau_calibrated });

			public static explicit operator CoreTestStatusMauCalOkStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusMauCalOkStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Core retest flag: 0 means no re-test, 1 means "re-tested", hyphenated.
		/// </summary>
		public sealed class CoreTestStatusRetestStep_2_0 : Step
		{
			private CoreTestStatusRetestStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusRetestStep_2_0 UnknownStepValue = new CoreTestStatusRetestStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusRetest");
			public static readonly CoreTestStatusRetestStep_2_0 No_re_test = new CoreTestStatusRetestStep_2_0(0, "no re-test");
			public static readonly CoreTestStatusRetestStep_2_0 Re_tested = new CoreTestStatusRetestStep_2_0(1, "re-tested");

			public static readonly Steps<CoreTestStatusRetestStep_2_0> Steps = new Steps<CoreTestStatusRetestStep_2_0>(UnknownStepValue, new CoreTestStatusRetestStep_2_0[] { No_re_test, Re_tested });

			public static explicit operator CoreTestStatusRetestStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusRetestStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Two-valued flag: id 0 means the default test, id 1 means a non-default test.
		/// </summary>
		public sealed class CoreTestStatusTestNotDefaultStep_2_0 : Step
		{
			private CoreTestStatusTestNotDefaultStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusTestNotDefaultStep_2_0 UnknownStepValue = new CoreTestStatusTestNotDefaultStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusTestNotDefault");
			/// <summary>
			/// Id 0 is the default case here, so a zeroed field maps to "default test" rather than
			/// to a failure or unknown state.
			/// </summary>
			public static readonly CoreTestStatusTestNotDefaultStep_2_0 Default_test = new CoreTestStatusTestNotDefaultStep_2_0(0, "default test");
			public static readonly CoreTestStatusTestNotDefaultStep_2_0 Not_default_test = new CoreTestStatusTestNotDefaultStep_2_0(1, "not default test");

			public static readonly Steps<CoreTestStatusTestNotDefaultStep_2_0> Steps = new Steps<CoreTestStatusTestNotDefaultStep_2_0>(UnknownStepValue, new CoreTestStatusTestNotDefaultStep_2_0[] { Default_test, Not_default_test });

			public static explicit operator CoreTestStatusTestNotDefaultStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusTestNotDefaultStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Core unfinished-test flag. Its names have no "last" prefix, unlike the Ampl set.
		/// </summary>
		public sealed class CoreTestStatusTestUnfinishedStep_2_0 : Step
		{
			private CoreTestStatusTestUnfinishedStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly CoreTestStatusTestUnfinishedStep_2_0 UnknownStepValue = new CoreTestStatusTestUnfinishedStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - CoreTestStatusTestUnfinished");
			public static readonly CoreTestStatusTestUnfinishedStep_2_0 Test_finished = new CoreTestStatusTestUnfinishedStep_2_0(0, "test finished");
			public static readonly CoreTestStatusTestUnfinishedStep_2_0 Test_not_finished = new CoreTestStatusTestUnfinishedStep_2_0(1, "test not finished");

			public static readonly Steps<CoreTestStatusTestUnfinishedStep_2_0> Steps = new Steps<CoreTestStatusTestUnfinishedStep_2_0>(UnknownStepValue, new CoreTestStatusTestUnfinishedStep_2_0[] { Test_finished, Test_not_finished });

			public static explicit operator CoreTestStatusTestUnfinishedStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CoreTestStatusTestUnfinishedStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		/// <summary>
		/// Pass/fail pair for the final audio result, laid out like the AmplFail sets.
		/// </summary>
		public sealed class FinalFailAudioStep_2_0 : Step
		{
			private FinalFailAudioStep_2_0(int id, string name)
				: base(id, name)
			{
			}

			public static readonly FinalFailAudioStep_2_0 UnknownStepValue = new FinalFailAudioStep_2_0(-1, "UnknownStepValue - QaParameters 2.0 - FinalFailAudio");
			public static readonly FinalFailAudioStep_2_0 Pass = new FinalFailAudioStep_2_0(0, "pass");
			public static readonly FinalFailAudioStep_2_0 Fail = new FinalFailAudioStep_2_0(1, "fail");

			public static readonly Steps<FinalFailAudioStep_2_0> Steps = new Steps<FinalFailAudioStep_2_0>(UnknownStepValue, new FinalFailAudioStep_2_0[] { Pass, Fail });

			public static explicit operator FinalFailAudioStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator FinalFailAudioStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}

		public sealed partial class FinalFailBatteryStep_2_0 : Step
		{
			/// <summary>
			/// These fields are declared without initializers here. Each stays null until it is
			/// assigned, so the conversion operators below need Steps to be set before they run.
			/// </summary>
			public static readonly FinalFailBatteryStep_2_0 UnknownStepValue;
			public static readonly FinalFailBatteryStep_2_0 Pass;
			public static readonly FinalFailBatteryStep_2_0 Fail;

			/// <summary>
			/// This is the table both casts read; UnknownStepValue, Pass and Fail must be assigned
			/// before it is built from them.
			/// </summary>
			public static readonly Steps<FinalFailBatteryStep_2_0> Steps;

			/// <summary>
			/// Same pattern as the other casts: the int is passed straight to Steps.GetStepByID.
			/// For example, (FinalFailBatteryStep_2_0)0 asks the table for id 0.
			/// </summary>
			public static explicit operator FinalFailBatteryStep_2_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name is passed straight to Steps.GetStepByName, so the match depends on the
			/// names the table was built with.
			/// </summary>
			public static explicit operator FinalFailBatteryStep_2_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}
	}
}
