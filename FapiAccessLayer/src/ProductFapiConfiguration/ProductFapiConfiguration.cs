/*
 * Defines fixed sets of named integer steps for two groups of device settings, AmbiSound and
 * Audiogram, each as a sealed nested class of static instances. Every step class follows one
 * pattern. It has a sentinel UnknownStepValue with id -1 and a run of real steps with ids counting
 * up from 0. A Steps registry is built from them, and explicit casts from int or string hand off
 * to that registry's GetStepByID and GetStepByName. The constructors are private, so the only
 * instances of each type are the static fields declared in it, and each step is one shared object.
 * The outer classes hold no state and only group the step types.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    //##################################################################
    //##################################################################
    public class AmbiSound
    {
        //====================================================
        public sealed class AmbiSoundLevelMeterConfigStep_1_0 : Step
        {
            /// <summary>
            /// The sentinel's id of -1 lies outside the 0-based range of real steps. Its name
            /// carries group, version and setting, so it stays distinct from the other types'
            /// sentinels when shown as text.
            /// </summary>
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 UnknownStepValue = new AmbiSoundLevelMeterConfigStep_1_0(-1, "UnknownStepValue - AmbiSound 1.0 - AmbiSoundLevelMeterConfig");

            /// <summary>
            /// Display names are 1-based while ids are 0-based, so Set1 carries id 0 and Set8
            /// carries id 7.
            /// </summary>
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set1 = new AmbiSoundLevelMeterConfigStep_1_0(0, "Set1");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set2 = new AmbiSoundLevelMeterConfigStep_1_0(1, "Set2");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set3 = new AmbiSoundLevelMeterConfigStep_1_0(2, "Set3");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set4 = new AmbiSoundLevelMeterConfigStep_1_0(3, "Set4");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set5 = new AmbiSoundLevelMeterConfigStep_1_0(4, "Set5");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set6 = new AmbiSoundLevelMeterConfigStep_1_0(5, "Set6");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set7 = new AmbiSoundLevelMeterConfigStep_1_0(6, "Set7");
            public static readonly AmbiSoundLevelMeterConfigStep_1_0 Set8 = new AmbiSoundLevelMeterConfigStep_1_0(7, "Set8");

            /// <summary>
            /// Static fields initialize in textual order, so this registry must stay below the step
            /// fields it lists. Moved above them, it would be built from null references. The
            /// sentinel is passed as its own first argument, apart from the real steps.
            /// </summary>
            public static readonly Steps<AmbiSoundLevelMeterConfigStep_1_0> Steps = new Steps<AmbiSoundLevelMeterConfigStep_1_0>(UnknownStepValue,

                Set1,
                Set2,
                Set3,
                Set4,
                Set5,
                Set6,
                Set7,
                Set8);

            /// <summary>
            /// Lets callers write (AmbiSoundLevelMeterConfigStep_1_0)3, which asks the registry for
            /// id 3, registered here as Set4. What comes back for an id that is not listed is up to
            /// Steps.GetStepByID.
            /// </summary>
            public static explicit operator AmbiSoundLevelMeterConfigStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string cast goes through the registered names such as "Set1", not through the
            /// field identifiers.
            /// </summary>
            public static explicit operator AmbiSoundLevelMeterConfigStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no instances exist beyond the static fields above. The id and name pair
            /// is handed to the Step base, which the registry looks up by.
            /// </summary>
            private AmbiSoundLevelMeterConfigStep_1_0(int id, string name) : base(id, name) { }
        }


        //====================================================
        public sealed class AmbiSoundNoiseFloorThresholdStep_1_0 : Step
        {
            public static readonly AmbiSoundNoiseFloorThresholdStep_1_0 UnknownStepValue = new AmbiSoundNoiseFloorThresholdStep_1_0(-1, "UnknownStepValue - AmbiSound 1.0 - AmbiSoundNoiseFloorThreshold");

            public static readonly AmbiSoundNoiseFloorThresholdStep_1_0 Default = new AmbiSoundNoiseFloorThresholdStep_1_0(0, "Default");
            public static readonly AmbiSoundNoiseFloorThresholdStep_1_0 AdaptiveProfile = new AmbiSoundNoiseFloorThresholdStep_1_0(1, "AdaptiveProfile");
            /// <summary>
            /// MusicPlus has id 2 here but id 1 in AmbiSoundOffsetStep_1_0. The same name maps to
            /// different ids per type, so an int must be cast to the step type it belongs to.
            /// </summary>
            public static readonly AmbiSoundNoiseFloorThresholdStep_1_0 MusicPlus = new AmbiSoundNoiseFloorThresholdStep_1_0(2, "MusicPlus");

            /// <summary>
            /// Same ordering rule as the other registries: it has to come after Default,
            /// AdaptiveProfile and MusicPlus so none of them is still null when it is built.
            /// </summary>
            public static readonly Steps<AmbiSoundNoiseFloorThresholdStep_1_0> Steps = new Steps<AmbiSoundNoiseFloorThresholdStep_1_0>(UnknownStepValue,

                Default,
                AdaptiveProfile,
                MusicPlus);

            public static explicit operator AmbiSoundNoiseFloorThresholdStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmbiSoundNoiseFloorThresholdStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmbiSoundNoiseFloorThresholdStep_1_0(int id, string name) : base(id, name) { }
        }


        //====================================================
        public sealed class AmbiSoundOffsetStep_1_0 : Step
        {
            public static readonly AmbiSoundOffsetStep_1_0 UnknownStepValue = new AmbiSoundOffsetStep_1_0(-1, "UnknownStepValue - AmbiSound 1.0 - AmbiSoundOffset");

            /// <summary>
            /// Default is id 0 both here and in the noise floor threshold type. Beyond that, the
            /// two types share no values.
            /// </summary>
            public static readonly AmbiSoundOffsetStep_1_0 Default = new AmbiSoundOffsetStep_1_0(0, "Default");
            public static readonly AmbiSoundOffsetStep_1_0 MusicPlus = new AmbiSoundOffsetStep_1_0(1, "MusicPlus");
            public static readonly AmbiSoundOffsetStep_1_0 NoisyEnv = new AmbiSoundOffsetStep_1_0(2, "NoisyEnv");

            public static readonly Steps<AmbiSoundOffsetStep_1_0> Steps = new Steps<AmbiSoundOffsetStep_1_0>(UnknownStepValue,

                Default,
                MusicPlus,
                NoisyEnv);

            /// <summary>
            /// For example, (AmbiSoundOffsetStep_1_0)2 asks this type's registry for id 2,
            /// registered here as NoisyEnv, whereas the same int cast to the noise floor type asks
            /// for its MusicPlus.
            /// </summary>
            public static explicit operator AmbiSoundOffsetStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AmbiSoundOffsetStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AmbiSoundOffsetStep_1_0(int id, string name) : base(id, name) { }
        }
    }


    //##################################################################
    //##################################################################
    public class Audiogram
    {
        //====================================================
        public sealed class AudiogramAcNotHeardStep_1_0 : Step
        {
            public static readonly AudiogramAcNotHeardStep_1_0 UnknownStepValue = new AudiogramAcNotHeardStep_1_0(-1, "UnknownStepValue - Audiogram 1.0 - AudiogramAcNotHeard");

            /// <summary>
            /// Heard is 0 and Not_Heard is 1, the same pairing used by every not-heard type in this
            /// group.
            /// </summary>
            public static readonly AudiogramAcNotHeardStep_1_0 Heard = new AudiogramAcNotHeardStep_1_0(0, "Heard");
            /// <summary>
            /// The registered name is "Not Heard" with a space, while the field is Not_Heard, so a
            /// string cast has to use the spaced form.
            /// </summary>
            public static readonly AudiogramAcNotHeardStep_1_0 Not_Heard = new AudiogramAcNotHeardStep_1_0(1, "Not Heard");

            public static readonly Steps<AudiogramAcNotHeardStep_1_0> Steps = new Steps<AudiogramAcNotHeardStep_1_0>(UnknownStepValue,

                Heard,
                Not_Heard);

            public static explicit operator AudiogramAcNotHeardStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AudiogramAcNotHeardStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AudiogramAcNotHeardStep_1_0(int id, string name) : base(id, name) { }
        }


        //====================================================
        public sealed class AudiogramBcNotHeardStep_1_0 : Step
        {
            /// <summary>
            /// This has the same two-value heard flag as the AC type but is a separate type. The
            /// compiler therefore rejects assigning a BC value where an AC value is expected.
            /// </summary>
            public static readonly AudiogramBcNotHeardStep_1_0 UnknownStepValue = new AudiogramBcNotHeardStep_1_0(-1, "UnknownStepValue - Audiogram 1.0 - AudiogramBcNotHeard");

            public static readonly AudiogramBcNotHeardStep_1_0 Heard = new AudiogramBcNotHeardStep_1_0(0, "Heard");
            public static readonly AudiogramBcNotHeardStep_1_0 Not_Heard = new AudiogramBcNotHeardStep_1_0(1, "Not Heard");

            /// <summary>
            /// Each not-heard type builds its own registry, so (AudiogramBcNotHeardStep_1_0)1 and
            /// (AudiogramAcNotHeardStep_1_0)1 give objects of different types.
            /// </summary>
            public static readonly Steps<AudiogramBcNotHeardStep_1_0> Steps = new Steps<AudiogramBcNotHeardStep_1_0>(UnknownStepValue,

                Heard,
                Not_Heard);

            public static explicit operator AudiogramBcNotHeardStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AudiogramBcNotHeardStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, as in every step type here, which keeps Heard, Not_Heard and the sentinel
            /// the only instances.
            /// </summary>
            private AudiogramBcNotHeardStep_1_0(int id, string name) : base(id, name) { }
        }


        //====================================================
        public sealed class AudiogramUclNotHeardStep_1_0 : Step
        {
            public static readonly AudiogramUclNotHeardStep_1_0 UnknownStepValue = new AudiogramUclNotHeardStep_1_0(-1, "UnknownStepValue - Audiogram 1.0 - AudiogramUclNotHeard");

            public static readonly AudiogramUclNotHeardStep_1_0 Heard = new AudiogramUclNotHeardStep_1_0(0, "Heard");
            public static readonly AudiogramUclNotHeardStep_1_0 Not_Heard = new AudiogramUclNotHeardStep_1_0(1, "Not Heard");

            /// <summary>
            /// Built after its three fields, like the others, so the registry never holds a null
            /// step.
            /// </summary>
            public static readonly Steps<AudiogramUclNotHeardStep_1_0> Steps = new Steps<AudiogramUclNotHeardStep_1_0>(UnknownStepValue,

                Heard,
                Not_Heard);

            /// <summary>
            /// An int from a stored setting becomes a typed step only through this cast. The value
            /// has to be one of the ids registered below it, -1, 0 or 1, to map to a declared
            /// field.
            /// </summary>
            public static explicit operator AudiogramUclNotHeardStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator AudiogramUclNotHeardStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private AudiogramUclNotHeardStep_1_0(int id, string name) : base(id, name) { }
        }


        //====================================================
        public sealed class InsitugramNotHeardStep_1_0 : Step
        {
            /// <summary>
            /// The sentinel text names the Audiogram group, matching the outer class this type sits
            /// in.
            /// </summary>
            public static readonly InsitugramNotHeardStep_1_0 UnknownStepValue = new InsitugramNotHeardStep_1_0(-1, "UnknownStepValue - Audiogram 1.0 - InsitugramNotHeard");

            public static readonly InsitugramNotHeardStep_1_0 Heard = new InsitugramNotHeardStep_1_0(0, "Heard");
            public static readonly InsitugramNotHeardStep_1_0 Not_Heard = new InsitugramNotHeardStep_1_0(1, "Not Heard");

            public static readonly Steps<InsitugramNotHeardStep_1_0> Steps = new Steps<InsitugramNotHeardStep_1_0>(UnknownStepValue,

                Heard,
                Not_Heard);

            public static explicit operator InsitugramNotHeardStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup goes through this type's own registry, so "Not Heard" gives
            /// InsitugramNotHeardStep_1_0.Not_Heard only when cast to this type.
            /// </summary>
            public static explicit operator InsitugramNotHeardStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Passes the pair to the Step base. As with the other types, the ids given here must
            /// stay unique within the type for GetStepByID to tell the steps apart.
            /// </summary>
            private InsitugramNotHeardStep_1_0(int id, string name) : base(id, name) { }
        }
    }
}
