/*
 * Defines the allowed strength steps of the EWindScreen setting for versions 1.0 and 2.0. Each
 * step is a Step holding an integer id and a display name. A static constructor creates every
 * value once, stores it in a named field and registers it, after an id -1 placeholder, in a Steps
 * collection. The int and string casts query that collection.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
public  class EWindScreen
{

    public sealed class EWindScreenStrengthStep_1_0 : Step
    {
        /// <summary>
        /// Id -1 sits outside the real range 0 to 2. Its name carries the component, version and
        /// setting.
        /// </summary>
        public static readonly EWindScreenStrengthStep_1_0 UnknownStepValue;

		public static readonly EWindScreenStrengthStep_1_0 Min;
		public static readonly EWindScreenStrengthStep_1_0 Med;
		public static readonly EWindScreenStrengthStep_1_0 Max;

        public static readonly Steps<EWindScreenStrengthStep_1_0> Steps;

		public static explicit operator EWindScreenStrengthStep_1_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator EWindScreenStrengthStep_1_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static EWindScreenStrengthStep_1_0()
        {
            // Each assignment expression yields the new instance, so every named field and the
            // Steps collection refer to the same object.
            Steps = new Steps<EWindScreenStrengthStep_1_0>(
				UnknownStepValue = new EWindScreenStrengthStep_1_0(-1, "UnknownStepValue - EWindScreen 1.0 - EWindScreenStrength"), 
				
                Min = new EWindScreenStrengthStep_1_0(0, "min"),
		Med = new EWindScreenStrengthStep_1_0(1, "med"),
		Max = new EWindScreenStrengthStep_1_0(2, "max") 
			);
        }

        /// <summary>
        /// Private, so the four instances built above are the only values of this type.
        /// </summary>
        private EWindScreenStrengthStep_1_0(int id, string name) : base(id, name)
        {

        }
    }
    /// <summary>
    /// Has the same ids and names as the 1.0 type but is a separate type, so a 1.0 value cannot
    /// stand in for a 2.0 value.
    /// </summary>
    public sealed class EWindScreenStrengthStep_2_0 : Step
    {
        public static readonly EWindScreenStrengthStep_2_0 UnknownStepValue;

		public static readonly EWindScreenStrengthStep_2_0 Min;
		public static readonly EWindScreenStrengthStep_2_0 Med;
		public static readonly EWindScreenStrengthStep_2_0 Max;

        public static readonly Steps<EWindScreenStrengthStep_2_0> Steps;

		public static explicit operator EWindScreenStrengthStep_2_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator EWindScreenStrengthStep_2_0(string name)
		{
			return Steps.GetStepByName(name);
		}

        static EWindScreenStrengthStep_2_0()
        {
            Steps = new Steps<EWindScreenStrengthStep_2_0>(
				UnknownStepValue = new EWindScreenStrengthStep_2_0(-1, "UnknownStepValue - EWindScreen 2.0 - EWindScreenStrength"), 
				
                Min = new EWindScreenStrengthStep_2_0(0, "min"),
		Med = new EWindScreenStrengthStep_2_0(1, "med"),
		Max = new EWindScreenStrengthStep_2_0(2, "max") 
			);
        }

        private EWindScreenStrengthStep_2_0(int id, string name) : base(id, name)
        {

        }
    }
}    
}
