/*
 * Defines fixed value sets for ElectroAcousticTest 8.1 settings. Each set is a sealed Step
 * subclass, and its members are its static readonly fields. For every set built in a static
 * constructor below, that constructor creates each member with an integer id and a name and passes
 * them, sentinel first, to a Steps<T> registry. That sentinel is UnknownStepValue with id -1, and
 * the real members are numbered from 0 in declaration order. Raw ids or names become members
 * through explicit casts, which hand the lookup to the registry, e.g. (TCoilTypeStep_8_1)1 asks
 * GetStepByID for id 1, registered here as Active.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class ElectroAcousticTest
	{
		/// <summary>
		/// Two-member set whose ids 0 and 1 are registered as Passive and Active; the private
		/// constructor keeps other code from creating further members, so identity comparison
		/// against these fields is meaningful.
		/// </summary>
		public sealed class TCoilTypeStep_8_1 : Step
		{
		    /// <summary>
		    /// Sentinel with id -1, outside the 0-based range of real members; its name carries the
		    /// test number and setting so it can be told apart from sentinels of the other sets.
		    /// </summary>
		    public static readonly TCoilTypeStep_8_1 UnknownStepValue;
			public static readonly TCoilTypeStep_8_1 Passive;
			public static readonly TCoilTypeStep_8_1 Active;
			/// <summary>
			/// Registry that the cast operators query; it is null until the static constructor
			/// runs, which the runtime guarantees happens before any static member of this type is
			/// first used.
			/// </summary>
			public static readonly Steps<TCoilTypeStep_8_1> Steps;

			/// <summary>
			/// Only reachable from inside this class, so the static constructor is the sole place
			/// members are made.
			/// </summary>
			private TCoilTypeStep_8_1(int id, string name): base(id, name)
				{
				}
			
			/// <summary>
			/// Each field is assigned inside the argument list, so the field and the registry entry
			/// are the same object, and C# evaluates arguments left to right, so every field is set
			/// before the Steps constructor receives them.
			/// </summary>
			static TCoilTypeStep_8_1()
			{
				Steps = new Steps<TCoilTypeStep_8_1>(UnknownStepValue = new TCoilTypeStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - TCoilType")
					,
					Passive = new TCoilTypeStep_8_1(0, "Passive"),
					Active = new TCoilTypeStep_8_1(1, "Active")
				);
			}
		
			/// <summary>
			/// Relies on the registry for the id lookup; for example, 0 is the id registered for
			/// Passive.
			/// </summary>
			public static explicit operator TCoilTypeStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			/// <summary>
			/// The name must match the registered string, which here equals the field name for both
			/// members.
			/// </summary>
			public static explicit operator TCoilTypeStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}

		/// <summary>
		/// Four-member set for trimming completion, ids 0 to 3, with Both_done at id 3 after the
		/// two single results at 1 and 2.
		/// </summary>
		public sealed class TrimmingLevelDoneStep_8_1 : Step
		{
		    public static readonly TrimmingLevelDoneStep_8_1 UnknownStepValue;
			public static readonly TrimmingLevelDoneStep_8_1 Idle;
			public static readonly TrimmingLevelDoneStep_8_1 Level_Trimming_done;
			public static readonly TrimmingLevelDoneStep_8_1 Amplitude_Matching_done;
			public static readonly TrimmingLevelDoneStep_8_1 Both_done;
			public static readonly Steps<TrimmingLevelDoneStep_8_1> Steps;

			private TrimmingLevelDoneStep_8_1(int id, string name): base(id, name)
				{
				}
			
			static TrimmingLevelDoneStep_8_1()
			{
				// Registered names use spaces rather than underscores, and Both_done is registered
				// as "both done" in lower case, so a name cast needs that exact text and not the
				// field name.
				Steps = new Steps<TrimmingLevelDoneStep_8_1>(UnknownStepValue = new TrimmingLevelDoneStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - TrimmingLevelDone")
					,
					Idle = new TrimmingLevelDoneStep_8_1(0, "Idle"),
					Level_Trimming_done = new TrimmingLevelDoneStep_8_1(1, "Level Trimming done"),
					Amplitude_Matching_done = new TrimmingLevelDoneStep_8_1(2, "Amplitude Matching done"),
					Both_done = new TrimmingLevelDoneStep_8_1(3, "both done")
				);
			}
		
			/// <summary>
			/// For example, an id of 2 is looked up in the registry, where it is registered as
			/// Amplitude_Matching_done.
			/// </summary>
			public static explicit operator TrimmingLevelDoneStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			/// <summary>
			/// Looks up by the registered string, e.g. "Level Trimming done" with spaces, which
			/// differs from the field name Level_Trimming_done.
			/// </summary>
			public static explicit operator TrimmingLevelDoneStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}

		/// <summary>
		/// Three-member set with ids 0 to 2 for Idle, Running and Successful; the names match the
		/// field names exactly.
		/// </summary>
		public sealed class TrimmingPhaseDoneStep_8_1 : Step
		{
		    public static readonly TrimmingPhaseDoneStep_8_1 UnknownStepValue;
			public static readonly TrimmingPhaseDoneStep_8_1 Idle;
			public static readonly TrimmingPhaseDoneStep_8_1 Running;
			public static readonly TrimmingPhaseDoneStep_8_1 Successful;
			public static readonly Steps<TrimmingPhaseDoneStep_8_1> Steps;

			private TrimmingPhaseDoneStep_8_1(int id, string name): base(id, name)
				{
				}
			
			static TrimmingPhaseDoneStep_8_1()
			{
				// Same pattern as the other sets: the sentinel goes first with id -1, then members
				// with ascending ids, each stored in its field as it is passed in.
				Steps = new Steps<TrimmingPhaseDoneStep_8_1>(UnknownStepValue = new TrimmingPhaseDoneStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - TrimmingPhaseDone")
					,
					Idle = new TrimmingPhaseDoneStep_8_1(0, "Idle"),
					Running = new TrimmingPhaseDoneStep_8_1(1, "Running"),
					Successful = new TrimmingPhaseDoneStep_8_1(2, "Successful")
				);
			}
		
			/// <summary>
			/// An id of 1 is passed to GetStepByID, which has Running registered under that id.
			/// </summary>
			public static explicit operator TrimmingPhaseDoneStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			public static explicit operator TrimmingPhaseDoneStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}

		/// <summary>
		/// This value set holds the client for the command input. Ids 0 and 1 map to the names
		/// "Torronix Use Case" and "App Use Case".
		/// </summary>
		public sealed class CommandInput_IssClientStep_8_1 : Step
		{
		    /// <summary>
		    /// Sentinel with id -1, named with the IssClient setting rather than the full class
		    /// name.
		    /// </summary>
		    public static readonly CommandInput_IssClientStep_8_1 UnknownStepValue;
			public static readonly CommandInput_IssClientStep_8_1 Torronix_Use_Case;
			public static readonly CommandInput_IssClientStep_8_1 App_Use_Case;
			public static readonly Steps<CommandInput_IssClientStep_8_1> Steps;

			private CommandInput_IssClientStep_8_1(int id, string name): base(id, name)
				{
				}
			
			static CommandInput_IssClientStep_8_1()
			{
				// Field names replace the spaces of the registered names with underscores, so name
				// casts must use the spaced form.
				Steps = new Steps<CommandInput_IssClientStep_8_1>(UnknownStepValue = new CommandInput_IssClientStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - IssClient")
					,
					Torronix_Use_Case = new CommandInput_IssClientStep_8_1(0, "Torronix Use Case"),
					App_Use_Case = new CommandInput_IssClientStep_8_1(1, "App Use Case")
				);
			}
		
			/// <summary>
			/// Passes the raw id to the registry unchanged; ids 0 and 1 are the only non-sentinel
			/// ids registered for this set.
			/// </summary>
			public static explicit operator CommandInput_IssClientStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			/// <summary>
			/// The string must be the spaced registered name, such as "App Use Case".
			/// </summary>
			public static explicit operator CommandInput_IssClientStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}

		/// <summary>
		/// Two-member set with ids 0 and 1; registered names contain spaces, e.g. "Insitugram and
		/// HLA" for Insitugram_and_HLA.
		/// </summary>
		public sealed class CommandInput_IssUseCaseStep_8_1 : Step
		{
		    public static readonly CommandInput_IssUseCaseStep_8_1 UnknownStepValue;
			public static readonly CommandInput_IssUseCaseStep_8_1 Insitugram_and_HLA;
			public static readonly CommandInput_IssUseCaseStep_8_1 Notched_Tinnitus_Therapy;
			public static readonly Steps<CommandInput_IssUseCaseStep_8_1> Steps;

			private CommandInput_IssUseCaseStep_8_1(int id, string name): base(id, name)
				{
				}
			
			static CommandInput_IssUseCaseStep_8_1()
			{
				// The sentinel name ends in IssUseCase, which is what distinguishes it from the
				// IssClient sentinel.
				Steps = new Steps<CommandInput_IssUseCaseStep_8_1>(UnknownStepValue = new CommandInput_IssUseCaseStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - IssUseCase")
					,
					Insitugram_and_HLA = new CommandInput_IssUseCaseStep_8_1(0, "Insitugram and HLA"),
					Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_8_1(1, "Notched Tinnitus Therapy")
				);
			}
		
			/// <summary>
			/// Delegates to the registry; for example, 1 is the id registered for
			/// Notched_Tinnitus_Therapy.
			/// </summary>
			public static explicit operator CommandInput_IssUseCaseStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			public static explicit operator CommandInput_IssUseCaseStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}

		/// <summary>
		/// Thirty-one frequencies from 250 Hz to 8000 Hz, ids 0 to 30; field names add a leading
		/// underscore because C# identifiers cannot start with a digit.
		/// </summary>
		public sealed class CommandInput_ToneFrequencyStep_8_1 : Step
		{
		    public static readonly CommandInput_ToneFrequencyStep_8_1 UnknownStepValue;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _250Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _292Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _333Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _375Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _417Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _458Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _500Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _583Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _667Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _750Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _833Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _917Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _1000Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _1167Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _1333Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _1500Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _1667Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _1833Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _2000Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _2333Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _2667Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _3000Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _3333Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _3667Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _4000Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _4667Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _5333Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _6000Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _6667Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _7333Hz;
			public static readonly CommandInput_ToneFrequencyStep_8_1 _8000Hz;
			public static readonly Steps<CommandInput_ToneFrequencyStep_8_1> Steps;

			private CommandInput_ToneFrequencyStep_8_1(int id, string name): base(id, name)
				{
				}
			
			static CommandInput_ToneFrequencyStep_8_1()
			{
				// Ids follow ascending frequency but are indexes and not hertz values, e.g. id 12
				// is registered as "1000Hz", so code that needs the frequency must use the member
				// and not the id.
				Steps = new Steps<CommandInput_ToneFrequencyStep_8_1>(UnknownStepValue = new CommandInput_ToneFrequencyStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - ToneFrequency")
					,
					_250Hz = new CommandInput_ToneFrequencyStep_8_1(0, "250Hz"),
					_292Hz = new CommandInput_ToneFrequencyStep_8_1(1, "292Hz"),
					_333Hz = new CommandInput_ToneFrequencyStep_8_1(2, "333Hz"),
					_375Hz = new CommandInput_ToneFrequencyStep_8_1(3, "375Hz"),
					_417Hz = new CommandInput_ToneFrequencyStep_8_1(4, "417Hz"),
					_458Hz = new CommandInput_ToneFrequencyStep_8_1(5, "458Hz"),
					_500Hz = new CommandInput_ToneFrequencyStep_8_1(6, "500Hz"),
					_583Hz = new CommandInput_ToneFrequencyStep_8_1(7, "583Hz"),
					_667Hz = new CommandInput_ToneFrequencyStep_8_1(8, "667Hz"),
					_750Hz = new CommandInput_ToneFrequencyStep_8_1(9, "750Hz"),
					_833Hz = new CommandInput_ToneFrequencyStep_8_1(10, "833Hz"),
					_917Hz = new CommandInput_ToneFrequencyStep_8_1(11, "917Hz"),
					_1000Hz = new CommandInput_ToneFrequencyStep_8_1(12, "1000Hz"),
					_1167Hz = new CommandInput_ToneFrequencyStep_8_1(13, "1167Hz"),
					_1333Hz = new CommandInput_ToneFrequencyStep_8_1(14, "1333Hz"),
					_1500Hz = new CommandInput_ToneFrequencyStep_8_1(15, "1500Hz"),
					_1667Hz = new CommandInput_ToneFrequencyStep_8_1(16, "1667Hz"),
					_1833Hz = new CommandInput_ToneFrequencyStep_8_1(17, "1833Hz"),
					_2000Hz = new CommandInput_ToneFrequencyStep_8_1(18, "2000Hz"),
					_2333Hz = new CommandInput_ToneFrequencyStep_8_1(19, "2333Hz"),
					_2667Hz = new CommandInput_ToneFrequencyStep_8_1(20, "2667Hz"),
					_3000Hz = new CommandInput_ToneFrequencyStep_8_1(21, "3000Hz"),
					_3333Hz = new CommandInput_ToneFrequencyStep_8_1(22, "3333Hz"),
					_3667Hz = new CommandInput_ToneFrequencyStep_8_1(23, "3667Hz"),
					_4000Hz = new CommandInput_ToneFrequencyStep_8_1(24, "4000Hz"),
					_4667Hz = new CommandInput_ToneFrequencyStep_8_1(25, "4667Hz"),
					_5333Hz = new CommandInput_ToneFrequencyStep_8_1(26, "5333Hz"),
					_6000Hz = new CommandInput_ToneFrequencyStep_8_1(27, "6000Hz"),
					_6667Hz = new CommandInput_ToneFrequencyStep_8_1(28, "6667Hz"),
					_7333Hz = new CommandInput_ToneFrequencyStep_8_1(29, "7333Hz"),
					_8000Hz = new CommandInput_ToneFrequencyStep_8_1(30, "8000Hz")
				);
			}
		
			/// <summary>
			/// Converts a list index into a frequency member, e.g. 30 gives the instance registered
			/// as "8000Hz"; the cast does no arithmetic on the id.
			/// </summary>
			public static explicit operator CommandInput_ToneFrequencyStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			/// <summary>
			/// Name lookup uses the registered text such as "250Hz", without the leading underscore
			/// of the field name.
			/// </summary>
			public static explicit operator CommandInput_ToneFrequencyStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}

		public sealed partial class CommandInput_ToneDurationForTimeOnStep_8_1 : Step
		{
		    /// <summary>
		    /// Sentinel field, declared without an initializer like every field of this set; static
		    /// readonly fields stay null until a static constructor of the type assigns them.
		    /// </summary>
		    public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 UnknownStepValue;
			/// <summary>
			/// Sixty-one durations named from 0.00 s to 3.00 s in 0.05 s steps, with underscores
			/// standing in for the decimal point and spaces of the names.
			/// </summary>
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_00_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_05_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_10_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_15_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_20_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_25_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_30_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_35_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_40_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_45_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_50_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_55_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_60_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_65_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_70_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_75_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_80_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_85_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_90_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _0_95_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_00_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_05_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_10_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_15_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_20_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_25_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_30_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_35_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_40_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_45_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_50_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_55_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_60_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_65_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_70_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_75_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_80_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_85_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_90_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _1_95_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_00_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_05_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_10_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_15_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_20_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_25_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_30_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_35_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_40_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_45_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_50_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_55_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_60_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_65_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_70_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_75_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_80_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_85_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_90_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _2_95_s;
			public static readonly CommandInput_ToneDurationForTimeOnStep_8_1 _3_00_s;
			/// <summary>
			/// The cast operators below read this registry directly, so they depend on it being
			/// assigned before any conversion of this type is attempted.
			/// </summary>
			public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_8_1> Steps;

			/// <summary>
			/// Delegates the id lookup to the registry.
			/// </summary>
			public static explicit operator CommandInput_ToneDurationForTimeOnStep_8_1(int id)
			{
			   return Steps.GetStepByID(id);
			}
		
			/// <summary>
			/// Delegates the name lookup to the registry.
			/// </summary>
			public static explicit operator CommandInput_ToneDurationForTimeOnStep_8_1(string name)
			{
			   return Steps.GetStepByName(name);
			}

		}
	}
}
