/*
 * Defines closed sets of named, numbered step values for a basic hardware configuration feature,
 * grouped by service version 1.0, 1.1 and 3.0. Each set is its own sealed nested type derived from
 * Step, and its static constructor builds every instance and registers them in a Steps<T>
 * registry. That constructor passes an ID -1 value to the registry apart from the array of regular
 * values. The explicit casts from int and string only delegate to that registry, and any use of
 * the type, including a cast, runs the static constructor first. Version 1.1 adds an
 * RfAvailableOut set that 1.0 lacks, and only the 1.0 and 1.1 types carry the Obsolete attribute.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This class contains implementation for feature Basic Hw Configuration.
    /// </summary>
    public class BasicHwConfiguration
    {
        /// <summary>
        /// Default constructor of BasicHwConfiguration
        /// </summary>
        public BasicHwConfiguration()
        {
        }

        #region Steps of BasicHwConfigurationVersion 1.0

        /// <summary>
        /// Code that names this type gets compiler warning CS0618 with the message below, but the
        /// build still succeeds because the attribute is not set to raise an error. Being sealed
        /// with a private constructor, the type is a closed set: only its own static constructor
        /// can create pin values.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class GpioPinConfigurationStep_1_0 : Step
        {
            /// <summary>
            /// Built with ID -1 in the static constructor, but kept out of the array of regular
            /// values and handed to the registry as a separate argument.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_0 UnknownStepValue;

            /// <summary>
            /// ID 0 and the first entry of the regular array; every pin assignment after it has an
            /// ID equal to its two-digit suffix.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_0 NoGpioPinAssigned;
            /// <summary>
            /// AssignGpioPin_01 has ID 1 and AssignGpioPin_24 has ID 24. Keep suffix and ID paired
            /// when editing; otherwise a cast from 7 and a cast from "AssignGpioPin_07" would
            /// return different objects.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_01;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_02;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_03;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_04;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_05;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_06;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_07;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_08;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_09;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_10;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_11;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_12;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_13;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_14;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_15;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_16;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_17;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_18;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_19;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_20;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_21;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_22;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_23;
            public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_24;

            /// <summary>
            /// Registry shared by both cast operators. It is assigned once in the static
            /// constructor and, being readonly, cannot be replaced afterwards.
            /// </summary>
            public static readonly Steps<GpioPinConfigurationStep_1_0> Steps;

            /// <summary>
            /// Used as (GpioPinConfigurationStep_1_0)5. The lookup itself belongs to the registry,
            /// so what an ID outside -1 to 24 yields is decided by Steps&lt;T&gt;, not here.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_1_0(int id)
            {
                // Touching Steps runs the static constructor first if it has not run yet, so this
                // read never sees an unfilled registry.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names in this set are spelled exactly like the field names, for example
            /// "AssignGpioPin_12". The user pin sets are different: their names contain spaces.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once per type, before the first access to any static member. Each assignment
            /// expression below stores a new instance in its field and passes that same object to
            /// the registry.
            /// </summary>
            static GpioPinConfigurationStep_1_0()
            {
                // First argument: the unknown value. Second: the regular values in ascending ID
                // order, 0 through 24, 25 entries in all. The trailing comma after the last entry
                // is legal C# and adds no element.
                Steps = new Steps<GpioPinConfigurationStep_1_0>(
                    UnknownStepValue = new GpioPinConfigurationStep_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - GpioPinConfiguration"),
                    new[]
                    {
                        NoGpioPinAssigned = new GpioPinConfigurationStep_1_0(0, "NoGpioPinAssigned"),
                        AssignGpioPin_01  = new GpioPinConfigurationStep_1_0(1, "AssignGpioPin_01" ),
                        AssignGpioPin_02  = new GpioPinConfigurationStep_1_0(2, "AssignGpioPin_02" ),
                        AssignGpioPin_03  = new GpioPinConfigurationStep_1_0(3, "AssignGpioPin_03" ),
                        AssignGpioPin_04  = new GpioPinConfigurationStep_1_0(4, "AssignGpioPin_04" ),
                        AssignGpioPin_05  = new GpioPinConfigurationStep_1_0(5, "AssignGpioPin_05" ),
                        AssignGpioPin_06  = new GpioPinConfigurationStep_1_0(6, "AssignGpioPin_06" ),
                        AssignGpioPin_07  = new GpioPinConfigurationStep_1_0(7, "AssignGpioPin_07" ),
                        AssignGpioPin_08  = new GpioPinConfigurationStep_1_0(8, "AssignGpioPin_08" ),
                        AssignGpioPin_09  = new GpioPinConfigurationStep_1_0(9, "AssignGpioPin_09" ),
                        AssignGpioPin_10  = new GpioPinConfigurationStep_1_0(10, "AssignGpioPin_10" ),
                        AssignGpioPin_11  = new GpioPinConfigurationStep_1_0(11, "AssignGpioPin_11" ),
                        AssignGpioPin_12  = new GpioPinConfigurationStep_1_0(12, "AssignGpioPin_12" ),
                        AssignGpioPin_13  = new GpioPinConfigurationStep_1_0(13, "AssignGpioPin_13" ),
                        AssignGpioPin_14  = new GpioPinConfigurationStep_1_0(14, "AssignGpioPin_14" ),
                        AssignGpioPin_15  = new GpioPinConfigurationStep_1_0(15, "AssignGpioPin_15" ),
                        AssignGpioPin_16  = new GpioPinConfigurationStep_1_0(16, "AssignGpioPin_16" ),
                        AssignGpioPin_17  = new GpioPinConfigurationStep_1_0(17, "AssignGpioPin_17" ),
                        AssignGpioPin_18  = new GpioPinConfigurationStep_1_0(18, "AssignGpioPin_18" ),
                        AssignGpioPin_19  = new GpioPinConfigurationStep_1_0(19, "AssignGpioPin_19" ),
                        AssignGpioPin_20  = new GpioPinConfigurationStep_1_0(20, "AssignGpioPin_20" ),
                        AssignGpioPin_21  = new GpioPinConfigurationStep_1_0(21, "AssignGpioPin_21" ),
                        AssignGpioPin_22  = new GpioPinConfigurationStep_1_0(22, "AssignGpioPin_22" ),
                        AssignGpioPin_23  = new GpioPinConfigurationStep_1_0(23, "AssignGpioPin_23" ),
                        AssignGpioPin_24  = new GpioPinConfigurationStep_1_0(24, "AssignGpioPin_24" ),
                    });
            }

            /// <summary>
            /// Private, so the 26 objects made in the static constructor are the only instances. ID
            /// and name are forwarded unchanged to the Step base constructor.
            /// </summary>
            private GpioPinConfigurationStep_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Obsolete 1.0 set with two regular values. Unlike the GPIO set, the registered names
        /// differ from the field names: they are lowercase with a space.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MotionSensorAvailableStep_1_0 : Step
        {
            /// <summary>
            /// The ID -1 member, given to the registry apart from the two regular values.
            /// </summary>
            public static readonly MotionSensorAvailableStep_1_0 UnknownStepValue;

            /// <summary>
            /// Registered as "not available" with ID 0, so a name cast must use that lowercase,
            /// spaced text rather than the identifier Not_available.
            /// </summary>
            public static readonly MotionSensorAvailableStep_1_0 Not_available;
            /// <summary>
            /// ID 1, registered under the name "available".
            /// </summary>
            public static readonly MotionSensorAvailableStep_1_0 Available;

            /// <summary>
            /// Filled once by the static constructor and read by both casts.
            /// </summary>
            public static readonly Steps<MotionSensorAvailableStep_1_0> Steps;

            /// <summary>
            /// (MotionSensorAvailableStep_1_0)1 asks the registry for ID 1, which in this set is
            /// Available.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects registered text such as "available", not a field identifier.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// A single statement assigns all three value fields and then the registry, so once
            /// initialization finishes, none of them is null.
            /// </summary>
            static MotionSensorAvailableStep_1_0()
            {
                Steps = new Steps<MotionSensorAvailableStep_1_0>(
                    UnknownStepValue = new MotionSensorAvailableStep_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - MotionSensorAvailable"),
                    new[]
                    {
                        Not_available = new MotionSensorAvailableStep_1_0(0, "not available"),
                        Available     = new MotionSensorAvailableStep_1_0(1, "available")
                    });
            }

            /// <summary>
            /// Callable only inside this class, which keeps the set at exactly three objects.
            /// </summary>
            private MotionSensorAvailableStep_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Obsolete 1.0 set for RF hardware presence. Both regular values are registered under
        /// names identical to their field names.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfAvailableStep_1_0 : Step
        {
            /// <summary>
            /// ID -1, passed as the registry's first argument rather than inside the array.
            /// </summary>
            public static readonly RfAvailableStep_1_0 UnknownStepValue;

            /// <summary>
            /// ID 0, registered as "NoAdditionalHW".
            /// </summary>
            public static readonly RfAvailableStep_1_0 NoAdditionalHW;
            /// <summary>
            /// ID 1, registered as "RFAvailable", with the same capital RF as the field.
            /// </summary>
            public static readonly RfAvailableStep_1_0 RFAvailable;

            /// <summary>
            /// The registry for the three RF values; built in the static constructor.
            /// </summary>
            public static readonly Steps<RfAvailableStep_1_0> Steps;

            /// <summary>
            /// (RfAvailableStep_1_0)0 resolves through the registry to NoAdditionalHW.
            /// </summary>
            public static explicit operator RfAvailableStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// (RfAvailableStep_1_0)"RFAvailable" resolves to the ID 1 value.
            /// </summary>
            public static explicit operator RfAvailableStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds three instances and one registry on first use of the type. The array order,
            /// ID 0 then ID 1, follows the IDs.
            /// </summary>
            static RfAvailableStep_1_0()
            {
                Steps = new Steps<RfAvailableStep_1_0>(
                    UnknownStepValue = new RfAvailableStep_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - RfAvailable"),
                    new[]
                    {
                        NoAdditionalHW = new RfAvailableStep_1_0(0, "NoAdditionalHW"),
                        RFAvailable    = new RfAvailableStep_1_0(1, "RFAvailable")
                    });
            }

            /// <summary>
            /// The only constructor, so no other code can invent an RF value of this type.
            /// </summary>
            private RfAvailableStep_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// First of four 1.0 user pin sets that share identical values. Each pin has its own type,
        /// so a pin 1 value cannot be assigned where a pin 2 value is expected, even though IDs and
        /// names match.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin1Step_1_0 : Step
        {
            /// <summary>
            /// ID -1. Its name carries the version and the set name, which keeps apart the unknown
            /// values of otherwise identical sets.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_0 UnknownStepValue;

            /// <summary>
            /// ID 0, registered as "Not Connected": a space where the field name has an underscore.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_0 Not_Connected;
            /// <summary>
            /// From here the IDs rise by one: Push Button 1, Rocker Switch 2, Endless Trimmer 3,
            /// OTP Key Read 4, MOS wakeup 5, Protection Circuit 6.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_0 Push_Button;
            public static readonly UserConfigurationPin1Step_1_0 Rocker_Switch;
            public static readonly UserConfigurationPin1Step_1_0 Endless_Trimmer;
            public static readonly UserConfigurationPin1Step_1_0 OTP_Key_Read;
            /// <summary>
            /// The registered text "MOS wakeup" keeps the lowercase w of the field name.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_0 MOS_wakeup;
            public static readonly UserConfigurationPin1Step_1_0 Protection_Circuit;

            /// <summary>
            /// Holds the eight pin 1 values, filled by the static constructor.
            /// </summary>
            public static readonly Steps<UserConfigurationPin1Step_1_0> Steps;

            /// <summary>
            /// (UserConfigurationPin1Step_1_0)4 returns the value the registry holds for ID 4,
            /// which is OTP_Key_Read.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Takes the spaced text, for example "Protection Circuit" for ID 6.
            /// "Protection_Circuit" is only the field name, not a registered name.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Seven regular values with IDs 0 to 6, plus the ID -1 value; the array order matches
            /// the ID order.
            /// </summary>
            static UserConfigurationPin1Step_1_0()
            {
                Steps = new Steps<UserConfigurationPin1Step_1_0>(
                    UnknownStepValue = new UserConfigurationPin1Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin1"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin1Step_1_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin1Step_1_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin1Step_1_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin1Step_1_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin1Step_1_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin1Step_1_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin1Step_1_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private, so these eight objects are the whole pin 1 set for version 1.0.
            /// </summary>
            private UserConfigurationPin1Step_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Same seven values as pin 1, but a separate type with its own registry, so lookups here
        /// never return a pin 1 object.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin2Step_1_0 : Step
        {
            /// <summary>
            /// ID -1. The UserConfigurationPin2 suffix in its name sets it apart from the other
            /// pins' unknown values.
            /// </summary>
            public static readonly UserConfigurationPin2Step_1_0 UnknownStepValue;

            /// <summary>
            /// IDs run 0 to 6 in declaration order, from Not_Connected to Protection_Circuit.
            /// </summary>
            public static readonly UserConfigurationPin2Step_1_0 Not_Connected;
            public static readonly UserConfigurationPin2Step_1_0 Push_Button;
            public static readonly UserConfigurationPin2Step_1_0 Rocker_Switch;
            public static readonly UserConfigurationPin2Step_1_0 Endless_Trimmer;
            public static readonly UserConfigurationPin2Step_1_0 OTP_Key_Read;
            public static readonly UserConfigurationPin2Step_1_0 MOS_wakeup;
            public static readonly UserConfigurationPin2Step_1_0 Protection_Circuit;

            /// <summary>
            /// Steps&lt;UserConfigurationPin2Step_1_0&gt; is a distinct generic instantiation from
            /// the pin 1 registry and is filled only with this pin's values.
            /// </summary>
            public static readonly Steps<UserConfigurationPin2Step_1_0> Steps;

            /// <summary>
            /// (UserConfigurationPin2Step_1_0)2 yields this set's Rocker_Switch through the
            /// registry.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Spaced names apply here too, for example "Push Button" for ID 1.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Mirrors the pin 1 constructor value for value; only the type and the unknown value's
            /// name differ.
            /// </summary>
            static UserConfigurationPin2Step_1_0()
            {
                Steps = new Steps<UserConfigurationPin2Step_1_0>(
                    UnknownStepValue = new UserConfigurationPin2Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin2"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin2Step_1_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin2Step_1_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin2Step_1_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin2Step_1_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin2Step_1_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin2Step_1_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin2Step_1_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Each of the seven regular values and the unknown value passes through here exactly
            /// once.
            /// </summary>
            private UserConfigurationPin2Step_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Third obsolete 1.0 user pin set. It differs from pins 1, 2 and 4 only in its type and in
        /// its unknown value's name.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin3Step_1_0 : Step
        {
            /// <summary>
            /// ID -1, tagged UserConfigurationPin3 in its name.
            /// </summary>
            public static readonly UserConfigurationPin3Step_1_0 UnknownStepValue;

            /// <summary>
            /// ID 0. Like every value here, it is assigned only inside the static constructor.
            /// </summary>
            public static readonly UserConfigurationPin3Step_1_0 Not_Connected;
            public static readonly UserConfigurationPin3Step_1_0 Push_Button;
            public static readonly UserConfigurationPin3Step_1_0 Rocker_Switch;
            public static readonly UserConfigurationPin3Step_1_0 Endless_Trimmer;
            public static readonly UserConfigurationPin3Step_1_0 OTP_Key_Read;
            public static readonly UserConfigurationPin3Step_1_0 MOS_wakeup;
            /// <summary>
            /// ID 6, the highest ID in this set.
            /// </summary>
            public static readonly UserConfigurationPin3Step_1_0 Protection_Circuit;

            /// <summary>
            /// Pin 3's own registry; casts to this type consult nothing else.
            /// </summary>
            public static readonly Steps<UserConfigurationPin3Step_1_0> Steps;

            /// <summary>
            /// (UserConfigurationPin3Step_1_0)3 looks up ID 3, Endless_Trimmer.
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// "Endless Trimmer" with its space is the registered form of ID 3.
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Array entries appear in ID order 0 to 6; keep them in step with the field list when
            /// adding a value.
            /// </summary>
            static UserConfigurationPin3Step_1_0()
            {
                Steps = new Steps<UserConfigurationPin3Step_1_0>(
                    UnknownStepValue = new UserConfigurationPin3Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin3"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin3Step_1_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin3Step_1_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin3Step_1_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin3Step_1_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin3Step_1_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin3Step_1_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin3Step_1_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Keeps the pin 3 set closed to outside construction.
            /// </summary>
            private UserConfigurationPin3Step_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Last of the four obsolete 1.0 user pin sets, with the same seven values and IDs.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin4Step_1_0 : Step
        {
            /// <summary>
            /// ID -1, named with the UserConfigurationPin4 suffix.
            /// </summary>
            public static readonly UserConfigurationPin4Step_1_0 UnknownStepValue;

            /// <summary>
            /// ID 0 in pin 4's set, unrelated as an object to ID 0 of the other pins.
            /// </summary>
            public static readonly UserConfigurationPin4Step_1_0 Not_Connected;
            public static readonly UserConfigurationPin4Step_1_0 Push_Button;
            public static readonly UserConfigurationPin4Step_1_0 Rocker_Switch;
            public static readonly UserConfigurationPin4Step_1_0 Endless_Trimmer;
            public static readonly UserConfigurationPin4Step_1_0 OTP_Key_Read;
            public static readonly UserConfigurationPin4Step_1_0 MOS_wakeup;
            /// <summary>
            /// ID 6; no regular value here goes above it.
            /// </summary>
            public static readonly UserConfigurationPin4Step_1_0 Protection_Circuit;

            /// <summary>
            /// Registry of the eight pin 4 values.
            /// </summary>
            public static readonly Steps<UserConfigurationPin4Step_1_0> Steps;

            /// <summary>
            /// (UserConfigurationPin4Step_1_0)0 gives this set's Not_Connected.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The text "OTP Key Read" names ID 4.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same seven entries as the other pin sets, built once on first use of this type.
            /// </summary>
            static UserConfigurationPin4Step_1_0()
            {
                Steps = new Steps<UserConfigurationPin4Step_1_0>(
                    UnknownStepValue = new UserConfigurationPin4Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin4"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin4Step_1_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin4Step_1_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin4Step_1_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin4Step_1_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin4Step_1_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin4Step_1_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin4Step_1_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private, so pin 4 values exist only as the eight static fields.
            /// </summary>
            private UserConfigurationPin4Step_1_0(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region Steps of BasicHwConfigurationVersion 1.1

        /// <summary>
        /// The 1.1 GPIO set repeats the 1.0 IDs and names, but it is a separate type. A 1.0 value
        /// is not a 1.1 value, and moving between versions has to go through an int or string cast.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class GpioPinConfigurationStep_1_1 : Step
        {
            /// <summary>
            /// ID -1, whose name carries "1.1" to distinguish it from the 1.0 unknown value.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0 of the 1.1 set.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_1 NoGpioPinAssigned;
            /// <summary>
            /// IDs 1 to 24 follow the two-digit suffixes through AssignGpioPin_24.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_01;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_02;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_03;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_04;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_05;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_06;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_07;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_08;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_09;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_10;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_11;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_12;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_13;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_14;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_15;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_16;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_17;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_18;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_19;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_20;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_21;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_22;
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_23;
            /// <summary>
            /// ID 24, the last regular value; no ID above 24 is registered.
            /// </summary>
            public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_24;

            /// <summary>
            /// The registry behind both 1.1 GPIO casts.
            /// </summary>
            public static readonly Steps<GpioPinConfigurationStep_1_1> Steps;

            /// <summary>
            /// (GpioPinConfigurationStep_1_1)24 returns AssignGpioPin_24 from this version's
            /// registry, never the 1.0 object.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names such as "AssignGpioPin_03" map to the 1.1 instances only.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates 26 objects: the ID -1 value and the regular values 0 through 24.
            /// </summary>
            static GpioPinConfigurationStep_1_1()
            {
                // The array holds 25 regular entries; the ID -1 value sits outside it.
                Steps = new Steps<GpioPinConfigurationStep_1_1>(
                    UnknownStepValue = new GpioPinConfigurationStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - GpioPinConfiguration"),
                    new[]
                    {
                        NoGpioPinAssigned = new GpioPinConfigurationStep_1_1(0, "NoGpioPinAssigned"),
                        AssignGpioPin_01  = new GpioPinConfigurationStep_1_1(1, "AssignGpioPin_01" ),
                        AssignGpioPin_02  = new GpioPinConfigurationStep_1_1(2, "AssignGpioPin_02" ),
                        AssignGpioPin_03  = new GpioPinConfigurationStep_1_1(3, "AssignGpioPin_03" ),
                        AssignGpioPin_04  = new GpioPinConfigurationStep_1_1(4, "AssignGpioPin_04" ),
                        AssignGpioPin_05  = new GpioPinConfigurationStep_1_1(5, "AssignGpioPin_05" ),
                        AssignGpioPin_06  = new GpioPinConfigurationStep_1_1(6, "AssignGpioPin_06" ),
                        AssignGpioPin_07  = new GpioPinConfigurationStep_1_1(7, "AssignGpioPin_07" ),
                        AssignGpioPin_08  = new GpioPinConfigurationStep_1_1(8, "AssignGpioPin_08" ),
                        AssignGpioPin_09  = new GpioPinConfigurationStep_1_1(9, "AssignGpioPin_09" ),
                        AssignGpioPin_10  = new GpioPinConfigurationStep_1_1(10, "AssignGpioPin_10" ),
                        AssignGpioPin_11  = new GpioPinConfigurationStep_1_1(11, "AssignGpioPin_11" ),
                        AssignGpioPin_12  = new GpioPinConfigurationStep_1_1(12, "AssignGpioPin_12" ),
                        AssignGpioPin_13  = new GpioPinConfigurationStep_1_1(13, "AssignGpioPin_13" ),
                        AssignGpioPin_14  = new GpioPinConfigurationStep_1_1(14, "AssignGpioPin_14" ),
                        AssignGpioPin_15  = new GpioPinConfigurationStep_1_1(15, "AssignGpioPin_15" ),
                        AssignGpioPin_16  = new GpioPinConfigurationStep_1_1(16, "AssignGpioPin_16" ),
                        AssignGpioPin_17  = new GpioPinConfigurationStep_1_1(17, "AssignGpioPin_17" ),
                        AssignGpioPin_18  = new GpioPinConfigurationStep_1_1(18, "AssignGpioPin_18" ),
                        AssignGpioPin_19  = new GpioPinConfigurationStep_1_1(19, "AssignGpioPin_19" ),
                        AssignGpioPin_20  = new GpioPinConfigurationStep_1_1(20, "AssignGpioPin_20" ),
                        AssignGpioPin_21  = new GpioPinConfigurationStep_1_1(21, "AssignGpioPin_21" ),
                        AssignGpioPin_22  = new GpioPinConfigurationStep_1_1(22, "AssignGpioPin_22" ),
                        AssignGpioPin_23  = new GpioPinConfigurationStep_1_1(23, "AssignGpioPin_23" ),
                        AssignGpioPin_24  = new GpioPinConfigurationStep_1_1(24, "AssignGpioPin_24" ),
                    });
            }

            /// <summary>
            /// Private, which confines the 1.1 GPIO values to this class.
            /// </summary>
            private GpioPinConfigurationStep_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// The 1.1 motion sensor set: two values, same IDs and names as 1.0, separate type.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MotionSensorAvailableStep_1_1 : Step
        {
            /// <summary>
            /// ID -1, labeled with version 1.1.
            /// </summary>
            public static readonly MotionSensorAvailableStep_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0, registered as lowercase "not available".
            /// </summary>
            public static readonly MotionSensorAvailableStep_1_1 Not_available;
            /// <summary>
            /// ID 1, registered as "available".
            /// </summary>
            public static readonly MotionSensorAvailableStep_1_1 Available;

            /// <summary>
            /// Holds the three 1.1 motion sensor values.
            /// </summary>
            public static readonly Steps<MotionSensorAvailableStep_1_1> Steps;

            /// <summary>
            /// Casting 0 gives Not_available, and casting 1 gives Available.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// "not available" with its space is the registered name; the field identifier is not.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Three instances and a registry, built on the type's first use.
            /// </summary>
            static MotionSensorAvailableStep_1_1()
            {
                Steps = new Steps<MotionSensorAvailableStep_1_1>(
                    UnknownStepValue = new MotionSensorAvailableStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - MotionSensorAvailable"),
                    new[]
                    {
                        Not_available = new MotionSensorAvailableStep_1_1(0, "not available"),
                        Available     = new MotionSensorAvailableStep_1_1(1, "available")
                    });
            }

            /// <summary>
            /// Private so the set stays at three.
            /// </summary>
            private MotionSensorAvailableStep_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// RF presence for 1.1 with the same two values as in 1.0. In this version it sits beside
        /// the separate RfAvailableOut set.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfAvailableStep_1_1 : Step
        {
            /// <summary>
            /// ID -1, named for version 1.1 and the RfAvailable set.
            /// </summary>
            public static readonly RfAvailableStep_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0, "NoAdditionalHW".
            /// </summary>
            public static readonly RfAvailableStep_1_1 NoAdditionalHW;
            /// <summary>
            /// ID 1, "RFAvailable".
            /// </summary>
            public static readonly RfAvailableStep_1_1 RFAvailable;

            /// <summary>
            /// Registry for this set only; RfAvailableOutStep_1_1 keeps its own.
            /// </summary>
            public static readonly Steps<RfAvailableStep_1_1> Steps;

            /// <summary>
            /// (RfAvailableStep_1_1)1 returns RFAvailable of this type, not the same-named value of
            /// RfAvailableOutStep_1_1.
            /// </summary>
            public static explicit operator RfAvailableStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Shares name strings with RfAvailableOutStep_1_1, but because each type has its own
            /// registry, the results never cross.
            /// </summary>
            public static explicit operator RfAvailableStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same two-value layout as in 1.0.
            /// </summary>
            static RfAvailableStep_1_1()
            {
                Steps = new Steps<RfAvailableStep_1_1>(
                    UnknownStepValue = new RfAvailableStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - RfAvailable"),
                    new[]
                    {
                        NoAdditionalHW = new RfAvailableStep_1_1(0, "NoAdditionalHW"),
                        RFAvailable    = new RfAvailableStep_1_1(1, "RFAvailable")
                    });
            }

            /// <summary>
            /// Only the static constructor calls this.
            /// </summary>
            private RfAvailableStep_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Added in 1.1 with no 1.0 counterpart. Its values and names copy RfAvailableStep_1_1, but
        /// it is a distinct type, so values from the two sets cannot be used in place of each
        /// other.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfAvailableOutStep_1_1 : Step
        {
            /// <summary>
            /// ID -1. The RfAvailableOut suffix in its name is what sets it apart from
            /// RfAvailableStep_1_1's unknown value.
            /// </summary>
            public static readonly RfAvailableOutStep_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0, registered as "NoAdditionalHW", the same text as in the RfAvailable set.
            /// </summary>
            public static readonly RfAvailableOutStep_1_1 NoAdditionalHW;
            /// <summary>
            /// ID 1, registered as "RFAvailable".
            /// </summary>
            public static readonly RfAvailableOutStep_1_1 RFAvailable;

            /// <summary>
            /// Separate registry, so this set's lookups cannot return RfAvailableStep_1_1 objects.
            /// </summary>
            public static readonly Steps<RfAvailableOutStep_1_1> Steps;

            /// <summary>
            /// (RfAvailableOutStep_1_1)0 gives this type's NoAdditionalHW.
            /// </summary>
            public static explicit operator RfAvailableOutStep_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name cast is resolved against this set's registry alone.
            /// </summary>
            public static explicit operator RfAvailableOutStep_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Three objects plus a registry, created on the first access to any static member of
            /// this type.
            /// </summary>
            static RfAvailableOutStep_1_1()
            {
                Steps = new Steps<RfAvailableOutStep_1_1>(
                    UnknownStepValue = new RfAvailableOutStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - RfAvailableOut"),
                    new[]
                    {
                        NoAdditionalHW = new RfAvailableOutStep_1_1(0, "NoAdditionalHW"),
                        RFAvailable    = new RfAvailableOutStep_1_1(1, "RFAvailable")
                    });
            }

            /// <summary>
            /// Private, closing the RfAvailableOut set.
            /// </summary>
            private RfAvailableOutStep_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// The 1.1 pin 1 set. It has the same seven values as 1.0 pin 1 but is a different type.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin1Step_1_1 : Step
        {
            /// <summary>
            /// ID -1, named with version 1.1 and UserConfigurationPin1.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0, registered as "Not Connected".
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_1 Not_Connected;
            /// <summary>
            /// IDs 1 to 6 follow the declaration order through Protection_Circuit.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_1 Push_Button;
            public static readonly UserConfigurationPin1Step_1_1 Rocker_Switch;
            public static readonly UserConfigurationPin1Step_1_1 Endless_Trimmer;
            public static readonly UserConfigurationPin1Step_1_1 OTP_Key_Read;
            /// <summary>
            /// Registered as "MOS wakeup", ID 5.
            /// </summary>
            public static readonly UserConfigurationPin1Step_1_1 MOS_wakeup;
            public static readonly UserConfigurationPin1Step_1_1 Protection_Circuit;

            /// <summary>
            /// Registry of the eight 1.1 pin 1 values.
            /// </summary>
            public static readonly Steps<UserConfigurationPin1Step_1_1> Steps;

            /// <summary>
            /// (UserConfigurationPin1Step_1_1)5 gives MOS_wakeup.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects spaced text such as "Rocker Switch".
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Entries are in ID order 0 to 6, preceded by the separately passed ID -1 value.
            /// </summary>
            static UserConfigurationPin1Step_1_1()
            {
                Steps = new Steps<UserConfigurationPin1Step_1_1>(
                    UnknownStepValue = new UserConfigurationPin1Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin1"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin1Step_1_1(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin1Step_1_1(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin1Step_1_1(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin1Step_1_1(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin1Step_1_1(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin1Step_1_1(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin1Step_1_1(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private constructor; instances exist only as these static fields.
            /// </summary>
            private UserConfigurationPin1Step_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin 2 for version 1.1: the same values as pin 1, in its own type and registry.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin2Step_1_1 : Step
        {
            /// <summary>
            /// ID -1 with the UserConfigurationPin2 tag for 1.1.
            /// </summary>
            public static readonly UserConfigurationPin2Step_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0. A cast from 0 to this type returns this object and no other pin's.
            /// </summary>
            public static readonly UserConfigurationPin2Step_1_1 Not_Connected;
            public static readonly UserConfigurationPin2Step_1_1 Push_Button;
            public static readonly UserConfigurationPin2Step_1_1 Rocker_Switch;
            public static readonly UserConfigurationPin2Step_1_1 Endless_Trimmer;
            public static readonly UserConfigurationPin2Step_1_1 OTP_Key_Read;
            public static readonly UserConfigurationPin2Step_1_1 MOS_wakeup;
            /// <summary>
            /// ID 6, the top of the range.
            /// </summary>
            public static readonly UserConfigurationPin2Step_1_1 Protection_Circuit;

            /// <summary>
            /// The pin 2 registry for 1.1.
            /// </summary>
            public static readonly Steps<UserConfigurationPin2Step_1_1> Steps;

            /// <summary>
            /// (UserConfigurationPin2Step_1_1)1 yields Push_Button.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// "Push Button" is the registered text for ID 1.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds the pin 2 set once, on first use.
            /// </summary>
            static UserConfigurationPin2Step_1_1()
            {
                Steps = new Steps<UserConfigurationPin2Step_1_1>(
                    UnknownStepValue = new UserConfigurationPin2Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin2"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin2Step_1_1(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin2Step_1_1(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin2Step_1_1(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin2Step_1_1(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin2Step_1_1(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin2Step_1_1(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin2Step_1_1(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Only this class creates pin 2 values.
            /// </summary>
            private UserConfigurationPin2Step_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin 3 for 1.1, a repeat of the value list with its own type.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin3Step_1_1 : Step
        {
            /// <summary>
            /// ID -1, labeled with version 1.1 and UserConfigurationPin3.
            /// </summary>
            public static readonly UserConfigurationPin3Step_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0 of pin 3.
            /// </summary>
            public static readonly UserConfigurationPin3Step_1_1 Not_Connected;
            public static readonly UserConfigurationPin3Step_1_1 Push_Button;
            public static readonly UserConfigurationPin3Step_1_1 Rocker_Switch;
            public static readonly UserConfigurationPin3Step_1_1 Endless_Trimmer;
            public static readonly UserConfigurationPin3Step_1_1 OTP_Key_Read;
            public static readonly UserConfigurationPin3Step_1_1 MOS_wakeup;
            /// <summary>
            /// ID 6, the last regular value.
            /// </summary>
            public static readonly UserConfigurationPin3Step_1_1 Protection_Circuit;

            /// <summary>
            /// Holds only pin 3's eight values.
            /// </summary>
            public static readonly Steps<UserConfigurationPin3Step_1_1> Steps;

            /// <summary>
            /// (UserConfigurationPin3Step_1_1)6 gives Protection_Circuit.
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Resolves spaced names like "Endless Trimmer".
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same seven regular entries in ID order as the other pin sets.
            /// </summary>
            static UserConfigurationPin3Step_1_1()
            {
                Steps = new Steps<UserConfigurationPin3Step_1_1>(
                    UnknownStepValue = new UserConfigurationPin3Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin3"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin3Step_1_1(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin3Step_1_1(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin3Step_1_1(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin3Step_1_1(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin3Step_1_1(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin3Step_1_1(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin3Step_1_1(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Keeps pin 3 closed to outside construction.
            /// </summary>
            private UserConfigurationPin3Step_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin 4 for 1.1, the last of the obsolete pin sets.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class UserConfigurationPin4Step_1_1 : Step
        {
            /// <summary>
            /// ID -1 with the 1.1 UserConfigurationPin4 tag.
            /// </summary>
            public static readonly UserConfigurationPin4Step_1_1 UnknownStepValue;

            /// <summary>
            /// ID 0 of pin 4.
            /// </summary>
            public static readonly UserConfigurationPin4Step_1_1 Not_Connected;
            public static readonly UserConfigurationPin4Step_1_1 Push_Button;
            public static readonly UserConfigurationPin4Step_1_1 Rocker_Switch;
            public static readonly UserConfigurationPin4Step_1_1 Endless_Trimmer;
            public static readonly UserConfigurationPin4Step_1_1 OTP_Key_Read;
            public static readonly UserConfigurationPin4Step_1_1 MOS_wakeup;
            /// <summary>
            /// ID 6.
            /// </summary>
            public static readonly UserConfigurationPin4Step_1_1 Protection_Circuit;

            /// <summary>
            /// Pin 4's registry for 1.1.
            /// </summary>
            public static readonly Steps<UserConfigurationPin4Step_1_1> Steps;

            /// <summary>
            /// (UserConfigurationPin4Step_1_1)2 returns Rocker_Switch.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_1_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// "Rocker Switch" with a space names ID 2.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_1_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Built once per type, like every set in this class.
            /// </summary>
            static UserConfigurationPin4Step_1_1()
            {
                Steps = new Steps<UserConfigurationPin4Step_1_1>(
                    UnknownStepValue = new UserConfigurationPin4Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin4"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin4Step_1_1(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin4Step_1_1(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin4Step_1_1(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin4Step_1_1(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin4Step_1_1(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin4Step_1_1(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin4Step_1_1(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private, so pin 4 has exactly eight values.
            /// </summary>
            private UserConfigurationPin4Step_1_1(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion

        #region Steps of BasicHwConfigurationVersion 3.0

        /// <summary>
        /// Version 3.0 GPIO set. It has no Obsolete attribute, so using it raises no CS0618
        /// warning. IDs and names still match the older versions, but the type is separate from
        /// both.
        /// </summary>
        public sealed class GpioPinConfigurationStep_3_0 : Step
        {
            /// <summary>
            /// ID -1, named for version 3.0.
            /// </summary>
            public static readonly GpioPinConfigurationStep_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0 of the 3.0 GPIO set.
            /// </summary>
            public static readonly GpioPinConfigurationStep_3_0 NoGpioPinAssigned;
            /// <summary>
            /// IDs 1 to 24 match the suffixes, as in the older versions.
            /// </summary>
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_01;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_02;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_03;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_04;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_05;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_06;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_07;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_08;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_09;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_10;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_11;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_12;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_13;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_14;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_15;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_16;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_17;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_18;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_19;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_20;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_21;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_22;
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_23;
            /// <summary>
            /// ID 24, the highest regular ID.
            /// </summary>
            public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_24;

            /// <summary>
            /// The 3.0 GPIO registry, read by both casts below.
            /// </summary>
            public static readonly Steps<GpioPinConfigurationStep_3_0> Steps;

            /// <summary>
            /// (GpioPinConfigurationStep_3_0)12 gives AssignGpioPin_12 of this version.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names are identical to the field identifiers, for example "NoGpioPinAssigned" for ID
            /// 0.
            /// </summary>
            public static explicit operator GpioPinConfigurationStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates the ID -1 value and 25 regular values, 0 through 24.
            /// </summary>
            static GpioPinConfigurationStep_3_0()
            {
                // The unknown value goes first and the regular values follow in an array; the
                // trailing comma is allowed and adds nothing.
                Steps = new Steps<GpioPinConfigurationStep_3_0>(
                    UnknownStepValue = new GpioPinConfigurationStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - GpioPinConfiguration"),
                    new[]
                    {
                        NoGpioPinAssigned = new GpioPinConfigurationStep_3_0(0, "NoGpioPinAssigned"),
                        AssignGpioPin_01  = new GpioPinConfigurationStep_3_0(1, "AssignGpioPin_01" ),
                        AssignGpioPin_02  = new GpioPinConfigurationStep_3_0(2, "AssignGpioPin_02" ),
                        AssignGpioPin_03  = new GpioPinConfigurationStep_3_0(3, "AssignGpioPin_03" ),
                        AssignGpioPin_04  = new GpioPinConfigurationStep_3_0(4, "AssignGpioPin_04" ),
                        AssignGpioPin_05  = new GpioPinConfigurationStep_3_0(5, "AssignGpioPin_05" ),
                        AssignGpioPin_06  = new GpioPinConfigurationStep_3_0(6, "AssignGpioPin_06" ),
                        AssignGpioPin_07  = new GpioPinConfigurationStep_3_0(7, "AssignGpioPin_07" ),
                        AssignGpioPin_08  = new GpioPinConfigurationStep_3_0(8, "AssignGpioPin_08" ),
                        AssignGpioPin_09  = new GpioPinConfigurationStep_3_0(9, "AssignGpioPin_09" ),
                        AssignGpioPin_10  = new GpioPinConfigurationStep_3_0(10, "AssignGpioPin_10" ),
                        AssignGpioPin_11  = new GpioPinConfigurationStep_3_0(11, "AssignGpioPin_11" ),
                        AssignGpioPin_12  = new GpioPinConfigurationStep_3_0(12, "AssignGpioPin_12" ),
                        AssignGpioPin_13  = new GpioPinConfigurationStep_3_0(13, "AssignGpioPin_13" ),
                        AssignGpioPin_14  = new GpioPinConfigurationStep_3_0(14, "AssignGpioPin_14" ),
                        AssignGpioPin_15  = new GpioPinConfigurationStep_3_0(15, "AssignGpioPin_15" ),
                        AssignGpioPin_16  = new GpioPinConfigurationStep_3_0(16, "AssignGpioPin_16" ),
                        AssignGpioPin_17  = new GpioPinConfigurationStep_3_0(17, "AssignGpioPin_17" ),
                        AssignGpioPin_18  = new GpioPinConfigurationStep_3_0(18, "AssignGpioPin_18" ),
                        AssignGpioPin_19  = new GpioPinConfigurationStep_3_0(19, "AssignGpioPin_19" ),
                        AssignGpioPin_20  = new GpioPinConfigurationStep_3_0(20, "AssignGpioPin_20" ),
                        AssignGpioPin_21  = new GpioPinConfigurationStep_3_0(21, "AssignGpioPin_21" ),
                        AssignGpioPin_22  = new GpioPinConfigurationStep_3_0(22, "AssignGpioPin_22" ),
                        AssignGpioPin_23  = new GpioPinConfigurationStep_3_0(23, "AssignGpioPin_23" ),
                        AssignGpioPin_24  = new GpioPinConfigurationStep_3_0(24, "AssignGpioPin_24" ),
                    });
            }

            /// <summary>
            /// Private, confining 3.0 GPIO values to these fields.
            /// </summary>
            private GpioPinConfigurationStep_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Motion sensor set for 3.0, with no Obsolete attribute.
        /// </summary>
        public sealed class MotionSensorAvailableStep_3_0 : Step
        {
            /// <summary>
            /// ID -1, labeled with version 3.0 and MotionSensorAvailable.
            /// </summary>
            public static readonly MotionSensorAvailableStep_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0, registered as "not available".
            /// </summary>
            public static readonly MotionSensorAvailableStep_3_0 Not_available;
            /// <summary>
            /// ID 1, registered as "available".
            /// </summary>
            public static readonly MotionSensorAvailableStep_3_0 Available;

            /// <summary>
            /// The 3.0 motion sensor registry.
            /// </summary>
            public static readonly Steps<MotionSensorAvailableStep_3_0> Steps;

            /// <summary>
            /// (MotionSensorAvailableStep_3_0)0 returns Not_available.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The lowercase registered text, not the field name, is what this cast expects.
            /// </summary>
            public static explicit operator MotionSensorAvailableStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Three objects and one registry, built on first use.
            /// </summary>
            static MotionSensorAvailableStep_3_0()
            {
                Steps = new Steps<MotionSensorAvailableStep_3_0>(
                    UnknownStepValue = new MotionSensorAvailableStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - MotionSensorAvailable"),
                    new[]
                    {
                        Not_available = new MotionSensorAvailableStep_3_0(0, "not available"),
                        Available     = new MotionSensorAvailableStep_3_0(1, "available")
                    });
            }

            /// <summary>
            /// Only the static constructor makes these values.
            /// </summary>
            private MotionSensorAvailableStep_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// RF presence for 3.0, with two regular values.
        /// </summary>
        public sealed class RfAvailableStep_3_0 : Step
        {
            /// <summary>
            /// ID -1, named for version 3.0 and RfAvailable.
            /// </summary>
            public static readonly RfAvailableStep_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0, "NoAdditionalHW".
            /// </summary>
            public static readonly RfAvailableStep_3_0 NoAdditionalHW;
            /// <summary>
            /// ID 1, "RFAvailable".
            /// </summary>
            public static readonly RfAvailableStep_3_0 RFAvailable;

            /// <summary>
            /// Own registry, separate from RfAvailableOutStep_3_0's.
            /// </summary>
            public static readonly Steps<RfAvailableStep_3_0> Steps;

            /// <summary>
            /// (RfAvailableStep_3_0)1 gives this type's RFAvailable.
            /// </summary>
            public static explicit operator RfAvailableStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Only this set's two names and its unknown value's name are registered here.
            /// </summary>
            public static explicit operator RfAvailableStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Two regular entries in ID order.
            /// </summary>
            static RfAvailableStep_3_0()
            {
                Steps = new Steps<RfAvailableStep_3_0>(
                    UnknownStepValue = new RfAvailableStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - RfAvailable"),
                    new[]
                    {
                        NoAdditionalHW = new RfAvailableStep_3_0(0, "NoAdditionalHW"),
                        RFAvailable    = new RfAvailableStep_3_0(1, "RFAvailable")
                    });
            }

            /// <summary>
            /// Private, which closes the set.
            /// </summary>
            private RfAvailableStep_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// The RfAvailableOut set carried into 3.0, with the same two values as RfAvailableStep_3_0
        /// but as a separate type.
        /// </summary>
        public sealed class RfAvailableOutStep_3_0 : Step
        {
            /// <summary>
            /// ID -1, tagged RfAvailableOut for 3.0.
            /// </summary>
            public static readonly RfAvailableOutStep_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0, "NoAdditionalHW".
            /// </summary>
            public static readonly RfAvailableOutStep_3_0 NoAdditionalHW;
            /// <summary>
            /// ID 1, "RFAvailable".
            /// </summary>
            public static readonly RfAvailableOutStep_3_0 RFAvailable;

            /// <summary>
            /// Registry for the RfAvailableOut values only.
            /// </summary>
            public static readonly Steps<RfAvailableOutStep_3_0> Steps;

            /// <summary>
            /// (RfAvailableOutStep_3_0)1 returns RFAvailable of this type.
            /// </summary>
            public static explicit operator RfAvailableOutStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Same name strings as RfAvailableStep_3_0, looked up in a different registry.
            /// </summary>
            public static explicit operator RfAvailableOutStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds this set on the first access to any static member.
            /// </summary>
            static RfAvailableOutStep_3_0()
            {
                Steps = new Steps<RfAvailableOutStep_3_0>(
                    UnknownStepValue = new RfAvailableOutStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - RfAvailableOut"),
                    new[]
                    {
                        NoAdditionalHW = new RfAvailableOutStep_3_0(0, "NoAdditionalHW"),
                        RFAvailable    = new RfAvailableOutStep_3_0(1, "RFAvailable")
                    });
            }

            /// <summary>
            /// Keeps outside code from adding values.
            /// </summary>
            private RfAvailableOutStep_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// The 3.0 pin 1 set, with no Obsolete attribute; it has the same seven values as the older
        /// versions.
        /// </summary>
        public sealed class UserConfigurationPin1Step_3_0 : Step
        {
            /// <summary>
            /// ID -1, named for version 3.0 and UserConfigurationPin1.
            /// </summary>
            public static readonly UserConfigurationPin1Step_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0, "Not Connected".
            /// </summary>
            public static readonly UserConfigurationPin1Step_3_0 Not_Connected;
            /// <summary>
            /// IDs 1 to 6 follow through Protection_Circuit.
            /// </summary>
            public static readonly UserConfigurationPin1Step_3_0 Push_Button;
            public static readonly UserConfigurationPin1Step_3_0 Rocker_Switch;
            public static readonly UserConfigurationPin1Step_3_0 Endless_Trimmer;
            /// <summary>
            /// ID 4, registered as "OTP Key Read".
            /// </summary>
            public static readonly UserConfigurationPin1Step_3_0 OTP_Key_Read;
            public static readonly UserConfigurationPin1Step_3_0 MOS_wakeup;
            public static readonly UserConfigurationPin1Step_3_0 Protection_Circuit;

            /// <summary>
            /// Pin 1's registry for 3.0.
            /// </summary>
            public static readonly Steps<UserConfigurationPin1Step_3_0> Steps;

            /// <summary>
            /// (UserConfigurationPin1Step_3_0)3 returns Endless_Trimmer.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Spaced registered text, such as "Not Connected" for ID 0.
            /// </summary>
            public static explicit operator UserConfigurationPin1Step_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Seven regular values with IDs 0 to 6, plus the separate ID -1 value.
            /// </summary>
            static UserConfigurationPin1Step_3_0()
            {
                Steps = new Steps<UserConfigurationPin1Step_3_0>(
                    UnknownStepValue = new UserConfigurationPin1Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin1"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin1Step_3_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin1Step_3_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin1Step_3_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin1Step_3_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin1Step_3_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin1Step_3_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin1Step_3_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private; these eight fields are the whole set.
            /// </summary>
            private UserConfigurationPin1Step_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin 2 for 3.0: the same values as pin 1, in a separate type.
        /// </summary>
        public sealed class UserConfigurationPin2Step_3_0 : Step
        {
            /// <summary>
            /// ID -1, tagged UserConfigurationPin2 for 3.0.
            /// </summary>
            public static readonly UserConfigurationPin2Step_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0 of pin 2.
            /// </summary>
            public static readonly UserConfigurationPin2Step_3_0 Not_Connected;
            public static readonly UserConfigurationPin2Step_3_0 Push_Button;
            public static readonly UserConfigurationPin2Step_3_0 Rocker_Switch;
            public static readonly UserConfigurationPin2Step_3_0 Endless_Trimmer;
            public static readonly UserConfigurationPin2Step_3_0 OTP_Key_Read;
            public static readonly UserConfigurationPin2Step_3_0 MOS_wakeup;
            /// <summary>
            /// ID 6, the largest ID here.
            /// </summary>
            public static readonly UserConfigurationPin2Step_3_0 Protection_Circuit;

            /// <summary>
            /// Pin 2's own 3.0 registry.
            /// </summary>
            public static readonly Steps<UserConfigurationPin2Step_3_0> Steps;

            /// <summary>
            /// (UserConfigurationPin2Step_3_0)4 gives OTP_Key_Read.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// "MOS wakeup" names ID 5 in this set.
            /// </summary>
            public static explicit operator UserConfigurationPin2Step_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Built once when the type is first used.
            /// </summary>
            static UserConfigurationPin2Step_3_0()
            {
                Steps = new Steps<UserConfigurationPin2Step_3_0>(
                    UnknownStepValue = new UserConfigurationPin2Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin2"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin2Step_3_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin2Step_3_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin2Step_3_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin2Step_3_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin2Step_3_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin2Step_3_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin2Step_3_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Only reachable from the static constructor.
            /// </summary>
            private UserConfigurationPin2Step_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin 3 for 3.0, repeating the seven-value list.
        /// </summary>
        public sealed class UserConfigurationPin3Step_3_0 : Step
        {
            /// <summary>
            /// ID -1, tagged UserConfigurationPin3 for 3.0.
            /// </summary>
            public static readonly UserConfigurationPin3Step_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0 of pin 3.
            /// </summary>
            public static readonly UserConfigurationPin3Step_3_0 Not_Connected;
            public static readonly UserConfigurationPin3Step_3_0 Push_Button;
            public static readonly UserConfigurationPin3Step_3_0 Rocker_Switch;
            public static readonly UserConfigurationPin3Step_3_0 Endless_Trimmer;
            public static readonly UserConfigurationPin3Step_3_0 OTP_Key_Read;
            public static readonly UserConfigurationPin3Step_3_0 MOS_wakeup;
            /// <summary>
            /// ID 6.
            /// </summary>
            public static readonly UserConfigurationPin3Step_3_0 Protection_Circuit;

            /// <summary>
            /// Registry for pin 3's eight values.
            /// </summary>
            public static readonly Steps<UserConfigurationPin3Step_3_0> Steps;

            /// <summary>
            /// (UserConfigurationPin3Step_3_0)1 returns Push_Button.
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up the spaced name, for example "Push Button".
            /// </summary>
            public static explicit operator UserConfigurationPin3Step_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same value table as the other pins, built on first use.
            /// </summary>
            static UserConfigurationPin3Step_3_0()
            {
                Steps = new Steps<UserConfigurationPin3Step_3_0>(
                    UnknownStepValue = new UserConfigurationPin3Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin3"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin3Step_3_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin3Step_3_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin3Step_3_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin3Step_3_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin3Step_3_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin3Step_3_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin3Step_3_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private, closing pin 3's set.
            /// </summary>
            private UserConfigurationPin3Step_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pin 4 for 3.0, the last set in this class.
        /// </summary>
        public sealed class UserConfigurationPin4Step_3_0 : Step
        {
            /// <summary>
            /// ID -1, tagged UserConfigurationPin4 for 3.0.
            /// </summary>
            public static readonly UserConfigurationPin4Step_3_0 UnknownStepValue;

            /// <summary>
            /// ID 0 of pin 4.
            /// </summary>
            public static readonly UserConfigurationPin4Step_3_0 Not_Connected;
            public static readonly UserConfigurationPin4Step_3_0 Push_Button;
            public static readonly UserConfigurationPin4Step_3_0 Rocker_Switch;
            public static readonly UserConfigurationPin4Step_3_0 Endless_Trimmer;
            public static readonly UserConfigurationPin4Step_3_0 OTP_Key_Read;
            public static readonly UserConfigurationPin4Step_3_0 MOS_wakeup;
            /// <summary>
            /// ID 6, the last value.
            /// </summary>
            public static readonly UserConfigurationPin4Step_3_0 Protection_Circuit;

            /// <summary>
            /// Registry for pin 4 in 3.0.
            /// </summary>
            public static readonly Steps<UserConfigurationPin4Step_3_0> Steps;

            /// <summary>
            /// (UserConfigurationPin4Step_3_0)6 returns Protection_Circuit.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// "Protection Circuit" with a space is the registered name for ID 6.
            /// </summary>
            public static explicit operator UserConfigurationPin4Step_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds the eight pin 4 values and their registry once.
            /// </summary>
            static UserConfigurationPin4Step_3_0()
            {
                Steps = new Steps<UserConfigurationPin4Step_3_0>(
                    UnknownStepValue = new UserConfigurationPin4Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin4"),
                    new[]
                    {
                        Not_Connected      = new UserConfigurationPin4Step_3_0(0, "Not Connected"),
                        Push_Button        = new UserConfigurationPin4Step_3_0(1, "Push Button"),
                        Rocker_Switch      = new UserConfigurationPin4Step_3_0(2, "Rocker Switch"),
                        Endless_Trimmer    = new UserConfigurationPin4Step_3_0(3, "Endless Trimmer"),
                        OTP_Key_Read       = new UserConfigurationPin4Step_3_0(4, "OTP Key Read"),
                        MOS_wakeup         = new UserConfigurationPin4Step_3_0(5, "MOS wakeup"),
                        Protection_Circuit = new UserConfigurationPin4Step_3_0(6, "Protection Circuit")
                    });
            }

            /// <summary>
            /// Private, so pin 4's values are fixed to these fields.
            /// </summary>
            private UserConfigurationPin4Step_3_0(int id, string name)
                : base(id, name)
            {
            }
        }

        #endregion
    }
}
