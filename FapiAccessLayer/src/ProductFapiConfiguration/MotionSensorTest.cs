/*
 * Defines motion-sensor settings as closed sets of id and label pairs nested in MotionSensor, in
 * parallel 6.0 and 8.0 versions, plus an empty MotionSensorTest class with only a parameterless
 * constructor. Each nested step class builds its values in its static constructor and registers
 * them, along with a -1 UnknownStepValue, in a Steps<T> registry. Raw ints or strings are
 * converted by asking that registry.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
/// <summary>
    /// Motion Sensor class
    /// </summary>
    public class MotionSensor
    {

        /// <summary>
        /// Initialize
        /// </summary>
        public MotionSensor() : base() { }



        /// <summary>
        /// Seven mobility levels with ids 0 to 6, from "undefined" to "strenuous sports". Id 0 is a
        /// registered undefined level, distinct from the -1 UnknownStepValue.
        /// </summary>
        public sealed class CurrentMobilityClassStep_6_0 : Step
        {
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 UnknownStepValue;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 Undefined;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 Motionless;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 Relaxing;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 Less_active;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 More_active;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 Sports;
            public static readonly MotionSensor.CurrentMobilityClassStep_6_0 Strenuous_sports;
            public static readonly Steps<MotionSensor.CurrentMobilityClassStep_6_0> Steps;

            /// <summary>
            /// Example: (CurrentMobilityClassStep_6_0)3 asks Steps for the id 3 entry, Less_active.
            /// </summary>
            public static explicit operator CurrentMobilityClassStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup works with the spaced lowercase labels such as "less active", not the
            /// underscored field names such as Less_active.
            /// </summary>
            public static explicit operator CurrentMobilityClassStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static CurrentMobilityClassStep_6_0()
            {
                // Creates UnknownStepValue first as the registry's separate argument, then each
                // listed value. Every field is assigned as it is placed in the array, so the field
                // and the element are one object.
                Steps = new Steps<MotionSensor.CurrentMobilityClassStep_6_0>(UnknownStepValue = new MotionSensor.CurrentMobilityClassStep_6_0(-1, @"UnknownStepValue - MotionSensor 6.0 - CurrentMobilityClass"),
                       new MotionSensor.CurrentMobilityClassStep_6_0[] {
                         Undefined= new MotionSensor.CurrentMobilityClassStep_6_0( 0, @"undefined" ),
                         Motionless= new MotionSensor.CurrentMobilityClassStep_6_0( 1, @"motionless" ),
                         Relaxing= new MotionSensor.CurrentMobilityClassStep_6_0( 2, @"relaxing" ),
                         Less_active= new MotionSensor.CurrentMobilityClassStep_6_0( 3, @"less active" ),
                         More_active= new MotionSensor.CurrentMobilityClassStep_6_0( 4, @"more active" ),
                         Sports= new MotionSensor.CurrentMobilityClassStep_6_0( 5, @"sports" ),
                         Strenuous_sports= new MotionSensor.CurrentMobilityClassStep_6_0( 6, @"strenuous sports" )
                       });
            }
            /// <summary>
            /// Private, so no code outside this class can add a value; the eight instances made
            /// above are the whole set.
            /// </summary>
            private CurrentMobilityClassStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Availability flag where id 0 is "not available" and id 1 is "available", the opposite
        /// order to MicMode's NfcNotAvailable setting, where id 0 means available.
        /// </summary>
        public sealed class MotionSensorAvailableStep_6_0 : Step
        {
            public static readonly MotionSensor.MotionSensorAvailableStep_6_0 UnknownStepValue;
            public static readonly MotionSensor.MotionSensorAvailableStep_6_0 Not_available;
            public static readonly MotionSensor.MotionSensorAvailableStep_6_0 Available;
            public static readonly Steps<MotionSensor.MotionSensorAvailableStep_6_0> Steps;

            /// <summary>
            /// So (MotionSensorAvailableStep_6_0)1 asks Steps for Available, and a 0 looks up
            /// Not_available rather than the -1 unknown entry.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MotionSensorAvailableStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static MotionSensorAvailableStep_6_0()
            {
                Steps = new Steps<MotionSensor.MotionSensorAvailableStep_6_0>(UnknownStepValue = new MotionSensor.MotionSensorAvailableStep_6_0(-1, @"UnknownStepValue - MotionSensor 6.0 - MotionSensorAvailable"),
                       new MotionSensor.MotionSensorAvailableStep_6_0[] {
                         Not_available= new MotionSensor.MotionSensorAvailableStep_6_0( 0, @"not available" ),
                         Available= new MotionSensor.MotionSensorAvailableStep_6_0( 1, @"available" )
                       });
            }
            private MotionSensorAvailableStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Repeats the 6.0 mobility ids and labels exactly, with only the UnknownStepValue label
        /// naming 8.0. As a separate type with its own registry, its values are never the same
        /// instances as the 6.0 ones.
        /// </summary>
        public sealed class CurrentMobilityClassStep_8_0 : Step
        {
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 UnknownStepValue;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 Undefined;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 Motionless;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 Relaxing;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 Less_active;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 More_active;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 Sports;
            public static readonly MotionSensor.CurrentMobilityClassStep_8_0 Strenuous_sports;
            public static readonly Steps<MotionSensor.CurrentMobilityClassStep_8_0> Steps;

            public static explicit operator CurrentMobilityClassStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CurrentMobilityClassStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static CurrentMobilityClassStep_8_0()
            {
                // Each version's list is written out separately, so a change to one version's ids
                // or labels is not reflected in the other.
                Steps = new Steps<MotionSensor.CurrentMobilityClassStep_8_0>(UnknownStepValue = new MotionSensor.CurrentMobilityClassStep_8_0(-1, @"UnknownStepValue - MotionSensor 8.0 - CurrentMobilityClass"),
                       new MotionSensor.CurrentMobilityClassStep_8_0[] {
                         Undefined= new MotionSensor.CurrentMobilityClassStep_8_0( 0, @"undefined" ),
                         Motionless= new MotionSensor.CurrentMobilityClassStep_8_0( 1, @"motionless" ),
                         Relaxing= new MotionSensor.CurrentMobilityClassStep_8_0( 2, @"relaxing" ),
                         Less_active= new MotionSensor.CurrentMobilityClassStep_8_0( 3, @"less active" ),
                         More_active= new MotionSensor.CurrentMobilityClassStep_8_0( 4, @"more active" ),
                         Sports= new MotionSensor.CurrentMobilityClassStep_8_0( 5, @"sports" ),
                         Strenuous_sports= new MotionSensor.CurrentMobilityClassStep_8_0( 6, @"strenuous sports" )
                       });
            }
            private CurrentMobilityClassStep_8_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same layout as the 6.0 availability setting (0 not available, 1 available), as a
        /// separate type with its own Steps registry.
        /// </summary>
        public sealed class MotionSensorAvailableStep_8_0 : Step
        {
            public static readonly MotionSensor.MotionSensorAvailableStep_8_0 UnknownStepValue;
            public static readonly MotionSensor.MotionSensorAvailableStep_8_0 Not_available;
            public static readonly MotionSensor.MotionSensorAvailableStep_8_0 Available;
            public static readonly Steps<MotionSensor.MotionSensorAvailableStep_8_0> Steps;

            public static explicit operator MotionSensorAvailableStep_8_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator MotionSensorAvailableStep_8_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static MotionSensorAvailableStep_8_0()
            {
                // The -1 entry's label names MotionSensor 8.0, which is the only text that
                // separates it from the 6.0 unknown entry.
                Steps = new Steps<MotionSensor.MotionSensorAvailableStep_8_0>(UnknownStepValue = new MotionSensor.MotionSensorAvailableStep_8_0(-1, @"UnknownStepValue - MotionSensor 8.0 - MotionSensorAvailable"),
                       new MotionSensor.MotionSensorAvailableStep_8_0[] {
                         Not_available= new MotionSensor.MotionSensorAvailableStep_8_0( 0, @"not available" ),
                         Available= new MotionSensor.MotionSensorAvailableStep_8_0( 1, @"available" )
                       });
            }
            private MotionSensorAvailableStep_8_0(int id, string name) : base(id, name) { }
        }
    }


    /// <summary>
    /// Motion Sensor Test class
    /// </summary>
    public class MotionSensorTest
    {


        /// <summary>
        /// Initialize
        /// </summary>
        public MotionSensorTest() : base() { }




    }
}
