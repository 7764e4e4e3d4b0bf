/*
 * Declares versioned step sets for feedback cancellation: delay length in samples, strength mode
 * and frequency shift mode. The first two come in 1.0 and 2.0 forms, while the frequency shift
 * mode has only a 1.0 form. Every type follows one pattern. A static constructor creates each
 * allowed value once through a private constructor, keeps it in a static field and registers it,
 * after an id -1 placeholder, in a Steps collection that the int and string casts query. The 1.0
 * and 2.0 types carry equal ids and names but remain separate types, so a value of one cannot be
 * used where the other is expected.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
/// <summary>
/// Serves as a container that scopes the step types under the FeedbackCancellation name.
/// </summary>
public  class FeedbackCancellation
{

    public sealed class FbcNumDelayStep_1_0 : Step
    {
        /// <summary>
        /// Id -1 placeholder whose name records component, version and setting, so it is
        /// distinguishable from the placeholders of other step types.
        /// </summary>
        public static readonly FbcNumDelayStep_1_0 UnknownStepValue;

		public static readonly FbcNumDelayStep_1_0 _0_samples;
		public static readonly FbcNumDelayStep_1_0 _2_samples;
		public static readonly FbcNumDelayStep_1_0 _4_samples;
		public static readonly FbcNumDelayStep_1_0 _6_samples;
		public static readonly FbcNumDelayStep_1_0 _8_samples;
		public static readonly FbcNumDelayStep_1_0 _10_samples;
		public static readonly FbcNumDelayStep_1_0 _12_samples;
		public static readonly FbcNumDelayStep_1_0 _14_samples;

        public static readonly Steps<FbcNumDelayStep_1_0> Steps;

		/// <summary>
		/// The id is an index, not a sample count, so casting 4 yields _8_samples rather than a
		/// delay of 4 samples.
		/// </summary>
		public static explicit operator FbcNumDelayStep_1_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator FbcNumDelayStep_1_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static FbcNumDelayStep_1_0()
        {
            // The sample count is twice the id. For example, id 3 is "6 samples" and the top id 7
            // is "14 samples", giving eight real steps.
            Steps = new Steps<FbcNumDelayStep_1_0>(
				UnknownStepValue = new FbcNumDelayStep_1_0(-1, "UnknownStepValue - FeedbackCancellation 1.0 - FbcNumDelay"), 
				
                _0_samples = new FbcNumDelayStep_1_0(0, "0 samples"),
		_2_samples = new FbcNumDelayStep_1_0(1, "2 samples"),
		_4_samples = new FbcNumDelayStep_1_0(2, "4 samples"),
		_6_samples = new FbcNumDelayStep_1_0(3, "6 samples"),
		_8_samples = new FbcNumDelayStep_1_0(4, "8 samples"),
		_10_samples = new FbcNumDelayStep_1_0(5, "10 samples"),
		_12_samples = new FbcNumDelayStep_1_0(6, "12 samples"),
		_14_samples = new FbcNumDelayStep_1_0(7, "14 samples") 
			);
        }

        private FbcNumDelayStep_1_0(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// The four ids 0 to 3 only index named modes. Nothing in this type orders them by strength, so
    /// comparing ids says nothing about how strong a mode is.
    /// </summary>
    public sealed class FbcStrengthStep_1_0 : Step
    {
        public static readonly FbcStrengthStep_1_0 UnknownStepValue;

		public static readonly FbcStrengthStep_1_0 Full;
		public static readonly FbcStrengthStep_1_0 Auto;
		public static readonly FbcStrengthStep_1_0 Basic;
		public static readonly FbcStrengthStep_1_0 Music;

        public static readonly Steps<FbcStrengthStep_1_0> Steps;

		public static explicit operator FbcStrengthStep_1_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator FbcStrengthStep_1_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static FbcStrengthStep_1_0()
        {
            // Full takes id 0 and Music id 3. Changing an id here changes what an int cast returns
            // for that number.
            Steps = new Steps<FbcStrengthStep_1_0>(
				UnknownStepValue = new FbcStrengthStep_1_0(-1, "UnknownStepValue - FeedbackCancellation 1.0 - FbcStrength"), 
				
                Full = new FbcStrengthStep_1_0(0, "Full"),
		Auto = new FbcStrengthStep_1_0(1, "Auto"),
		Basic = new FbcStrengthStep_1_0(2, "Basic"),
		Music = new FbcStrengthStep_1_0(3, "Music") 
			);
        }

        private FbcStrengthStep_1_0(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// Two-value mode setting, with ids 0 and 1 plus the -1 placeholder.
    /// </summary>
    public sealed class FrequencyShiftModeStep_1_0 : Step
    {
        public static readonly FrequencyShiftModeStep_1_0 UnknownStepValue;

		public static readonly FrequencyShiftModeStep_1_0 Time;
		public static readonly FrequencyShiftModeStep_1_0 Frequency;

        public static readonly Steps<FrequencyShiftModeStep_1_0> Steps;

		public static explicit operator FrequencyShiftModeStep_1_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator FrequencyShiftModeStep_1_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static FrequencyShiftModeStep_1_0()
        {
            // The names are lowercase ("time", "frequency"), unlike the capitalised strength
            // names, so any name cast must use this spelling.
            Steps = new Steps<FrequencyShiftModeStep_1_0>(
				UnknownStepValue = new FrequencyShiftModeStep_1_0(-1, "UnknownStepValue - FeedbackCancellation 1.0 - FrequencyShiftMode"), 
				
                Time = new FrequencyShiftModeStep_1_0(0, "time"),
		Frequency = new FrequencyShiftModeStep_1_0(1, "frequency") 
			);
        }

        private FrequencyShiftModeStep_1_0(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// Uses the same ids and names as FbcNumDelayStep_1_0, so the id-to-samples rule of doubling
    /// applies here too. Only the placeholder name differs, naming version 2.0.
    /// </summary>
    public sealed class FbcNumDelayStep_2_0 : Step
    {
        public static readonly FbcNumDelayStep_2_0 UnknownStepValue;

		public static readonly FbcNumDelayStep_2_0 _0_samples;
		public static readonly FbcNumDelayStep_2_0 _2_samples;
		public static readonly FbcNumDelayStep_2_0 _4_samples;
		public static readonly FbcNumDelayStep_2_0 _6_samples;
		public static readonly FbcNumDelayStep_2_0 _8_samples;
		public static readonly FbcNumDelayStep_2_0 _10_samples;
		public static readonly FbcNumDelayStep_2_0 _12_samples;
		public static readonly FbcNumDelayStep_2_0 _14_samples;

        public static readonly Steps<FbcNumDelayStep_2_0> Steps;

		public static explicit operator FbcNumDelayStep_2_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator FbcNumDelayStep_2_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static FbcNumDelayStep_2_0()
        {
            // Each field is assigned inside the argument list, so the field and the collection
            // hold the same instance.
            Steps = new Steps<FbcNumDelayStep_2_0>(
				UnknownStepValue = new FbcNumDelayStep_2_0(-1, "UnknownStepValue - FeedbackCancellation 2.0 - FbcNumDelay"), 
				
                _0_samples = new FbcNumDelayStep_2_0(0, "0 samples"),
		_2_samples = new FbcNumDelayStep_2_0(1, "2 samples"),
		_4_samples = new FbcNumDelayStep_2_0(2, "4 samples"),
		_6_samples = new FbcNumDelayStep_2_0(3, "6 samples"),
		_8_samples = new FbcNumDelayStep_2_0(4, "8 samples"),
		_10_samples = new FbcNumDelayStep_2_0(5, "10 samples"),
		_12_samples = new FbcNumDelayStep_2_0(6, "12 samples"),
		_14_samples = new FbcNumDelayStep_2_0(7, "14 samples") 
			);
        }

        private FbcNumDelayStep_2_0(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// Mirrors FbcStrengthStep_1_0 id for id and name for name, as a separate type with its own
    /// Steps collection.
    /// </summary>
    public sealed class FbcStrengthStep_2_0 : Step
    {
        public static readonly FbcStrengthStep_2_0 UnknownStepValue;

		public static readonly FbcStrengthStep_2_0 Full;
		public static readonly FbcStrengthStep_2_0 Auto;
		public static readonly FbcStrengthStep_2_0 Basic;
		public static readonly FbcStrengthStep_2_0 Music;

        public static readonly Steps<FbcStrengthStep_2_0> Steps;

		public static explicit operator FbcStrengthStep_2_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator FbcStrengthStep_2_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static FbcStrengthStep_2_0()
        {
            Steps = new Steps<FbcStrengthStep_2_0>(
				UnknownStepValue = new FbcStrengthStep_2_0(-1, "UnknownStepValue - FeedbackCancellation 2.0 - FbcStrength"), 
				
                Full = new FbcStrengthStep_2_0(0, "Full"),
		Auto = new FbcStrengthStep_2_0(1, "Auto"),
		Basic = new FbcStrengthStep_2_0(2, "Basic"),
		Music = new FbcStrengthStep_2_0(3, "Music") 
			);
        }

        /// <summary>
        /// Private, so the five instances built in the static constructor, placeholder included,
        /// are the only values of this type.
        /// </summary>
        private FbcStrengthStep_2_0(int id, string name) : base(id, name)
        {

        }
    }
}    
}
