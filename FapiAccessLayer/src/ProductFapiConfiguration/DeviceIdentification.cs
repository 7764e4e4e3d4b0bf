using System.Resources;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Two device dimensions and one device kind describe a device entirely. By conventions these attributes return constants out of the group DeviceID.
    /// </summary>
    public class DeviceIdentification
    {
        /// <summary>
        /// AccessLayer
        /// </summary>
        public DeviceIdentification()
        {
        }

        /// <summary>
        /// type of step
        /// </summary>
        public sealed class ConfiguredReceiverSizeStep_4_0 : Step
        {

            /// <summary>
            /// Sentinel step with id -1, one below the lowest real id. Its name carries the module,
            /// the version and the rule, so it reads differently from the Unknown step of any other
            /// version or rule. Like every field here, it is assigned only inside the static
            /// constructor.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 UnknownStepValue;

            /// <summary>
			/// none
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 None;

            /// <summary>
			/// S
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 S;

            /// <summary>
			/// M
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 M;

            /// <summary>
			/// P
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 P;

            /// <summary>
			/// HP
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_4_0 HP;


            /// <summary>
			/// all steps of this rule
			/// </summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_4_0> Steps;

            /// <summary>
            /// Search for a step by the given ID
            /// </summary>			
            /// <param name="id">the requested id</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator ConfiguredReceiverSizeStep_4_0(int id)
            {
                // Accessing Steps runs the static constructor first, so the table is always built
                // before the lookup. An id is valid only within this version's set, 0 to 4. How a
                // miss is reported is up to Steps.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Search for a step by the given name
            /// </summary>
            /// <param name="name">the requested name</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator ConfiguredReceiverSizeStep_4_0(string name)
            {
                // The lookup uses the step names passed to the constructor, such as "None" or
                // "HP", not the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialization of all steps
            /// </summary>
            static ConfiguredReceiverSizeStep_4_0()
            {
                // Each field is assigned inside the argument list, so a field and its entry in
                // Steps are the same instance. Every id from -1 to 4 appears exactly once, in
                // ascending order. A new step needs both a field and an entry here, with an id
                // that is not already used.
                Steps = new Steps<ConfiguredReceiverSizeStep_4_0>
                (
                    UnknownStepValue = new ConfiguredReceiverSizeStep_4_0(-1, "UnknownStepValue - DeviceIdentification 4.0 - ConfiguredReceiverSize")
                    ,
                    None = new ConfiguredReceiverSizeStep_4_0(0, "None") //None
                    ,
                    S = new ConfiguredReceiverSizeStep_4_0(1, "S") //S
                    ,
                    M = new ConfiguredReceiverSizeStep_4_0(2, "M") //M
                    ,
                    P = new ConfiguredReceiverSizeStep_4_0(3, "P") //P
                    ,
                    HP = new ConfiguredReceiverSizeStep_4_0(4, "HP") //HP

                );
           }


            /// <summary>
            /// Ctor
            /// </summary>
			/// <param name="id">associated id</param>
            /// <param name="name">name of the step</param>
            private ConfiguredReceiverSizeStep_4_0(int id, string name) : base(id, name)
            {
            }

        }


        /// <summary>
        /// type of step
        /// </summary>
        public sealed class IdentifiedSystemSideStep_4_0 : Step
        {

            /// <summary>
            /// Sentinel step with id -1. Its name includes the module, the version and the rule,
            /// which tells it apart from the other Unknown steps.
            /// </summary>
            public static readonly IdentifiedSystemSideStep_4_0 UnknownStepValue;

            /// <summary>
			/// left
			/// </summary>
            public static readonly IdentifiedSystemSideStep_4_0 Left;

            /// <summary>
			/// right
			/// </summary>
            public static readonly IdentifiedSystemSideStep_4_0 Right;


            /// <summary>
			/// all steps of this rule
			/// </summary>
            public static readonly Steps<IdentifiedSystemSideStep_4_0> Steps;

            /// <summary>
            /// Search for a step by the given ID
            /// </summary>			
            /// <param name="id">the requested id</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator IdentifiedSystemSideStep_4_0(int id)
            {
                // Only 0 and 1 are real sides.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Search for a step by the given name
            /// </summary>
            /// <param name="name">the requested name</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator IdentifiedSystemSideStep_4_0(string name)
            {
                // The step names are lowercase, "left" and "right", even though the fields are
                // Left and Right. A lookup by name must use the spelling given in the static
                // constructor.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialization of all steps
            /// </summary>
            static IdentifiedSystemSideStep_4_0()
            {
                // Left is 0 and Right is 1. The table is built once, when the type is first used.
                Steps = new Steps<IdentifiedSystemSideStep_4_0>
                (
                    UnknownStepValue = new IdentifiedSystemSideStep_4_0(-1, "UnknownStepValue - DeviceIdentification 4.0 - IdentifiedSystemSide")
                    ,
                    Left = new IdentifiedSystemSideStep_4_0(0, "left") //left
                    ,
                    Right = new IdentifiedSystemSideStep_4_0(1, "right") //right

                );
           }


            /// <summary>
            /// Ctor
            /// </summary>
			/// <param name="id">associated id</param>
            /// <param name="name">name of the step</param>
            private IdentifiedSystemSideStep_4_0(int id, string name) : base(id, name)
            {
            }

        }


        /// <summary>
        /// type of step
        /// </summary>
        public sealed class ConfiguredReceiverSizeStep_5_1 : Step
        {

            /// <summary>
            /// This sentinel's name names version 5.1, which tells it apart from the 4.0 sentinel.
            /// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 UnknownStepValue;

            /// <summary>
			/// none
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 None;

            /// <summary>
			/// S
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 S;

            /// <summary>
			/// M
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 M;

            /// <summary>
			/// P
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 P;

            /// <summary>
			/// HP
			/// </summary>
            public static readonly ConfiguredReceiverSizeStep_5_1 HP;


            /// <summary>
			/// all steps of this rule
			/// </summary>
            public static readonly Steps<ConfiguredReceiverSizeStep_5_1> Steps;

            /// <summary>
            /// Search for a step by the given ID
            /// </summary>			
            /// <param name="id">the requested id</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator ConfiguredReceiverSizeStep_5_1(int id)
            {
                // The 5.1 set has the same ids and names as 4.0, but it is a separate type. A 4.0
                // step cannot be cast to 5.1; convert it through its id or its name.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Search for a step by the given name
            /// </summary>
            /// <param name="name">the requested name</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator ConfiguredReceiverSizeStep_5_1(string name)
            {
                // The names are the same as in version 4.0, so a name read for either version
                // resolves within this version's set.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialization of all steps
            /// </summary>
            static ConfiguredReceiverSizeStep_5_1()
            {
                // Keep the ids aligned with version 4.0 unless the versions are meant to differ.
                // Today both map 0 to 4 onto None, S, M, P and HP.
                Steps = new Steps<ConfiguredReceiverSizeStep_5_1>
                (
                    UnknownStepValue = new ConfiguredReceiverSizeStep_5_1(-1, "UnknownStepValue - DeviceIdentification 5.1 - ConfiguredReceiverSize")
                    ,
                    None = new ConfiguredReceiverSizeStep_5_1(0, "None") //None
                    ,
                    S = new ConfiguredReceiverSizeStep_5_1(1, "S") //S
                    ,
                    M = new ConfiguredReceiverSizeStep_5_1(2, "M") //M
                    ,
                    P = new ConfiguredReceiverSizeStep_5_1(3, "P") //P
                    ,
                    HP = new ConfiguredReceiverSizeStep_5_1(4, "HP") //HP

                );
           }


            /// <summary>
            /// Ctor
            /// </summary>
			/// <param name="id">associated id</param>
            /// <param name="name">name of the step</param>
            private ConfiguredReceiverSizeStep_5_1(int id, string name) : base(id, name)
            {
            }

        }


    }
}
