/*
 * Defines, for six versions of the Datalogging service (2.1, 5.0, 5.2, 9.0, 9.1 and 9.2), a closed
 * set of data-analysis usage levels as typed Step objects rather than bare integers. Each nested
 * class builds its values once, in its static constructor, and registers them in a static Steps
 * collection that handles lookups by id and by name. Callers either read the static fields
 * directly or convert a raw int or string with an explicit cast, which forwards to that
 * collection. Every version uses the same ids: -1 for the unknown marker and 0 to 2 for the real
 * levels. The classes are still distinct types, so a value from one version cannot be passed where
 * another version's type is expected.
 */
using System;
using System.Runtime.InteropServices;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Datalogging has no members of its own and only scopes the per-version step classes. Each
	/// class's suffix matches the version text in its unknown marker's name, for example _9_2 and
	/// "Datalogging 9.2".
	/// </summary>
	public class Datalogging
	{
		/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsUsage/*' />
		public sealed class DataAnalysisUsageLevelStep_2_1 : Step
		{
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep1_Full_2_1/*' />
			public static readonly DataAnalysisUsageLevelStep_2_1 UnknownStepValue;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep2_Full_2_1/*' />
			public static readonly DataAnalysisUsageLevelStep_2_1 No_analysis;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep3_Full_2_1/*' />
			public static readonly DataAnalysisUsageLevelStep_2_1 Taltalin_only;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep4_Full_2_1/*' />
			public static readonly DataAnalysisUsageLevelStep_2_1 ZENTANIX_and_Taltalin;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelSteps_Full_2_1/*' />
			public static readonly Steps<DataAnalysisUsageLevelStep_2_1> Steps;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_2_1(int id) { return Steps.GetStepByID(id); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_2_1(string name) { return Steps.GetStepByName(name); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StructContructor/*' />
			static DataAnalysisUsageLevelStep_2_1()
			{
				// Each field is assigned inside the argument list, so the object stored in a named
				// field is the same instance handed to the Steps collection, with no second
				// object. Arguments are evaluated left to right, so UnknownStepValue (id -1) is
				// built before the array holding ids 0, 1 and 2, and it is passed as its own
				// argument rather than as an array entry. Because the class has an explicit static
				// constructor, this runs before any static member, including either cast, is first
				// used, so Steps is filled by then.
				Steps = new Steps<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_2_1>(
					UnknownStepValue = new DataAnalysisUsageLevelStep_2_1(-1, "UnknownStepValue - Datalogging 2.1 - DataAnalysisUsageLevel"), 
					(new DataAnalysisUsageLevelStep_2_1[] { 
						No_analysis = new DataAnalysisUsageLevelStep_2_1(0, "No analysis"), 
						Taltalin_only = new DataAnalysisUsageLevelStep_2_1(1, "Taltalin only"), 
						ZENTANIX_and_Taltalin = new DataAnalysisUsageLevelStep_2_1(2, "ZENTANIX and Taltalin"), 
					}));
			}
			/// <summary>
			/// The constructor is private, so the static constructor is the only place that creates
			/// values. That makes the four static fields the complete set for this version, and
			/// their id and name pass unchanged to Step.
			/// </summary>
			private DataAnalysisUsageLevelStep_2_1(int id, string name) : base(id, name) { }
		}
		/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsUsage/*' />
		public sealed class DataAnalysisUsageLevelStep_5_0 : Step
		{
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep1_Full_5_0/*' />
			public static readonly DataAnalysisUsageLevelStep_5_0 UnknownStepValue;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep2_Full_5_0/*' />
			public static readonly DataAnalysisUsageLevelStep_5_0 No_analysis;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep3_Full_5_0/*' />
			public static readonly DataAnalysisUsageLevelStep_5_0 Taltalin_only;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep4_Full_5_0/*' />
			public static readonly DataAnalysisUsageLevelStep_5_0 ZENTANIX_and_Taltalin;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelSteps_Full_5_0/*' />
			public static readonly Steps<DataAnalysisUsageLevelStep_5_0> Steps;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_5_0(int id) { return Steps.GetStepByID(id); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_5_0(string name) { return Steps.GetStepByName(name); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StructContructor/*' />
			static DataAnalysisUsageLevelStep_5_0()
			{
				// A cast such as (DataAnalysisUsageLevelStep_5_0)1 calls Steps.GetStepByID(1),
				// which searches only the instances registered here. The one built with id 1 is
				// the object held in Taltalin_only. A cast from a string calls GetStepByName with
				// the name text given below, such as "No analysis" with a space, not the field
				// name No_analysis with its underscore.
				Steps = new Steps<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_5_0>(
					UnknownStepValue = new DataAnalysisUsageLevelStep_5_0(-1, "UnknownStepValue - Datalogging 5.0 - DataAnalysisUsageLevel"), 
					(new DataAnalysisUsageLevelStep_5_0[] { 
						No_analysis = new DataAnalysisUsageLevelStep_5_0(0, "No analysis"), 
						Taltalin_only = new DataAnalysisUsageLevelStep_5_0(1, "Taltalin only"), 
						ZENTANIX_and_Taltalin = new DataAnalysisUsageLevelStep_5_0(2, "ZENTANIX and Taltalin"), 
					}));
			}
			/// <summary>
			/// Private for the same reason as in the other versions: only the four instances
			/// created in the static constructor above can exist for 5.0.
			/// </summary>
			private DataAnalysisUsageLevelStep_5_0(int id, string name) : base(id, name) { }
		}
		/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsUsage/*' />
		public sealed class DataAnalysisUsageLevelStep_5_2 : Step
		{
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep1_Full_5_2/*' />
			public static readonly DataAnalysisUsageLevelStep_5_2 UnknownStepValue;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep2_Full_5_2/*' />
			public static readonly DataAnalysisUsageLevelStep_5_2 No_analysis;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep3_Full_5_2/*' />
			public static readonly DataAnalysisUsageLevelStep_5_2 Taltalin_only;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep4_Full_5_2/*' />
			public static readonly DataAnalysisUsageLevelStep_5_2 ZENTANIX_and_Taltalin;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelSteps_Full_5_2/*' />
			public static readonly Steps<DataAnalysisUsageLevelStep_5_2> Steps;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_5_2(int id) { return Steps.GetStepByID(id); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_5_2(string name) { return Steps.GetStepByName(name); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StructContructor/*' />
			static DataAnalysisUsageLevelStep_5_2()
			{
				// The only text that differs from the other versions' static constructors is the
				// unknown marker's name, which includes "5.2" and the setting name. The ids and
				// names of the three real levels are identical across all six classes, so a name
				// read for one version converts the same way in another.
				Steps = new Steps<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_5_2>(
					UnknownStepValue = new DataAnalysisUsageLevelStep_5_2(-1, "UnknownStepValue - Datalogging 5.2 - DataAnalysisUsageLevel"), 
					(new DataAnalysisUsageLevelStep_5_2[] { 
						No_analysis = new DataAnalysisUsageLevelStep_5_2(0, "No analysis"), 
						Taltalin_only = new DataAnalysisUsageLevelStep_5_2(1, "Taltalin only"), 
						ZENTANIX_and_Taltalin = new DataAnalysisUsageLevelStep_5_2(2, "ZENTANIX and Taltalin"), 
					}));
			}
			/// <summary>
			/// No other code can create a DataAnalysisUsageLevelStep_5_2, so every instance seen at
			/// runtime is one of the four built in the static constructor.
			/// </summary>
			private DataAnalysisUsageLevelStep_5_2(int id, string name) : base(id, name) { }
		}
		/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsUsage/*' />
		public sealed class DataAnalysisUsageLevelStep_9_0 : Step
		{
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep1_Full_9_0/*' />
			public static readonly DataAnalysisUsageLevelStep_9_0 UnknownStepValue;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep2_Full_9_0/*' />
			public static readonly DataAnalysisUsageLevelStep_9_0 No_analysis;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep3_Full_9_0/*' />
			public static readonly DataAnalysisUsageLevelStep_9_0 Taltalin_only;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep4_Full_9_0/*' />
			public static readonly DataAnalysisUsageLevelStep_9_0 ZENTANIX_and_Taltalin;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelSteps_Full_9_0/*' />
			public static readonly Steps<DataAnalysisUsageLevelStep_9_0> Steps;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_9_0(int id) { return Steps.GetStepByID(id); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_9_0(string name) { return Steps.GetStepByName(name); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StructContructor/*' />
			static DataAnalysisUsageLevelStep_9_0()
			{
				// This class has its own Steps, so a lookup here returns only instances of this
				// class, even when ids match those of other versions. For example, id 2 resolves
				// to this class's ZENTANIX_and_Taltalin, not to the field of the same name in
				// DataAnalysisUsageLevelStep_5_2.
				Steps = new Steps<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_0>(
					UnknownStepValue = new DataAnalysisUsageLevelStep_9_0(-1, "UnknownStepValue - Datalogging 9.0 - DataAnalysisUsageLevel"), 
					(new DataAnalysisUsageLevelStep_9_0[] { 
						No_analysis = new DataAnalysisUsageLevelStep_9_0(0, "No analysis"), 
						Taltalin_only = new DataAnalysisUsageLevelStep_9_0(1, "Taltalin only"), 
						ZENTANIX_and_Taltalin = new DataAnalysisUsageLevelStep_9_0(2, "ZENTANIX and Taltalin"), 
					}));
			}
			/// <summary>
			/// Keeping the constructor private means the int and string casts are the only way to
			/// get a 9.0 value from raw data, and both go through the Steps collection filled
			/// above.
			/// </summary>
			private DataAnalysisUsageLevelStep_9_0(int id, string name) : base(id, name) { }
		}
		/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsUsage/*' />
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class DataAnalysisUsageLevelStep_9_1 : Step
		{
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep1_Full_9_1/*' />
			public static readonly DataAnalysisUsageLevelStep_9_1 UnknownStepValue;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep2_Full_9_1/*' />
			public static readonly DataAnalysisUsageLevelStep_9_1 No_analysis;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep3_Full_9_1/*' />
			public static readonly DataAnalysisUsageLevelStep_9_1 Taltalin_only;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep4_Full_9_1/*' />
			public static readonly DataAnalysisUsageLevelStep_9_1 ZENTANIX_and_Taltalin;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelSteps_Full_9_1/*' />
			public static readonly Steps<DataAnalysisUsageLevelStep_9_1> Steps;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_9_1(int id) { return Steps.GetStepByID(id); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_9_1(string name) { return Steps.GetStepByName(name); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StructContructor/*' />
			static DataAnalysisUsageLevelStep_9_1()
			{
				// This class carries the Obsolete attribute, yet its values are built here exactly
				// as in the other versions. Field reads and casts on it therefore still return
				// working instances with ids -1 to 2.
				Steps = new Steps<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_1>(
					UnknownStepValue = new DataAnalysisUsageLevelStep_9_1(-1, "UnknownStepValue - Datalogging 9.1 - DataAnalysisUsageLevel"), 
					(new DataAnalysisUsageLevelStep_9_1[] { 
						No_analysis = new DataAnalysisUsageLevelStep_9_1(0, "No analysis"), 
						Taltalin_only = new DataAnalysisUsageLevelStep_9_1(1, "Taltalin only"), 
						ZENTANIX_and_Taltalin = new DataAnalysisUsageLevelStep_9_1(2, "ZENTANIX and Taltalin"), 
					}));
			}
			/// <summary>
			/// Private, like the other versions' constructors, so the 9.1 set stays limited to the
			/// four static fields.
			/// </summary>
			private DataAnalysisUsageLevelStep_9_1(int id, string name) : base(id, name) { }
		}
		/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsUsage/*' />
		public sealed class DataAnalysisUsageLevelStep_9_2 : Step
		{
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep1_Full_9_2/*' />
			public static readonly DataAnalysisUsageLevelStep_9_2 UnknownStepValue;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep2_Full_9_2/*' />
			public static readonly DataAnalysisUsageLevelStep_9_2 No_analysis;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep3_Full_9_2/*' />
			public static readonly DataAnalysisUsageLevelStep_9_2 Taltalin_only;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelStep4_Full_9_2/*' />
			public static readonly DataAnalysisUsageLevelStep_9_2 ZENTANIX_and_Taltalin;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/DataAnalysisUsageLevelSteps_Full_9_2/*' />
			public static readonly Steps<DataAnalysisUsageLevelStep_9_2> Steps;
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_9_2(int id) { return Steps.GetStepByID(id); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StepIDsCast/*' />
			public static explicit operator DataAnalysisUsageLevelStep_9_2(string name) { return Steps.GetStepByName(name); }
			/// <include file='../ProductFapiConfiguration/_../FapiCommentFiles/Datalogging.cs.xml' path='doc/class[@name="Datalogging"]/StructContructor/*' />
			static DataAnalysisUsageLevelStep_9_2()
			{
				// To add a level, declare a new static readonly field and assign it inside this
				// array with its own id and name. A value that is left out of the array is never
				// handed to the Steps constructor, so the id and name casts would have nothing to
				// match it against, even if its field were set elsewhere in this constructor.
				Steps = new Steps<ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_2>(
					UnknownStepValue = new DataAnalysisUsageLevelStep_9_2(-1, "UnknownStepValue - Datalogging 9.2 - DataAnalysisUsageLevel"), 
					(new DataAnalysisUsageLevelStep_9_2[] { 
						No_analysis = new DataAnalysisUsageLevelStep_9_2(0, "No analysis"), 
						Taltalin_only = new DataAnalysisUsageLevelStep_9_2(1, "Taltalin only"), 
						ZENTANIX_and_Taltalin = new DataAnalysisUsageLevelStep_9_2(2, "ZENTANIX and Taltalin"), 
					}));
			}
			/// <summary>
			/// Passing id and name straight to base(id, name) leaves Step to store them. This class
			/// adds no per-instance state, so two 9.2 values differ only by the id and name given
			/// in the static constructor.
			/// </summary>
			private DataAnalysisUsageLevelStep_9_2(int id, string name) : base(id, name) { }
		}
	}
}
