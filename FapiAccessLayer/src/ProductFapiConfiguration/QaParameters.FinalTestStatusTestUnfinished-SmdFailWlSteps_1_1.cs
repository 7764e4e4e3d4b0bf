/*
 * Defines closed sets of values for quality parameters, each a fixed list of id and name pairs,
 * nested in the partial QaParameters class. Every type follows one pattern: public static readonly
 * fields hold its values, and a static constructor builds them together with an id -1 sentinel and
 * hands both to a Steps<T> registry. Two explicit casts then look values up in that registry by
 * integer id or by name. Each type has an explicit static constructor, so the runtime runs it
 * before the first access to any static member, and the casts never see an unbuilt registry. All
 * types carry the Obsolete attribute, so any reference to them raises a warning at build time.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class QaParameters
    {
		/// <summary>
		/// Two values: id 0 labelled test finished and id 1 labelled test not finished. The class
		/// is sealed and its constructor private, so these two plus the sentinel are the only
		/// instances that can exist, and callers can compare them by reference.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class FinalTestStatusTestUnfinishedStep_1_1 : Step
		{
			/// <summary>
			/// Sentinel with id -1, built before the listed values and kept out of the array passed
			/// to Steps.
			/// </summary>
			public static readonly FinalTestStatusTestUnfinishedStep_1_1 UnknownStepValue;
			public static readonly FinalTestStatusTestUnfinishedStep_1_1 Test_finished;
			public static readonly FinalTestStatusTestUnfinishedStep_1_1 Test_not_finished;
			/// <summary>
			/// Registry of the listed values plus the sentinel. Both casts below read it, and the
			/// static constructor assigns it last, after every value exists.
			/// </summary>
			public static readonly Steps<FinalTestStatusTestUnfinishedStep_1_1> Steps;

		    /// <summary>
		    /// (FinalTestStatusTestUnfinishedStep_1_1)1 asks the registry for id 1, which here is
		    /// Test_not_finished. What comes back for an id with no listed value, such as 2, is
		    /// decided by Steps.GetStepByID.
		    /// </summary>
		    public static explicit operator FinalTestStatusTestUnfinishedStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    /// <summary>
		    /// The labels stored for this type are "test finished" and "test not finished", which
		    /// differ from the field names, so passing a field name such as Test_finished looks up
		    /// text that no value was given.
		    /// </summary>
		    public static explicit operator FinalTestStatusTestUnfinishedStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    /// <summary>
		    /// Runs once per type. Each array element is also an assignment to its public field, so
		    /// the field and the registry entry are the same object. The array lists them in id
		    /// order, 0 then 1.
		    /// </summary>
		    static FinalTestStatusTestUnfinishedStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new FinalTestStatusTestUnfinishedStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusTestUnfinished");
	            var steps = new FinalTestStatusTestUnfinishedStep_1_1 [] {

					Test_finished = new FinalTestStatusTestUnfinishedStep_1_1 (0, "test finished"),

					Test_not_finished = new FinalTestStatusTestUnfinishedStep_1_1 (1, "test not finished")
	            };
	            // Assigned only after the sentinel and both values are built, so the registry is
	            // never handed a null from this type.
	            Steps = new Steps<FinalTestStatusTestUnfinishedStep_1_1> (unknown, steps);
		    }

			/// <summary>
			/// Private, so no code outside the type can create values beyond those built in the
			/// static constructor. The id and name go to Step unchanged.
			/// </summary>
			private FinalTestStatusTestUnfinishedStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Calibration flag with id 0 labelled wl not calibrated and id 1 labelled wl calibrated,
		/// so a raw 0 or 1 from stored data maps onto these through the int cast.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class FinalTestStatusWlCalOkStep_1_1 : Step
		{
			public static readonly FinalTestStatusWlCalOkStep_1_1 UnknownStepValue;
			public static readonly FinalTestStatusWlCalOkStep_1_1 Wl_not_calibrated;
			public static readonly FinalTestStatusWlCalOkStep_1_1 Wl_calibrated;
			public static readonly Steps<FinalTestStatusWlCalOkStep_1_1> Steps;

		    /// <summary>
		    /// (FinalTestStatusWlCalOkStep_1_1)1 returns Wl_calibrated via the registry.
		    /// </summary>
		    public static explicit operator FinalTestStatusWlCalOkStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator FinalTestStatusWlCalOkStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    /// <summary>
		    /// Same build order as the other types: sentinel first, then the values in id order,
		    /// then the registry.
		    /// </summary>
		    static FinalTestStatusWlCalOkStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new FinalTestStatusWlCalOkStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - FinalTestStatusWlCalOk");
	            var steps = new FinalTestStatusWlCalOkStep_1_1 [] {

					Wl_not_calibrated = new FinalTestStatusWlCalOkStep_1_1 (0, "wl not calibrated"),

					Wl_calibrated = new FinalTestStatusWlCalOkStep_1_1 (1, "wl calibrated")
	            };
	            Steps = new Steps<FinalTestStatusWlCalOkStep_1_1> (unknown, steps);
		    }

			private FinalTestStatusWlCalOkStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Vendor code with 26 listed values, ids 0 to 25, plus the id -1 sentinel. Most labels
		/// read as a letter, an equals sign and a name. Id 0 is labelled unknown; it is a real
		/// listed value and not the same object as UnknownStepValue.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class HybCodeVendorStep_1_1 : Step
		{
			public static readonly HybCodeVendorStep_1_1 UnknownStepValue;
			/// <summary>
			/// Id 0 value labelled unknown. It is distinct from UnknownStepValue, whose id is -1.
			/// </summary>
			public static readonly HybCodeVendorStep_1_1 Unknown;
			public static readonly HybCodeVendorStep_1_1 A__AT_S;
			public static readonly HybCodeVendorStep_1_1 B__MPD;
			public static readonly HybCodeVendorStep_1_1 C__Circuit_Plus;
			public static readonly HybCodeVendorStep_1_1 D__Dyconex;
			public static readonly HybCodeVendorStep_1_1 E__Eurotech;
			public static readonly HybCodeVendorStep_1_1 F__MFS;
			public static readonly HybCodeVendorStep_1_1 G__Gultech;
			/// <summary>
			/// This entry's label has a space before the equals sign, unlike its neighbours, and
			/// its field name has three underscores. A name lookup must use the label exactly as
			/// written here.
			/// </summary>
			public static readonly HybCodeVendorStep_1_1 H___HEI;
			public static readonly HybCodeVendorStep_1_1 J__Hycer;
			public static readonly HybCodeVendorStep_1_1 K__Cicor;
			public static readonly HybCodeVendorStep_1_1 NotSet;
			public static readonly HybCodeVendorStep_1_1 M__Meco;
			public static readonly HybCodeVendorStep_1_1 N__Sanmina;
			public static readonly HybCodeVendorStep_1_1 O__Oki;
			public static readonly HybCodeVendorStep_1_1 P__Varioprint;
			public static readonly HybCodeVendorStep_1_1 Q__Optiprint;
			public static readonly HybCodeVendorStep_1_1 R__RTI;
			public static readonly HybCodeVendorStep_1_1 S__SMI;
			public static readonly HybCodeVendorStep_1_1 T__TASK;
			public static readonly HybCodeVendorStep_1_1 U__GS;
			public static readonly HybCodeVendorStep_1_1 V__Valtronic;
			public static readonly HybCodeVendorStep_1_1 W__Meadville;
			public static readonly HybCodeVendorStep_1_1 X__Global_Flex;
			public static readonly HybCodeVendorStep_1_1 Y__Hybrionic;
			public static readonly HybCodeVendorStep_1_1 Z__High_Tec;
			public static readonly Steps<HybCodeVendorStep_1_1> Steps;

		    /// <summary>
		    /// (HybCodeVendorStep_1_1)25 yields the last entry, Z__High_Tec. Ids of 26 or higher
		    /// have no listed value.
		    /// </summary>
		    public static explicit operator HybCodeVendorStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    /// <summary>
		    /// A string lookup has to supply the full stored label, letter and equals sign
		    /// included, not just the single letter or the field name.
		    /// </summary>
		    public static explicit operator HybCodeVendorStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    /// <summary>
		    /// Builds 27 objects: the sentinel, then the 26 listed values in ascending id order
		    /// from 0 to 25.
		    /// </summary>
		    static HybCodeVendorStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new HybCodeVendorStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - HybCodeVendor");
	            var steps = new HybCodeVendorStep_1_1 [] {

					Unknown = new HybCodeVendorStep_1_1 (0, "unknown"),

					A__AT_S = new HybCodeVendorStep_1_1 (1, "A= AT&S"),

					B__MPD = new HybCodeVendorStep_1_1 (2, "B= MPD"),

					C__Circuit_Plus = new HybCodeVendorStep_1_1 (3, "C= Circuit Plus"),

					D__Dyconex = new HybCodeVendorStep_1_1 (4, "D= Dyconex"),

					E__Eurotech = new HybCodeVendorStep_1_1 (5, "E= Eurotech"),

					F__MFS = new HybCodeVendorStep_1_1 (6, "F= MFS"),

					G__Gultech = new HybCodeVendorStep_1_1 (7, "G= Gultech"),

					H___HEI = new HybCodeVendorStep_1_1 (8, "H = HEI"),

					J__Hycer = new HybCodeVendorStep_1_1 (9, "J= Hycer"),

					K__Cicor = new HybCodeVendorStep_1_1 (10, "K= Cicor"),

					NotSet = new HybCodeVendorStep_1_1 (11, "NotSet"),

					M__Meco = new HybCodeVendorStep_1_1 (12, "M= Meco"),

					N__Sanmina = new HybCodeVendorStep_1_1 (13, "N= Sanmina"),

					O__Oki = new HybCodeVendorStep_1_1 (14, "O= Oki"),

					P__Varioprint = new HybCodeVendorStep_1_1 (15, "P= Varioprint"),

					Q__Optiprint = new HybCodeVendorStep_1_1 (16, "Q= Optiprint"),

					R__RTI = new HybCodeVendorStep_1_1 (17, "R= RTI"),

					S__SMI = new HybCodeVendorStep_1_1 (18, "S= SMI"),

					T__TASK = new HybCodeVendorStep_1_1 (19, "T= TASK"),

					U__GS = new HybCodeVendorStep_1_1 (20, "U= GS"),

					V__Valtronic = new HybCodeVendorStep_1_1 (21, "V= Valtronic"),

					W__Meadville = new HybCodeVendorStep_1_1 (22, "W= Meadville"),

					X__Global_Flex = new HybCodeVendorStep_1_1 (23, "X= Global Flex"),

					Y__Hybrionic = new HybCodeVendorStep_1_1 (24, "Y= Hybrionic"),

					Z__High_Tec = new HybCodeVendorStep_1_1 (25, "Z= High Tec")
	            };
	            // The registry receives the sentinel and the 26-element array. The sentinel is not
	            // one of the 26.
	            Steps = new Steps<HybCodeVendorStep_1_1> (unknown, steps);
		    }

			private HybCodeVendorStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail result with id 0 labelled pass and id 1 labelled fail. The same shape recurs
		/// in every SmdFail type below. Each is a separate class, so a value of one cannot be
		/// assigned where another is expected, even though their ids and labels match.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailAudioStep_1_1 : Step
		{
			public static readonly SmdFailAudioStep_1_1 UnknownStepValue;
			public static readonly SmdFailAudioStep_1_1 Pass;
			public static readonly SmdFailAudioStep_1_1 Fail;
			public static readonly Steps<SmdFailAudioStep_1_1> Steps;

		    /// <summary>
		    /// (SmdFailAudioStep_1_1)0 gives Pass. Only ids 0 and 1 have listed values here.
		    /// </summary>
		    public static explicit operator SmdFailAudioStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    /// <summary>
		    /// The stored labels are the lower-case words "pass" and "fail", which differ in case
		    /// from the field names Pass and Fail.
		    /// </summary>
		    public static explicit operator SmdFailAudioStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    /// <summary>
		    /// The sentinel label names the parameter, SmdFailAudio. The pass and fail labels are
		    /// identical across all SmdFail types, so only the sentinel label and the type itself
		    /// tell them apart.
		    /// </summary>
		    static SmdFailAudioStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailAudioStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailAudio");
	            var steps = new SmdFailAudioStep_1_1 [] {

					Pass = new SmdFailAudioStep_1_1 (0, "pass"),

					Fail = new SmdFailAudioStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailAudioStep_1_1> (unknown, steps);
		    }

			private SmdFailAudioStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailCalib. Each nested type's static constructor runs
		/// separately, on first use of that type, so using this one does not build the registries
		/// of the others.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailCalibStep_1_1 : Step
		{
			public static readonly SmdFailCalibStep_1_1 UnknownStepValue;
			public static readonly SmdFailCalibStep_1_1 Pass;
			public static readonly SmdFailCalibStep_1_1 Fail;
			public static readonly Steps<SmdFailCalibStep_1_1> Steps;

		    public static explicit operator SmdFailCalibStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailCalibStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailCalibStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailCalibStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailCalib");
	            var steps = new SmdFailCalibStep_1_1 [] {

					Pass = new SmdFailCalibStep_1_1 (0, "pass"),

					Fail = new SmdFailCalibStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailCalibStep_1_1> (unknown, steps);
		    }

			private SmdFailCalibStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailCurrent. Pass and Fail are readonly static fields set only
		/// in the static constructor, so code elsewhere can read them but never reassign them.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailCurrentStep_1_1 : Step
		{
			public static readonly SmdFailCurrentStep_1_1 UnknownStepValue;
			public static readonly SmdFailCurrentStep_1_1 Pass;
			public static readonly SmdFailCurrentStep_1_1 Fail;
			public static readonly Steps<SmdFailCurrentStep_1_1> Steps;

		    public static explicit operator SmdFailCurrentStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailCurrentStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    /// <summary>
		    /// If anything in this constructor threw, the runtime would wrap it in a
		    /// TypeInitializationException, and every later use of this type would fail as well.
		    /// </summary>
		    static SmdFailCurrentStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailCurrentStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailCurrent");
	            var steps = new SmdFailCurrentStep_1_1 [] {

					Pass = new SmdFailCurrentStep_1_1 (0, "pass"),

					Fail = new SmdFailCurrentStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailCurrentStep_1_1> (unknown, steps);
		    }

			private SmdFailCurrentStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailGmr with the same ids as the other SmdFail types, so a
		/// stored 1 is Fail whichever of these types it is cast to.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailGmrStep_1_1 : Step
		{
			public static readonly SmdFailGmrStep_1_1 UnknownStepValue;
			public static readonly SmdFailGmrStep_1_1 Pass;
			public static readonly SmdFailGmrStep_1_1 Fail;
			public static readonly Steps<SmdFailGmrStep_1_1> Steps;

		    public static explicit operator SmdFailGmrStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailGmrStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailGmrStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailGmrStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailGmr");
	            var steps = new SmdFailGmrStep_1_1 [] {

					Pass = new SmdFailGmrStep_1_1 (0, "pass"),

					Fail = new SmdFailGmrStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailGmrStep_1_1> (unknown, steps);
		    }

			private SmdFailGmrStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailMic. Despite the shared prefix, it is a separate type from
		/// SmdFailMic3 and SmdFailMicdir below, with its own registry and sentinel.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailMicStep_1_1 : Step
		{
			public static readonly SmdFailMicStep_1_1 UnknownStepValue;
			public static readonly SmdFailMicStep_1_1 Pass;
			public static readonly SmdFailMicStep_1_1 Fail;
			public static readonly Steps<SmdFailMicStep_1_1> Steps;

		    public static explicit operator SmdFailMicStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailMicStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailMicStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailMicStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailMic");
	            var steps = new SmdFailMicStep_1_1 [] {

					Pass = new SmdFailMicStep_1_1 (0, "pass"),

					Fail = new SmdFailMicStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailMicStep_1_1> (unknown, steps);
		    }

			private SmdFailMicStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailMic3. Its Pass field and the Pass field of SmdFailMic are
		/// different objects that share id 0 and the same label.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailMic3Step_1_1 : Step
		{
			public static readonly SmdFailMic3Step_1_1 UnknownStepValue;
			public static readonly SmdFailMic3Step_1_1 Pass;
			public static readonly SmdFailMic3Step_1_1 Fail;
			public static readonly Steps<SmdFailMic3Step_1_1> Steps;

		    public static explicit operator SmdFailMic3Step_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailMic3Step_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailMic3Step_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailMic3Step_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailMic3");
	            var steps = new SmdFailMic3Step_1_1 [] {

					Pass = new SmdFailMic3Step_1_1 (0, "pass"),

					Fail = new SmdFailMic3Step_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailMic3Step_1_1> (unknown, steps);
		    }

			private SmdFailMic3Step_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailMicdir. Both casts are explicit, so calling code must write
		/// a cast expression and an int or string never turns into this type silently.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailMicdirStep_1_1 : Step
		{
			public static readonly SmdFailMicdirStep_1_1 UnknownStepValue;
			public static readonly SmdFailMicdirStep_1_1 Pass;
			public static readonly SmdFailMicdirStep_1_1 Fail;
			public static readonly Steps<SmdFailMicdirStep_1_1> Steps;

		    public static explicit operator SmdFailMicdirStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailMicdirStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailMicdirStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailMicdirStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailMicdir");
	            var steps = new SmdFailMicdirStep_1_1 [] {

					Pass = new SmdFailMicdirStep_1_1 (0, "pass"),

					Fail = new SmdFailMicdirStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailMicdirStep_1_1> (unknown, steps);
		    }

			private SmdFailMicdirStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailNoise, ids 0 and 1.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailNoiseStep_1_1 : Step
		{
			public static readonly SmdFailNoiseStep_1_1 UnknownStepValue;
			public static readonly SmdFailNoiseStep_1_1 Pass;
			public static readonly SmdFailNoiseStep_1_1 Fail;
			public static readonly Steps<SmdFailNoiseStep_1_1> Steps;

		    public static explicit operator SmdFailNoiseStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailNoiseStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    /// <summary>
		    /// Ids come from the constructor arguments, not from array position: here 0 for Pass
		    /// and 1 for Fail.
		    /// </summary>
		    static SmdFailNoiseStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailNoiseStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailNoise");
	            var steps = new SmdFailNoiseStep_1_1 [] {

					Pass = new SmdFailNoiseStep_1_1 (0, "pass"),

					Fail = new SmdFailNoiseStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailNoiseStep_1_1> (unknown, steps);
		    }

			private SmdFailNoiseStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailOther. Its sentinel id of -1 lies outside the listed ids, so
		/// it cannot share an id with Pass or Fail.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailOtherStep_1_1 : Step
		{
			public static readonly SmdFailOtherStep_1_1 UnknownStepValue;
			public static readonly SmdFailOtherStep_1_1 Pass;
			public static readonly SmdFailOtherStep_1_1 Fail;
			public static readonly Steps<SmdFailOtherStep_1_1> Steps;

		    public static explicit operator SmdFailOtherStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailOtherStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailOtherStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailOtherStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailOther");
	            var steps = new SmdFailOtherStep_1_1 [] {

					Pass = new SmdFailOtherStep_1_1 (0, "pass"),

					Fail = new SmdFailOtherStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailOtherStep_1_1> (unknown, steps);
		    }

			private SmdFailOtherStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailPb. The sentinel is labelled with SmdFailPb, and the listed
		/// values are labelled pass and fail.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailPbStep_1_1 : Step
		{
			public static readonly SmdFailPbStep_1_1 UnknownStepValue;
			public static readonly SmdFailPbStep_1_1 Pass;
			public static readonly SmdFailPbStep_1_1 Fail;
			public static readonly Steps<SmdFailPbStep_1_1> Steps;

		    public static explicit operator SmdFailPbStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailPbStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailPbStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailPbStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailPb");
	            var steps = new SmdFailPbStep_1_1 [] {

					Pass = new SmdFailPbStep_1_1 (0, "pass"),

					Fail = new SmdFailPbStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailPbStep_1_1> (unknown, steps);
		    }

			private SmdFailPbStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailRec3. Reading Pass or Fail from outside triggers the static
		/// constructor first, so outside code never sees those fields as null.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailRec3Step_1_1 : Step
		{
			public static readonly SmdFailRec3Step_1_1 UnknownStepValue;
			public static readonly SmdFailRec3Step_1_1 Pass;
			public static readonly SmdFailRec3Step_1_1 Fail;
			public static readonly Steps<SmdFailRec3Step_1_1> Steps;

		    public static explicit operator SmdFailRec3Step_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailRec3Step_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailRec3Step_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailRec3Step_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailRec3");
	            var steps = new SmdFailRec3Step_1_1 [] {

					Pass = new SmdFailRec3Step_1_1 (0, "pass"),

					Fail = new SmdFailRec3Step_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailRec3Step_1_1> (unknown, steps);
		    }

			private SmdFailRec3Step_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailTc. This is a different type from SmdFailTcoil below, and
		/// each has its own fields and registry.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailTcStep_1_1 : Step
		{
			public static readonly SmdFailTcStep_1_1 UnknownStepValue;
			public static readonly SmdFailTcStep_1_1 Pass;
			public static readonly SmdFailTcStep_1_1 Fail;
			public static readonly Steps<SmdFailTcStep_1_1> Steps;

		    public static explicit operator SmdFailTcStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailTcStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailTcStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailTcStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailTc");
	            var steps = new SmdFailTcStep_1_1 [] {

					Pass = new SmdFailTcStep_1_1 (0, "pass"),

					Fail = new SmdFailTcStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailTcStep_1_1> (unknown, steps);
		    }

			private SmdFailTcStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailTcoil, ids 0 and 1.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailTcoilStep_1_1 : Step
		{
			public static readonly SmdFailTcoilStep_1_1 UnknownStepValue;
			public static readonly SmdFailTcoilStep_1_1 Pass;
			public static readonly SmdFailTcoilStep_1_1 Fail;
			public static readonly Steps<SmdFailTcoilStep_1_1> Steps;

		    public static explicit operator SmdFailTcoilStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailTcoilStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailTcoilStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailTcoilStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailTcoil");
	            var steps = new SmdFailTcoilStep_1_1 [] {

					Pass = new SmdFailTcoilStep_1_1 (0, "pass"),

					Fail = new SmdFailTcoilStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailTcoilStep_1_1> (unknown, steps);
		    }

			private SmdFailTcoilStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailThd. (SmdFailThdStep_1_1)"fail" looks up by the lower-case
		/// label held by Fail.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailThdStep_1_1 : Step
		{
			public static readonly SmdFailThdStep_1_1 UnknownStepValue;
			public static readonly SmdFailThdStep_1_1 Pass;
			public static readonly SmdFailThdStep_1_1 Fail;
			public static readonly Steps<SmdFailThdStep_1_1> Steps;

		    public static explicit operator SmdFailThdStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailThdStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailThdStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailThdStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailThd");
	            var steps = new SmdFailThdStep_1_1 [] {

					Pass = new SmdFailThdStep_1_1 (0, "pass"),

					Fail = new SmdFailThdStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailThdStep_1_1> (unknown, steps);
		    }

			private SmdFailThdStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailVc, with the same layout and ids as its siblings.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailVcStep_1_1 : Step
		{
			public static readonly SmdFailVcStep_1_1 UnknownStepValue;
			public static readonly SmdFailVcStep_1_1 Pass;
			public static readonly SmdFailVcStep_1_1 Fail;
			public static readonly Steps<SmdFailVcStep_1_1> Steps;
			

		    public static explicit operator SmdFailVcStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailVcStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }
			
		    static SmdFailVcStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailVcStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailVc");
	            var steps = new SmdFailVcStep_1_1 [] {

					Pass = new SmdFailVcStep_1_1 (0, "pass"),

					Fail = new SmdFailVcStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailVcStep_1_1> (unknown, steps);
		    }

			private SmdFailVcStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailVmic, ids 0 and 1, plus the id -1 sentinel.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailVmicStep_1_1 : Step
		{
			public static readonly SmdFailVmicStep_1_1 UnknownStepValue;
			public static readonly SmdFailVmicStep_1_1 Pass;
			public static readonly SmdFailVmicStep_1_1 Fail;
			public static readonly Steps<SmdFailVmicStep_1_1> Steps;

		    public static explicit operator SmdFailVmicStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailVmicStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailVmicStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailVmicStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailVmic");
	            var steps = new SmdFailVmicStep_1_1 [] {

					Pass = new SmdFailVmicStep_1_1 (0, "pass"),

					Fail = new SmdFailVmicStep_1_1 (1, "fail")
	            };
	            Steps = new Steps<SmdFailVmicStep_1_1> (unknown, steps);
		    }

			private SmdFailVmicStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}

		/// <summary>
		/// Pass/fail values for SmdFailWl, the last type in this set. Like the others it is nested
		/// in QaParameters, so callers name it QaParameters.SmdFailWlStep_1_1.
		/// </summary>
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class SmdFailWlStep_1_1 : Step
		{
			public static readonly SmdFailWlStep_1_1 UnknownStepValue;
			public static readonly SmdFailWlStep_1_1 Pass;
			public static readonly SmdFailWlStep_1_1 Fail;
			public static readonly Steps<SmdFailWlStep_1_1> Steps;

		    public static explicit operator SmdFailWlStep_1_1 (int id)
		    {
		    	return Steps.GetStepByID (id);
		    }

		    public static explicit operator SmdFailWlStep_1_1 (string name)
		    {
		    	return Steps.GetStepByName (name);
		    }

		    static SmdFailWlStep_1_1 () 
			{
	            var unknown = UnknownStepValue = new SmdFailWlStep_1_1 (-1, "UnknownStepValue - QaParameters 1.1 - SmdFailWl");
	            var steps = new SmdFailWlStep_1_1 [] {

					Pass = new SmdFailWlStep_1_1 (0, "pass"),

					Fail = new SmdFailWlStep_1_1 (1, "fail")
	            };
	            // Completes initialisation for this type. Once this line has run, both casts above
	            // can be used.
	            Steps = new Steps<SmdFailWlStep_1_1> (unknown, steps);
		    }

			/// <summary>
			/// Private, so only the static constructor above creates instances of this type.
			/// </summary>
			private SmdFailWlStep_1_1(int id, string name) : base(id, name)  
			{
			}
		}
    }
}
