/*
 * Lists the allowed steps of two ElectroAcousticTest command inputs for version 9.1: the tone
 * off-time duration and the tone cycle count. Each step type is a sealed Step subclass. Its static
 * constructor creates one instance per allowed value, stores it in a static field and passes all
 * of them, led by an id -1 placeholder, to a Steps collection. Callers pick a value either through
 * those fields or, for the cycle type, through explicit casts from an int id or a name string,
 * which both delegate to the collection.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
public partial class ElectroAcousticTest
{

    public sealed partial class CommandInput_ToneDurationForTimeOffStep_9_1 : Step
    {
        /// <summary>
        /// Runs once, before any static member of the class is first used, so the fields and Steps
        /// are filled before any lookup reaches them.
        /// </summary>
        static CommandInput_ToneDurationForTimeOffStep_9_1()
        {
            // Id n stands for n × 0.05 s. For example, id 20 is "1.00 s" and the top id 60 is
            // "3.00 s", giving 61 real steps plus the placeholder. The id is a step index, not a
            // time in any unit, so an id must not be used directly as a duration.
            Steps = new Steps<CommandInput_ToneDurationForTimeOffStep_9_1>(
				UnknownStepValue = new CommandInput_ToneDurationForTimeOffStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - ToneDurationForTimeOff"), 
				
                _0_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(0, "0.00 s"),
		_0_05_s = new CommandInput_ToneDurationForTimeOffStep_9_1(1, "0.05 s"),
		_0_10_s = new CommandInput_ToneDurationForTimeOffStep_9_1(2, "0.10 s"),
		_0_15_s = new CommandInput_ToneDurationForTimeOffStep_9_1(3, "0.15 s"),
		_0_20_s = new CommandInput_ToneDurationForTimeOffStep_9_1(4, "0.20 s"),
		_0_25_s = new CommandInput_ToneDurationForTimeOffStep_9_1(5, "0.25 s"),
		_0_30_s = new CommandInput_ToneDurationForTimeOffStep_9_1(6, "0.30 s"),
		_0_35_s = new CommandInput_ToneDurationForTimeOffStep_9_1(7, "0.35 s"),
		_0_40_s = new CommandInput_ToneDurationForTimeOffStep_9_1(8, "0.40 s"),
		_0_45_s = new CommandInput_ToneDurationForTimeOffStep_9_1(9, "0.45 s"),
		_0_50_s = new CommandInput_ToneDurationForTimeOffStep_9_1(10, "0.50 s"),
		_0_55_s = new CommandInput_ToneDurationForTimeOffStep_9_1(11, "0.55 s"),
		_0_60_s = new CommandInput_ToneDurationForTimeOffStep_9_1(12, "0.60 s"),
		_0_65_s = new CommandInput_ToneDurationForTimeOffStep_9_1(13, "0.65 s"),
		_0_70_s = new CommandInput_ToneDurationForTimeOffStep_9_1(14, "0.70 s"),
		_0_75_s = new CommandInput_ToneDurationForTimeOffStep_9_1(15, "0.75 s"),
		_0_80_s = new CommandInput_ToneDurationForTimeOffStep_9_1(16, "0.80 s"),
		_0_85_s = new CommandInput_ToneDurationForTimeOffStep_9_1(17, "0.85 s"),
		_0_90_s = new CommandInput_ToneDurationForTimeOffStep_9_1(18, "0.90 s"),
		_0_95_s = new CommandInput_ToneDurationForTimeOffStep_9_1(19, "0.95 s"),
		_1_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(20, "1.00 s"),
		_1_05_s = new CommandInput_ToneDurationForTimeOffStep_9_1(21, "1.05 s"),
		_1_10_s = new CommandInput_ToneDurationForTimeOffStep_9_1(22, "1.10 s"),
		_1_15_s = new CommandInput_ToneDurationForTimeOffStep_9_1(23, "1.15 s"),
		_1_20_s = new CommandInput_ToneDurationForTimeOffStep_9_1(24, "1.20 s"),
		_1_25_s = new CommandInput_ToneDurationForTimeOffStep_9_1(25, "1.25 s"),
		_1_30_s = new CommandInput_ToneDurationForTimeOffStep_9_1(26, "1.30 s"),
		_1_35_s = new CommandInput_ToneDurationForTimeOffStep_9_1(27, "1.35 s"),
		_1_40_s = new CommandInput_ToneDurationForTimeOffStep_9_1(28, "1.40 s"),
		_1_45_s = new CommandInput_ToneDurationForTimeOffStep_9_1(29, "1.45 s"),
		_1_50_s = new CommandInput_ToneDurationForTimeOffStep_9_1(30, "1.50 s"),
		_1_55_s = new CommandInput_ToneDurationForTimeOffStep_9_1(31, "1.55 s"),
		_1_60_s = new CommandInput_ToneDurationForTimeOffStep_9_1(32, "1.60 s"),
		_1_65_s = new CommandInput_ToneDurationForTimeOffStep_9_1(33, "1.65 s"),
		_1_70_s = new CommandInput_ToneDurationForTimeOffStep_9_1(34, "1.70 s"),
		_1_75_s = new CommandInput_ToneDurationForTimeOffStep_9_1(35, "1.75 s"),
		_1_80_s = new CommandInput_ToneDurationForTimeOffStep_9_1(36, "1.80 s"),
		_1_85_s = new CommandInput_ToneDurationForTimeOffStep_9_1(37, "1.85 s"),
		_1_90_s = new CommandInput_ToneDurationForTimeOffStep_9_1(38, "1.90 s"),
		_1_95_s = new CommandInput_ToneDurationForTimeOffStep_9_1(39, "1.95 s"),
		_2_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(40, "2.00 s"),
		_2_05_s = new CommandInput_ToneDurationForTimeOffStep_9_1(41, "2.05 s"),
		_2_10_s = new CommandInput_ToneDurationForTimeOffStep_9_1(42, "2.10 s"),
		_2_15_s = new CommandInput_ToneDurationForTimeOffStep_9_1(43, "2.15 s"),
		_2_20_s = new CommandInput_ToneDurationForTimeOffStep_9_1(44, "2.20 s"),
		_2_25_s = new CommandInput_ToneDurationForTimeOffStep_9_1(45, "2.25 s"),
		_2_30_s = new CommandInput_ToneDurationForTimeOffStep_9_1(46, "2.30 s"),
		_2_35_s = new CommandInput_ToneDurationForTimeOffStep_9_1(47, "2.35 s"),
		_2_40_s = new CommandInput_ToneDurationForTimeOffStep_9_1(48, "2.40 s"),
		_2_45_s = new CommandInput_ToneDurationForTimeOffStep_9_1(49, "2.45 s"),
		_2_50_s = new CommandInput_ToneDurationForTimeOffStep_9_1(50, "2.50 s"),
		_2_55_s = new CommandInput_ToneDurationForTimeOffStep_9_1(51, "2.55 s"),
		_2_60_s = new CommandInput_ToneDurationForTimeOffStep_9_1(52, "2.60 s"),
		_2_65_s = new CommandInput_ToneDurationForTimeOffStep_9_1(53, "2.65 s"),
		_2_70_s = new CommandInput_ToneDurationForTimeOffStep_9_1(54, "2.70 s"),
		_2_75_s = new CommandInput_ToneDurationForTimeOffStep_9_1(55, "2.75 s"),
		_2_80_s = new CommandInput_ToneDurationForTimeOffStep_9_1(56, "2.80 s"),
		_2_85_s = new CommandInput_ToneDurationForTimeOffStep_9_1(57, "2.85 s"),
		_2_90_s = new CommandInput_ToneDurationForTimeOffStep_9_1(58, "2.90 s"),
		_2_95_s = new CommandInput_ToneDurationForTimeOffStep_9_1(59, "2.95 s"),
		_3_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(60, "3.00 s") 
			);
        }

        /// <summary>
        /// Private, so no code outside this class can create further duration steps.
        /// </summary>
        private CommandInput_ToneDurationForTimeOffStep_9_1(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// Holds the tone repeat count, with ids 0 to 7.
    /// </summary>
    public sealed class CommandInput_ToneCyclesStep_9_1 : Step
    {
        /// <summary>
        /// Placeholder with id -1, outside the 0 to 7 range of real steps. It is the first value
        /// handed to Steps.
        /// </summary>
        public static readonly CommandInput_ToneCyclesStep_9_1 UnknownStepValue;

		/// <summary>
		/// Id 0 is passed to Steps like every other value. Only its name marks it as not for use,
		/// and nothing in this type blocks it.
		/// </summary>
		public static readonly CommandInput_ToneCyclesStep_9_1 None__do_not_use_;
		/// <summary>
		/// For these steps the id equals the repeat count, so _3x has id 3 and name "3x".
		/// </summary>
		public static readonly CommandInput_ToneCyclesStep_9_1 _1x;
		public static readonly CommandInput_ToneCyclesStep_9_1 _2x;
		public static readonly CommandInput_ToneCyclesStep_9_1 _3x;
		public static readonly CommandInput_ToneCyclesStep_9_1 _4x;
		public static readonly CommandInput_ToneCyclesStep_9_1 _5x;
		public static readonly CommandInput_ToneCyclesStep_9_1 _6x;
		public static readonly CommandInput_ToneCyclesStep_9_1 _7x;

        /// <summary>
        /// Assigned once in the static constructor and read by both casts. The casts therefore
        /// depend on the static constructor having run, which the runtime guarantees before first
        /// use.
        /// </summary>
        public static readonly Steps<CommandInput_ToneCyclesStep_9_1> Steps;

		/// <summary>
		/// Delegates the lookup to Steps. What an id outside -1 to 7 yields is decided there, not
		/// here.
		/// </summary>
		public static explicit operator CommandInput_ToneCyclesStep_9_1(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// The string is matched by Steps against the display names set below, such as "1x" or
		/// "None (do not use)". It is not matched against field names such as _1x.
		/// </summary>
		public static explicit operator CommandInput_ToneCyclesStep_9_1(string name)
		{
			return Steps.GetStepByName(name);
		}

        static CommandInput_ToneCyclesStep_9_1()
        {
            // Fields are assigned inside the argument list, so each field and the collection share
            // the same instance. Reordering these entries does not change ids, because each id is
            // passed explicitly.
            Steps = new Steps<CommandInput_ToneCyclesStep_9_1>(
				UnknownStepValue = new CommandInput_ToneCyclesStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - ToneCycles"), 
				
                None__do_not_use_ = new CommandInput_ToneCyclesStep_9_1(0, "None (do not use)"),
		_1x = new CommandInput_ToneCyclesStep_9_1(1, "1x"),
		_2x = new CommandInput_ToneCyclesStep_9_1(2, "2x"),
		_3x = new CommandInput_ToneCyclesStep_9_1(3, "3x"),
		_4x = new CommandInput_ToneCyclesStep_9_1(4, "4x"),
		_5x = new CommandInput_ToneCyclesStep_9_1(5, "5x"),
		_6x = new CommandInput_ToneCyclesStep_9_1(6, "6x"),
		_7x = new CommandInput_ToneCyclesStep_9_1(7, "7x") 
			);
        }

        /// <summary>
        /// Private, so the nine instances created in the static constructor are the only values of
        /// this type.
        /// </summary>
        private CommandInput_ToneCyclesStep_9_1(int id, string name) : base(id, name)
        {

        }
    }
}    
}
