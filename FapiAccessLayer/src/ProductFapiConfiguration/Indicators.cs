/*
 * Defines fixed sets of named setting values for indicator features: battery interval, frequency
 * shift, loudness, sound profile and startup melody repetition. There is one set per service
 * version, for 2.1, 2.2, 3.0 and 3.1. Each nested sealed class creates all of its instances in its
 * static constructor and stores them in public static readonly fields. It hands them to a Steps<T>
 * registry together with a separate id -1 value for the unknown case. Callers either use the
 * fields directly or convert an int id or a name string through the explicit casts, which both
 * delegate to that registry. The 2.2 classes carry the Obsolete attribute, and each version
 * repeats the same ids and names as an independent type.
 */
using System;
    
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Has no fields or methods of its own and serves as the enclosing scope for the
	/// version-suffixed step classes, which callers reach as Indicators.ClassName.
	/// </summary>
	public class Indicators
	{
		/// <summary>
		/// Empty constructor; no nested class uses an Indicators instance, because all their public
		/// members are static or belong to the nested types themselves.
		/// </summary>
		public Indicators() { }

		/// <summary>
		/// Four battery interval values for version 2.1 with ids 0 to 3. The class is sealed and
		/// its constructor is private, so no value outside this list can exist.
		/// </summary>
		public sealed class IndicatorBatteryIntervalStep_2_1 : Step
		{
			/// <summary>
			/// Sentinel with id -1. It is created first in the static constructor and passed to
			/// Steps as its own argument, separate from the array of the four listed values.
			/// </summary>
			public static readonly IndicatorBatteryIntervalStep_2_1 UnknownStepValue;
			
								/// <summary>
								/// The leading underscores are required because a C# identifier
								/// cannot start with a digit, while the registered names keep the
								/// slash form: _20min_3min is registered as "20min/3min". All
								/// fields are readonly, so only the static constructor assigns
								/// them.
								/// </summary>
								public static readonly IndicatorBatteryIntervalStep_2_1 _15min_1min;					public static readonly IndicatorBatteryIntervalStep_2_1 _20min_3min;					public static readonly IndicatorBatteryIntervalStep_2_1 _25min_5min;					public static readonly IndicatorBatteryIntervalStep_2_1 _30min_7min;					public static readonly Steps<IndicatorBatteryIntervalStep_2_1> Steps;

			/// <summary>
			/// Maps a stored numeric id back to its instance. For example,
			/// (IndicatorBatteryIntervalStep_2_1)2 asks Steps for id 2, which the static
			/// constructor gave to _25min_5min.
			/// </summary>
			public static explicit operator IndicatorBatteryIntervalStep_2_1(int id) 
			{            
				// Touching Steps runs the static constructor first, so the registry is already
				// built when the lookup happens.
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Lookup by name works against the registered text, such as "15min/1min", and not
			/// against the field name _15min_1min.
			/// </summary>
			public static explicit operator IndicatorBatteryIntervalStep_2_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// C# evaluates the arguments from left to right. UnknownStepValue and each named field
			/// are therefore assigned while the arguments are built, before the Steps constructor
			/// runs and before Steps itself is set.
			/// </summary>
			static IndicatorBatteryIntervalStep_2_1()
			{
				Steps = new Steps<IndicatorBatteryIntervalStep_2_1>(
					UnknownStepValue = new IndicatorBatteryIntervalStep_2_1(-1, "UnknownStepValue - Indicators 2.1 - IndicatorBatteryInterval"),
					new[] {										_15min_1min = new IndicatorBatteryIntervalStep_2_1( 0, "15min/1min" ), 					_20min_3min = new IndicatorBatteryIntervalStep_2_1( 1, "20min/3min" ), 					_25min_5min = new IndicatorBatteryIntervalStep_2_1( 2, "25min/5min" ), 					_30min_7min = new IndicatorBatteryIntervalStep_2_1( 3, "30min/7min" ), });
			}
			
			/// <summary>
			/// Private, so this static constructor is the only place that creates instances; id and
			/// name go unchanged to the Step base constructor.
			/// </summary>
			private IndicatorBatteryIntervalStep_2_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Four frequency values for version 2.1: 500Hz has id 0, 750Hz id 1, 1250Hz id 2 and
		/// 1500Hz id 3.
		/// </summary>
		public sealed class IndicatorFrequencyShiftStep_2_1 : Step
		{
			public static readonly IndicatorFrequencyShiftStep_2_1 UnknownStepValue;
			
								/// <summary>
								/// The underscore exists only because these names begin with
								/// digits, and the registered names drop it, so _1250Hz is known to
								/// Steps as "1250Hz".
								/// </summary>
								public static readonly IndicatorFrequencyShiftStep_2_1 _500Hz;					public static readonly IndicatorFrequencyShiftStep_2_1 _750Hz;					public static readonly IndicatorFrequencyShiftStep_2_1 _1250Hz;					public static readonly IndicatorFrequencyShiftStep_2_1 _1500Hz;					public static readonly Steps<IndicatorFrequencyShiftStep_2_1> Steps;

			/// <summary>
			/// Example: casting 3 asks for the id the static constructor assigned to _1500Hz.
			/// </summary>
			public static explicit operator IndicatorFrequencyShiftStep_2_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Pass "750Hz" rather than "_750Hz", because the former is the text handed to the
			/// constructor for that value.
			/// </summary>
			public static explicit operator IndicatorFrequencyShiftStep_2_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorFrequencyShiftStep_2_1()
			{
				// The sentinel's name includes the version and feature, which gives each class's
				// id -1 value a distinct name even though they all share the same id.
				Steps = new Steps<IndicatorFrequencyShiftStep_2_1>(
					UnknownStepValue = new IndicatorFrequencyShiftStep_2_1(-1, "UnknownStepValue - Indicators 2.1 - IndicatorFrequencyShift"),
					new[] {										_500Hz = new IndicatorFrequencyShiftStep_2_1( 0, "500Hz" ), 					_750Hz = new IndicatorFrequencyShiftStep_2_1( 1, "750Hz" ), 					_1250Hz = new IndicatorFrequencyShiftStep_2_1( 2, "1250Hz" ), 					_1500Hz = new IndicatorFrequencyShiftStep_2_1( 3, "1500Hz" ), });
			}
			
			private IndicatorFrequencyShiftStep_2_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Six loudness levels for version 2.1. The ids follow the declaration order: Very_Soft 0,
		/// Soft 1, Average 2, Loud 3, Very_Loud 4, Extra_Loud 5.
		/// </summary>
		public sealed class IndicatorLoudnessStep_2_1 : Step
		{
			public static readonly IndicatorLoudnessStep_2_1 UnknownStepValue;
			
								/// <summary>
								/// The underscores in Very_Soft, Very_Loud and Extra_Loud stand for
								/// spaces in the registered names "Very Soft", "Very Loud" and
								/// "Extra Loud".
								/// </summary>
								public static readonly IndicatorLoudnessStep_2_1 Very_Soft;					public static readonly IndicatorLoudnessStep_2_1 Soft;					public static readonly IndicatorLoudnessStep_2_1 Average;					public static readonly IndicatorLoudnessStep_2_1 Loud;					public static readonly IndicatorLoudnessStep_2_1 Very_Loud;					public static readonly IndicatorLoudnessStep_2_1 Extra_Loud;					public static readonly Steps<IndicatorLoudnessStep_2_1> Steps;

			public static explicit operator IndicatorLoudnessStep_2_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name registered for Extra_Loud is "Extra Loud" with a space, so that is the text
			/// this lookup is compared against.
			/// </summary>
			public static explicit operator IndicatorLoudnessStep_2_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorLoudnessStep_2_1()
			{
				// This class creates six entries, not four as in the battery and frequency
				// classes, so its ids span 0 to 5.
				Steps = new Steps<IndicatorLoudnessStep_2_1>(
					UnknownStepValue = new IndicatorLoudnessStep_2_1(-1, "UnknownStepValue - Indicators 2.1 - IndicatorLoudness"),
					new[] {										Very_Soft = new IndicatorLoudnessStep_2_1( 0, "Very Soft" ), 					Soft = new IndicatorLoudnessStep_2_1( 1, "Soft" ), 					Average = new IndicatorLoudnessStep_2_1( 2, "Average" ), 					Loud = new IndicatorLoudnessStep_2_1( 3, "Loud" ), 					Very_Loud = new IndicatorLoudnessStep_2_1( 4, "Very Loud" ), 					Extra_Loud = new IndicatorLoudnessStep_2_1( 5, "Extra Loud" ), });
			}
			
			private IndicatorLoudnessStep_2_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Five sound profile values for version 2.1: Basic 0, Advanced 1, and AdvancedConcept1 to
		/// AdvancedConcept3 at ids 2 to 4.
		/// </summary>
		public sealed class IndicatorSoundProfileStep_2_1 : Step
		{
			public static readonly IndicatorSoundProfileStep_2_1 UnknownStepValue;
			
								/// <summary>
								/// In this class the field names and registered names are
								/// identical, so the name "AdvancedConcept2" is also the field
								/// name.
								/// </summary>
								public static readonly IndicatorSoundProfileStep_2_1 Basic;					public static readonly IndicatorSoundProfileStep_2_1 Advanced;					public static readonly IndicatorSoundProfileStep_2_1 AdvancedConcept1;					public static readonly IndicatorSoundProfileStep_2_1 AdvancedConcept2;					public static readonly IndicatorSoundProfileStep_2_1 AdvancedConcept3;					public static readonly Steps<IndicatorSoundProfileStep_2_1> Steps;

			/// <summary>
			/// Example: casting 4 asks for the id of AdvancedConcept3, the last array entry.
			/// </summary>
			public static explicit operator IndicatorSoundProfileStep_2_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorSoundProfileStep_2_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorSoundProfileStep_2_1()
			{
				// Ids are given explicitly as the first constructor argument, so the values are
				// not numbered by their position in the array.
				Steps = new Steps<IndicatorSoundProfileStep_2_1>(
					UnknownStepValue = new IndicatorSoundProfileStep_2_1(-1, "UnknownStepValue - Indicators 2.1 - IndicatorSoundProfile"),
					new[] {										Basic = new IndicatorSoundProfileStep_2_1( 0, "Basic" ), 					Advanced = new IndicatorSoundProfileStep_2_1( 1, "Advanced" ), 					AdvancedConcept1 = new IndicatorSoundProfileStep_2_1( 2, "AdvancedConcept1" ), 					AdvancedConcept2 = new IndicatorSoundProfileStep_2_1( 3, "AdvancedConcept2" ), 					AdvancedConcept3 = new IndicatorSoundProfileStep_2_1( 4, "AdvancedConcept3" ), });
			}
			
			private IndicatorSoundProfileStep_2_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Four repetition choices for version 2.1. The id is a list position and not a repeat
		/// count: RepeatTwoTimes has id 2 and RepeatFourTimes has id 3.
		/// </summary>
		public sealed class RepeatStartupMelodyStep_2_1 : Step
		{
			public static readonly RepeatStartupMelodyStep_2_1 UnknownStepValue;
			
								public static readonly RepeatStartupMelodyStep_2_1 NoRepetition;					public static readonly RepeatStartupMelodyStep_2_1 RepeatOneTime;					public static readonly RepeatStartupMelodyStep_2_1 RepeatTwoTimes;					public static readonly RepeatStartupMelodyStep_2_1 RepeatFourTimes;					public static readonly Steps<RepeatStartupMelodyStep_2_1> Steps;

			/// <summary>
			/// Passing a raw count here does not map to the matching choice: 4 is not an id this
			/// class creates, and 3 is the id of RepeatFourTimes.
			/// </summary>
			public static explicit operator RepeatStartupMelodyStep_2_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator RepeatStartupMelodyStep_2_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static RepeatStartupMelodyStep_2_1()
			{
				// NoRepetition takes id 0, and the sentinel again sits outside the array with id
				// -1.
				Steps = new Steps<RepeatStartupMelodyStep_2_1>(
					UnknownStepValue = new RepeatStartupMelodyStep_2_1(-1, "UnknownStepValue - Indicators 2.1 - RepeatStartupMelody"),
					new[] {										NoRepetition = new RepeatStartupMelodyStep_2_1( 0, "NoRepetition" ), 					RepeatOneTime = new RepeatStartupMelodyStep_2_1( 1, "RepeatOneTime" ), 					RepeatTwoTimes = new RepeatStartupMelodyStep_2_1( 2, "RepeatTwoTimes" ), 					RepeatFourTimes = new RepeatStartupMelodyStep_2_1( 3, "RepeatFourTimes" ), });
			}
			
			private RepeatStartupMelodyStep_2_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// The Obsolete attribute flags each use of this 2.2 type with the given message as a
		/// warning but leaves it usable. Its ids and names are the same as in 2.1, 3.0 and 3.1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class IndicatorBatteryIntervalStep_2_2 : Step
		{
			/// <summary>
			/// Differs from the 2.1 sentinel only by its type and by "2.2" in its name; its id is
			/// -1 as well.
			/// </summary>
			public static readonly IndicatorBatteryIntervalStep_2_2 UnknownStepValue;
			
								public static readonly IndicatorBatteryIntervalStep_2_2 _15min_1min;					public static readonly IndicatorBatteryIntervalStep_2_2 _20min_3min;					public static readonly IndicatorBatteryIntervalStep_2_2 _25min_5min;					public static readonly IndicatorBatteryIntervalStep_2_2 _30min_7min;					public static readonly Steps<IndicatorBatteryIntervalStep_2_2> Steps;

			/// <summary>
			/// Same mapping as version 2.1: id 1 gives _20min_3min, but as an
			/// IndicatorBatteryIntervalStep_2_2, not the 2.1 type.
			/// </summary>
			public static explicit operator IndicatorBatteryIntervalStep_2_2(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorBatteryIntervalStep_2_2(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorBatteryIntervalStep_2_2()
			{
				// The assignments inside the argument list fill the static fields before the
				// registry is constructed, so no field is still null once Steps is set.
				Steps = new Steps<IndicatorBatteryIntervalStep_2_2>(
					UnknownStepValue = new IndicatorBatteryIntervalStep_2_2(-1, "UnknownStepValue - Indicators 2.2 - IndicatorBatteryInterval"),
					new[] {										_15min_1min = new IndicatorBatteryIntervalStep_2_2( 0, "15min/1min" ), 					_20min_3min = new IndicatorBatteryIntervalStep_2_2( 1, "20min/3min" ), 					_25min_5min = new IndicatorBatteryIntervalStep_2_2( 2, "25min/5min" ), 					_30min_7min = new IndicatorBatteryIntervalStep_2_2( 3, "30min/7min" ), });
			}
			
			private IndicatorBatteryIntervalStep_2_2(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Obsolete 2.2 copy of the four frequency values, with ids 0 to 3 as in the other
		/// versions.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class IndicatorFrequencyShiftStep_2_2 : Step
		{
			public static readonly IndicatorFrequencyShiftStep_2_2 UnknownStepValue;
			
								/// <summary>
								/// Readonly fields that keep referring, after the static
								/// constructor, to the same instances that were passed to Steps.
								/// </summary>
								public static readonly IndicatorFrequencyShiftStep_2_2 _500Hz;					public static readonly IndicatorFrequencyShiftStep_2_2 _750Hz;					public static readonly IndicatorFrequencyShiftStep_2_2 _1250Hz;					public static readonly IndicatorFrequencyShiftStep_2_2 _1500Hz;					public static readonly Steps<IndicatorFrequencyShiftStep_2_2> Steps;

			public static explicit operator IndicatorFrequencyShiftStep_2_2(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name "1250Hz" returns the 2.2 instance here, while the same text cast to the 3.1
			/// type returns a separate object of that type.
			/// </summary>
			public static explicit operator IndicatorFrequencyShiftStep_2_2(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorFrequencyShiftStep_2_2()
			{
				Steps = new Steps<IndicatorFrequencyShiftStep_2_2>(
					UnknownStepValue = new IndicatorFrequencyShiftStep_2_2(-1, "UnknownStepValue - Indicators 2.2 - IndicatorFrequencyShift"),
					new[] {										_500Hz = new IndicatorFrequencyShiftStep_2_2( 0, "500Hz" ), 					_750Hz = new IndicatorFrequencyShiftStep_2_2( 1, "750Hz" ), 					_1250Hz = new IndicatorFrequencyShiftStep_2_2( 2, "1250Hz" ), 					_1500Hz = new IndicatorFrequencyShiftStep_2_2( 3, "1500Hz" ), });
			}
			
			private IndicatorFrequencyShiftStep_2_2(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Obsolete 2.2 copy of the six loudness levels, with ids 0 to 5.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class IndicatorLoudnessStep_2_2 : Step
		{
			public static readonly IndicatorLoudnessStep_2_2 UnknownStepValue;
			
								public static readonly IndicatorLoudnessStep_2_2 Very_Soft;					public static readonly IndicatorLoudnessStep_2_2 Soft;					public static readonly IndicatorLoudnessStep_2_2 Average;					public static readonly IndicatorLoudnessStep_2_2 Loud;					public static readonly IndicatorLoudnessStep_2_2 Very_Loud;					public static readonly IndicatorLoudnessStep_2_2 Extra_Loud;					public static readonly Steps<IndicatorLoudnessStep_2_2> Steps;

			/// <summary>
			/// Example: (IndicatorLoudnessStep_2_2)2 asks for id 2, the Average entry.
			/// </summary>
			public static explicit operator IndicatorLoudnessStep_2_2(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorLoudnessStep_2_2(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorLoudnessStep_2_2()
			{
				// Very_Soft is created first and Extra_Loud last, and ids 0 to 5 are assigned in
				// the same order.
				Steps = new Steps<IndicatorLoudnessStep_2_2>(
					UnknownStepValue = new IndicatorLoudnessStep_2_2(-1, "UnknownStepValue - Indicators 2.2 - IndicatorLoudness"),
					new[] {										Very_Soft = new IndicatorLoudnessStep_2_2( 0, "Very Soft" ), 					Soft = new IndicatorLoudnessStep_2_2( 1, "Soft" ), 					Average = new IndicatorLoudnessStep_2_2( 2, "Average" ), 					Loud = new IndicatorLoudnessStep_2_2( 3, "Loud" ), 					Very_Loud = new IndicatorLoudnessStep_2_2( 4, "Very Loud" ), 					Extra_Loud = new IndicatorLoudnessStep_2_2( 5, "Extra Loud" ), });
			}
			
			private IndicatorLoudnessStep_2_2(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Obsolete 2.2 profile set; Basic through AdvancedConcept3 still occupy ids 0 to 4.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class IndicatorSoundProfileStep_2_2 : Step
		{
			public static readonly IndicatorSoundProfileStep_2_2 UnknownStepValue;
			
								public static readonly IndicatorSoundProfileStep_2_2 Basic;					public static readonly IndicatorSoundProfileStep_2_2 Advanced;					public static readonly IndicatorSoundProfileStep_2_2 AdvancedConcept1;					public static readonly IndicatorSoundProfileStep_2_2 AdvancedConcept2;					public static readonly IndicatorSoundProfileStep_2_2 AdvancedConcept3;					public static readonly Steps<IndicatorSoundProfileStep_2_2> Steps;

			public static explicit operator IndicatorSoundProfileStep_2_2(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Names match the field names exactly, for example "Basic" or "AdvancedConcept1".
			/// </summary>
			public static explicit operator IndicatorSoundProfileStep_2_2(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorSoundProfileStep_2_2()
			{
				Steps = new Steps<IndicatorSoundProfileStep_2_2>(
					UnknownStepValue = new IndicatorSoundProfileStep_2_2(-1, "UnknownStepValue - Indicators 2.2 - IndicatorSoundProfile"),
					new[] {										Basic = new IndicatorSoundProfileStep_2_2( 0, "Basic" ), 					Advanced = new IndicatorSoundProfileStep_2_2( 1, "Advanced" ), 					AdvancedConcept1 = new IndicatorSoundProfileStep_2_2( 2, "AdvancedConcept1" ), 					AdvancedConcept2 = new IndicatorSoundProfileStep_2_2( 3, "AdvancedConcept2" ), 					AdvancedConcept3 = new IndicatorSoundProfileStep_2_2( 4, "AdvancedConcept3" ), });
			}
			
			private IndicatorSoundProfileStep_2_2(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Obsolete 2.2 repetition set with the same four ids and names as the other versions.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RepeatStartupMelodyStep_2_2 : Step
		{
			public static readonly RepeatStartupMelodyStep_2_2 UnknownStepValue;
			
								public static readonly RepeatStartupMelodyStep_2_2 NoRepetition;					public static readonly RepeatStartupMelodyStep_2_2 RepeatOneTime;					public static readonly RepeatStartupMelodyStep_2_2 RepeatTwoTimes;					public static readonly RepeatStartupMelodyStep_2_2 RepeatFourTimes;					public static readonly Steps<RepeatStartupMelodyStep_2_2> Steps;

			/// <summary>
			/// Example: id 0 asks for NoRepetition of this 2.2 type.
			/// </summary>
			public static explicit operator RepeatStartupMelodyStep_2_2(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator RepeatStartupMelodyStep_2_2(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static RepeatStartupMelodyStep_2_2()
			{
				Steps = new Steps<RepeatStartupMelodyStep_2_2>(
					UnknownStepValue = new RepeatStartupMelodyStep_2_2(-1, "UnknownStepValue - Indicators 2.2 - RepeatStartupMelody"),
					new[] {										NoRepetition = new RepeatStartupMelodyStep_2_2( 0, "NoRepetition" ), 					RepeatOneTime = new RepeatStartupMelodyStep_2_2( 1, "RepeatOneTime" ), 					RepeatTwoTimes = new RepeatStartupMelodyStep_2_2( 2, "RepeatTwoTimes" ), 					RepeatFourTimes = new RepeatStartupMelodyStep_2_2( 3, "RepeatFourTimes" ), });
			}
			
			/// <summary>
			/// The private constructor leaves the static constructor as the only source of
			/// RepeatStartupMelodyStep_2_2 values.
			/// </summary>
			private RepeatStartupMelodyStep_2_2(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.0 battery interval set without the Obsolete marker. Its values match 2.1 and
		/// 2.2 but belong to a separate type, and no conversion between the versions is declared
		/// here, so moving a value across versions goes through its id or its name.
		/// </summary>
		public sealed class IndicatorBatteryIntervalStep_3_0 : Step
		{
			public static readonly IndicatorBatteryIntervalStep_3_0 UnknownStepValue;
			
								public static readonly IndicatorBatteryIntervalStep_3_0 _15min_1min;					public static readonly IndicatorBatteryIntervalStep_3_0 _20min_3min;					public static readonly IndicatorBatteryIntervalStep_3_0 _25min_5min;					public static readonly IndicatorBatteryIntervalStep_3_0 _30min_7min;					public static readonly Steps<IndicatorBatteryIntervalStep_3_0> Steps;

			/// <summary>
			/// Example: (IndicatorBatteryIntervalStep_3_0)0 asks for the id given to _15min_1min.
			/// </summary>
			public static explicit operator IndicatorBatteryIntervalStep_3_0(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Lookup by the slash form, such as "30min/7min", the text registered for _30min_7min.
			/// </summary>
			public static explicit operator IndicatorBatteryIntervalStep_3_0(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorBatteryIntervalStep_3_0()
			{
				// The sentinel is created before the four listed values and passed as its own
				// argument, leaving the array with ids 0 to 3 only.
				Steps = new Steps<IndicatorBatteryIntervalStep_3_0>(
					UnknownStepValue = new IndicatorBatteryIntervalStep_3_0(-1, "UnknownStepValue - Indicators 3.0 - IndicatorBatteryInterval"),
					new[] {										_15min_1min = new IndicatorBatteryIntervalStep_3_0( 0, "15min/1min" ), 					_20min_3min = new IndicatorBatteryIntervalStep_3_0( 1, "20min/3min" ), 					_25min_5min = new IndicatorBatteryIntervalStep_3_0( 2, "25min/5min" ), 					_30min_7min = new IndicatorBatteryIntervalStep_3_0( 3, "30min/7min" ), });
			}
			
			private IndicatorBatteryIntervalStep_3_0(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.0 frequency set, with the same four ids and names as the earlier versions.
		/// </summary>
		public sealed class IndicatorFrequencyShiftStep_3_0 : Step
		{
			public static readonly IndicatorFrequencyShiftStep_3_0 UnknownStepValue;
			
								public static readonly IndicatorFrequencyShiftStep_3_0 _500Hz;					public static readonly IndicatorFrequencyShiftStep_3_0 _750Hz;					public static readonly IndicatorFrequencyShiftStep_3_0 _1250Hz;					public static readonly IndicatorFrequencyShiftStep_3_0 _1500Hz;					public static readonly Steps<IndicatorFrequencyShiftStep_3_0> Steps;

			/// <summary>
			/// Example: casting 1 asks for the id assigned to _750Hz.
			/// </summary>
			public static explicit operator IndicatorFrequencyShiftStep_3_0(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorFrequencyShiftStep_3_0(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorFrequencyShiftStep_3_0()
			{
				// The "Indicators 3.0" text in the sentinel name separates it from the 2.x
				// sentinels of the same feature.
				Steps = new Steps<IndicatorFrequencyShiftStep_3_0>(
					UnknownStepValue = new IndicatorFrequencyShiftStep_3_0(-1, "UnknownStepValue - Indicators 3.0 - IndicatorFrequencyShift"),
					new[] {										_500Hz = new IndicatorFrequencyShiftStep_3_0( 0, "500Hz" ), 					_750Hz = new IndicatorFrequencyShiftStep_3_0( 1, "750Hz" ), 					_1250Hz = new IndicatorFrequencyShiftStep_3_0( 2, "1250Hz" ), 					_1500Hz = new IndicatorFrequencyShiftStep_3_0( 3, "1500Hz" ), });
			}
			
			private IndicatorFrequencyShiftStep_3_0(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.0 loudness set, with six levels at ids 0 to 5.
		/// </summary>
		public sealed class IndicatorLoudnessStep_3_0 : Step
		{
			public static readonly IndicatorLoudnessStep_3_0 UnknownStepValue;
			
								public static readonly IndicatorLoudnessStep_3_0 Very_Soft;					public static readonly IndicatorLoudnessStep_3_0 Soft;					public static readonly IndicatorLoudnessStep_3_0 Average;					public static readonly IndicatorLoudnessStep_3_0 Loud;					public static readonly IndicatorLoudnessStep_3_0 Very_Loud;					public static readonly IndicatorLoudnessStep_3_0 Extra_Loud;					public static readonly Steps<IndicatorLoudnessStep_3_0> Steps;

			public static explicit operator IndicatorLoudnessStep_3_0(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Spaced names such as "Very Loud" are the registered form for Very_Loud.
			/// </summary>
			public static explicit operator IndicatorLoudnessStep_3_0(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorLoudnessStep_3_0()
			{
				// Unlike the four-entry classes, this array has six elements, so Extra_Loud gets
				// id 5.
				Steps = new Steps<IndicatorLoudnessStep_3_0>(
					UnknownStepValue = new IndicatorLoudnessStep_3_0(-1, "UnknownStepValue - Indicators 3.0 - IndicatorLoudness"),
					new[] {										Very_Soft = new IndicatorLoudnessStep_3_0( 0, "Very Soft" ), 					Soft = new IndicatorLoudnessStep_3_0( 1, "Soft" ), 					Average = new IndicatorLoudnessStep_3_0( 2, "Average" ), 					Loud = new IndicatorLoudnessStep_3_0( 3, "Loud" ), 					Very_Loud = new IndicatorLoudnessStep_3_0( 4, "Very Loud" ), 					Extra_Loud = new IndicatorLoudnessStep_3_0( 5, "Extra Loud" ), });
			}
			
			private IndicatorLoudnessStep_3_0(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.0 sound profile set, with ids 0 to 4.
		/// </summary>
		public sealed class IndicatorSoundProfileStep_3_0 : Step
		{
			public static readonly IndicatorSoundProfileStep_3_0 UnknownStepValue;
			
								public static readonly IndicatorSoundProfileStep_3_0 Basic;					public static readonly IndicatorSoundProfileStep_3_0 Advanced;					public static readonly IndicatorSoundProfileStep_3_0 AdvancedConcept1;					public static readonly IndicatorSoundProfileStep_3_0 AdvancedConcept2;					public static readonly IndicatorSoundProfileStep_3_0 AdvancedConcept3;					public static readonly Steps<IndicatorSoundProfileStep_3_0> Steps;

			/// <summary>
			/// Example: casting 1 asks for the id of Advanced.
			/// </summary>
			public static explicit operator IndicatorSoundProfileStep_3_0(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorSoundProfileStep_3_0(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorSoundProfileStep_3_0()
			{
				// Basic is created first at id 0, and AdvancedConcept3 last at id 4.
				Steps = new Steps<IndicatorSoundProfileStep_3_0>(
					UnknownStepValue = new IndicatorSoundProfileStep_3_0(-1, "UnknownStepValue - Indicators 3.0 - IndicatorSoundProfile"),
					new[] {										Basic = new IndicatorSoundProfileStep_3_0( 0, "Basic" ), 					Advanced = new IndicatorSoundProfileStep_3_0( 1, "Advanced" ), 					AdvancedConcept1 = new IndicatorSoundProfileStep_3_0( 2, "AdvancedConcept1" ), 					AdvancedConcept2 = new IndicatorSoundProfileStep_3_0( 3, "AdvancedConcept2" ), 					AdvancedConcept3 = new IndicatorSoundProfileStep_3_0( 4, "AdvancedConcept3" ), });
			}
			
			private IndicatorSoundProfileStep_3_0(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.0 repetition set. Here too the ids are positions 0 to 3, not repeat counts.
		/// </summary>
		public sealed class RepeatStartupMelodyStep_3_0 : Step
		{
			public static readonly RepeatStartupMelodyStep_3_0 UnknownStepValue;
			
								public static readonly RepeatStartupMelodyStep_3_0 NoRepetition;					public static readonly RepeatStartupMelodyStep_3_0 RepeatOneTime;					public static readonly RepeatStartupMelodyStep_3_0 RepeatTwoTimes;					public static readonly RepeatStartupMelodyStep_3_0 RepeatFourTimes;					public static readonly Steps<RepeatStartupMelodyStep_3_0> Steps;

			/// <summary>
			/// Example: casting 2 asks for RepeatTwoTimes, whose id happens to equal its count.
			/// This does not hold for RepeatFourTimes, which has id 3.
			/// </summary>
			public static explicit operator RepeatStartupMelodyStep_3_0(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator RepeatStartupMelodyStep_3_0(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static RepeatStartupMelodyStep_3_0()
			{
				// The unknown value is passed separately from the array, so the array holds only
				// NoRepetition through RepeatFourTimes.
				Steps = new Steps<RepeatStartupMelodyStep_3_0>(
					UnknownStepValue = new RepeatStartupMelodyStep_3_0(-1, "UnknownStepValue - Indicators 3.0 - RepeatStartupMelody"),
					new[] {										NoRepetition = new RepeatStartupMelodyStep_3_0( 0, "NoRepetition" ), 					RepeatOneTime = new RepeatStartupMelodyStep_3_0( 1, "RepeatOneTime" ), 					RepeatTwoTimes = new RepeatStartupMelodyStep_3_0( 2, "RepeatTwoTimes" ), 					RepeatFourTimes = new RepeatStartupMelodyStep_3_0( 3, "RepeatFourTimes" ), });
			}
			
			private RepeatStartupMelodyStep_3_0(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.1 battery interval set, with the same ids 0 to 3 and slash-form names as the
		/// earlier versions.
		/// </summary>
		public sealed class IndicatorBatteryIntervalStep_3_1 : Step
		{
			public static readonly IndicatorBatteryIntervalStep_3_1 UnknownStepValue;
			
								public static readonly IndicatorBatteryIntervalStep_3_1 _15min_1min;					public static readonly IndicatorBatteryIntervalStep_3_1 _20min_3min;					public static readonly IndicatorBatteryIntervalStep_3_1 _25min_5min;					public static readonly IndicatorBatteryIntervalStep_3_1 _30min_7min;					public static readonly Steps<IndicatorBatteryIntervalStep_3_1> Steps;

			/// <summary>
			/// Example: casting 3 asks for the id assigned to _30min_7min.
			/// </summary>
			public static explicit operator IndicatorBatteryIntervalStep_3_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorBatteryIntervalStep_3_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorBatteryIntervalStep_3_1()
			{
				// The sentinel name ends in "Indicators 3.1 - IndicatorBatteryInterval", and its
				// id is -1 like every other sentinel in this file.
				Steps = new Steps<IndicatorBatteryIntervalStep_3_1>(
					UnknownStepValue = new IndicatorBatteryIntervalStep_3_1(-1, "UnknownStepValue - Indicators 3.1 - IndicatorBatteryInterval"),
					new[] {										_15min_1min = new IndicatorBatteryIntervalStep_3_1( 0, "15min/1min" ), 					_20min_3min = new IndicatorBatteryIntervalStep_3_1( 1, "20min/3min" ), 					_25min_5min = new IndicatorBatteryIntervalStep_3_1( 2, "25min/5min" ), 					_30min_7min = new IndicatorBatteryIntervalStep_3_1( 3, "30min/7min" ), });
			}
			
			/// <summary>
			/// The private constructor keeps the value set fixed at the four entries and the
			/// sentinel.
			/// </summary>
			private IndicatorBatteryIntervalStep_3_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.1 frequency set: 500Hz, 750Hz, 1250Hz and 1500Hz at ids 0 to 3.
		/// </summary>
		public sealed class IndicatorFrequencyShiftStep_3_1 : Step
		{
			public static readonly IndicatorFrequencyShiftStep_3_1 UnknownStepValue;
			
								public static readonly IndicatorFrequencyShiftStep_3_1 _500Hz;					public static readonly IndicatorFrequencyShiftStep_3_1 _750Hz;					public static readonly IndicatorFrequencyShiftStep_3_1 _1250Hz;					public static readonly IndicatorFrequencyShiftStep_3_1 _1500Hz;					public static readonly Steps<IndicatorFrequencyShiftStep_3_1> Steps;

			public static explicit operator IndicatorFrequencyShiftStep_3_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name must be given without the underscore, for example "500Hz" for _500Hz.
			/// </summary>
			public static explicit operator IndicatorFrequencyShiftStep_3_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorFrequencyShiftStep_3_1()
			{
				// All four field assignments take place inside the argument list, before Steps is
				// assigned.
				Steps = new Steps<IndicatorFrequencyShiftStep_3_1>(
					UnknownStepValue = new IndicatorFrequencyShiftStep_3_1(-1, "UnknownStepValue - Indicators 3.1 - IndicatorFrequencyShift"),
					new[] {										_500Hz = new IndicatorFrequencyShiftStep_3_1( 0, "500Hz" ), 					_750Hz = new IndicatorFrequencyShiftStep_3_1( 1, "750Hz" ), 					_1250Hz = new IndicatorFrequencyShiftStep_3_1( 2, "1250Hz" ), 					_1500Hz = new IndicatorFrequencyShiftStep_3_1( 3, "1500Hz" ), });
			}
			
			private IndicatorFrequencyShiftStep_3_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.1 loudness set, with six levels from Very_Soft at id 0 to Extra_Loud at id 5.
		/// </summary>
		public sealed class IndicatorLoudnessStep_3_1 : Step
		{
			public static readonly IndicatorLoudnessStep_3_1 UnknownStepValue;
			
								public static readonly IndicatorLoudnessStep_3_1 Very_Soft;					public static readonly IndicatorLoudnessStep_3_1 Soft;					public static readonly IndicatorLoudnessStep_3_1 Average;					public static readonly IndicatorLoudnessStep_3_1 Loud;					public static readonly IndicatorLoudnessStep_3_1 Very_Loud;					public static readonly IndicatorLoudnessStep_3_1 Extra_Loud;					public static readonly Steps<IndicatorLoudnessStep_3_1> Steps;

			/// <summary>
			/// Example: casting 4 asks for the id given to Very_Loud.
			/// </summary>
			public static explicit operator IndicatorLoudnessStep_3_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorLoudnessStep_3_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static IndicatorLoudnessStep_3_1()
			{
				// The registered names use spaces where the field names use underscores, for
				// example "Very Soft" for Very_Soft.
				Steps = new Steps<IndicatorLoudnessStep_3_1>(
					UnknownStepValue = new IndicatorLoudnessStep_3_1(-1, "UnknownStepValue - Indicators 3.1 - IndicatorLoudness"),
					new[] {										Very_Soft = new IndicatorLoudnessStep_3_1( 0, "Very Soft" ), 					Soft = new IndicatorLoudnessStep_3_1( 1, "Soft" ), 					Average = new IndicatorLoudnessStep_3_1( 2, "Average" ), 					Loud = new IndicatorLoudnessStep_3_1( 3, "Loud" ), 					Very_Loud = new IndicatorLoudnessStep_3_1( 4, "Very Loud" ), 					Extra_Loud = new IndicatorLoudnessStep_3_1( 5, "Extra Loud" ), });
			}
			
			private IndicatorLoudnessStep_3_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.1 sound profile set, with Basic, Advanced and three AdvancedConcept values at
		/// ids 0 to 4.
		/// </summary>
		public sealed class IndicatorSoundProfileStep_3_1 : Step
		{
			public static readonly IndicatorSoundProfileStep_3_1 UnknownStepValue;
			
								public static readonly IndicatorSoundProfileStep_3_1 Basic;					public static readonly IndicatorSoundProfileStep_3_1 Advanced;					public static readonly IndicatorSoundProfileStep_3_1 AdvancedConcept1;					public static readonly IndicatorSoundProfileStep_3_1 AdvancedConcept2;					public static readonly IndicatorSoundProfileStep_3_1 AdvancedConcept3;					public static readonly Steps<IndicatorSoundProfileStep_3_1> Steps;

			public static explicit operator IndicatorSoundProfileStep_3_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator IndicatorSoundProfileStep_3_1(string name)
			{            
				// Because the field names and registered names are identical in this class,
				// "Advanced" matches the Advanced field.
				return Steps.GetStepByName(name);
			}

			static IndicatorSoundProfileStep_3_1()
			{
				// AdvancedConcept1 to AdvancedConcept3 take ids 2 to 4, after Basic and Advanced.
				Steps = new Steps<IndicatorSoundProfileStep_3_1>(
					UnknownStepValue = new IndicatorSoundProfileStep_3_1(-1, "UnknownStepValue - Indicators 3.1 - IndicatorSoundProfile"),
					new[] {										Basic = new IndicatorSoundProfileStep_3_1( 0, "Basic" ), 					Advanced = new IndicatorSoundProfileStep_3_1( 1, "Advanced" ), 					AdvancedConcept1 = new IndicatorSoundProfileStep_3_1( 2, "AdvancedConcept1" ), 					AdvancedConcept2 = new IndicatorSoundProfileStep_3_1( 3, "AdvancedConcept2" ), 					AdvancedConcept3 = new IndicatorSoundProfileStep_3_1( 4, "AdvancedConcept3" ), });
			}
			
			private IndicatorSoundProfileStep_3_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
		/// <summary>
		/// Version 3.1 repetition set, with four choices whose ids 0 to 3 are list positions.
		/// </summary>
		public sealed class RepeatStartupMelodyStep_3_1 : Step
		{
			public static readonly RepeatStartupMelodyStep_3_1 UnknownStepValue;
			
								public static readonly RepeatStartupMelodyStep_3_1 NoRepetition;					public static readonly RepeatStartupMelodyStep_3_1 RepeatOneTime;					public static readonly RepeatStartupMelodyStep_3_1 RepeatTwoTimes;					public static readonly RepeatStartupMelodyStep_3_1 RepeatFourTimes;					public static readonly Steps<RepeatStartupMelodyStep_3_1> Steps;

			/// <summary>
			/// Example: casting 1 asks for RepeatOneTime, and casting 3 asks for RepeatFourTimes.
			/// </summary>
			public static explicit operator RepeatStartupMelodyStep_3_1(int id) 
			{            
				return Steps.GetStepByID(id);
			}

			public static explicit operator RepeatStartupMelodyStep_3_1(string name)
			{            
				return Steps.GetStepByName(name);
			}

			static RepeatStartupMelodyStep_3_1()
			{
				// NoRepetition is created first at id 0, and the sentinel with id -1 is passed
				// separately ahead of the array.
				Steps = new Steps<RepeatStartupMelodyStep_3_1>(
					UnknownStepValue = new RepeatStartupMelodyStep_3_1(-1, "UnknownStepValue - Indicators 3.1 - RepeatStartupMelody"),
					new[] {										NoRepetition = new RepeatStartupMelodyStep_3_1( 0, "NoRepetition" ), 					RepeatOneTime = new RepeatStartupMelodyStep_3_1( 1, "RepeatOneTime" ), 					RepeatTwoTimes = new RepeatStartupMelodyStep_3_1( 2, "RepeatTwoTimes" ), 					RepeatFourTimes = new RepeatStartupMelodyStep_3_1( 3, "RepeatFourTimes" ), });
			}
			
			/// <summary>
			/// Only the static constructor calls this, which fixes RepeatStartupMelodyStep_3_1 to
			/// the four listed values plus the sentinel.
			/// </summary>
			private RepeatStartupMelodyStep_3_1(int id, string name)
                : base(id, name)
            {
            }

		}
	
	}
}
