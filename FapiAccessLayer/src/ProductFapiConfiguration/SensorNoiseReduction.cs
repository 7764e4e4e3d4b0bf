using System;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This class represents all steps for sensor_noise_reduction
    /// </summary>
    public class SensorNoiseReduction
    {
        /// <summary>
        /// STLAux INR MaxAtt
        /// </summary>
        public sealed class AuxInrMaxAttStep_1_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 UnknownStepValue = new AuxInrMaxAttStep_1_0(-1, "UnknownStepValue - SensorNoiseReduction 1.0 - AuxInrMaxAtt");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _0_dB = new AuxInrMaxAttStep_1_0(0, "0 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _2_dB = new AuxInrMaxAttStep_1_0(1, "2 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _4_dB = new AuxInrMaxAttStep_1_0(2, "4 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _6_dB = new AuxInrMaxAttStep_1_0(3, "6 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _8_dB = new AuxInrMaxAttStep_1_0(4, "8 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _10_dB = new AuxInrMaxAttStep_1_0(5, "10 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _12_dB = new AuxInrMaxAttStep_1_0(6, "12 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_1_0 _14_dB = new AuxInrMaxAttStep_1_0(7, "14 dB");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<AuxInrMaxAttStep_1_0> Steps = new Steps<AuxInrMaxAttStep_1_0>(UnknownStepValue, _0_dB, _2_dB, _4_dB, _6_dB, _8_dB, _10_dB, _12_dB, _14_dB);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator AuxInrMaxAttStep_1_0(int id)
            {
                // The id is a step index, not a value in dB. Each step adds 2 dB, so the
                // attenuation equals 2 × id. For example, id 3 gives "6 dB" and id 7 gives "14
                // dB", the highest step. The value -1 is registered as UnknownStepValue. Steps
                // must stay declared after the members, because static initializers run in the
                // order they appear.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator AuxInrMaxAttStep_1_0(string name)
            {
                // The names include a space and the unit, for example "6 dB". A bare number such
                // as "6" or a member name such as "_6_dB" does not match any listed name.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private AuxInrMaxAttStep_1_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// MNR timing behavior
        /// </summary>
        public sealed class MnrTimingBehaviorStep_1_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly MnrTimingBehaviorStep_1_0 UnknownStepValue = new MnrTimingBehaviorStep_1_0(-1, "UnknownStepValue - SensorNoiseReduction 1.0 - MnrTimingBehavior");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly MnrTimingBehaviorStep_1_0 Slow = new MnrTimingBehaviorStep_1_0(0, "slow");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly MnrTimingBehaviorStep_1_0 Fast = new MnrTimingBehaviorStep_1_0(1, "fast");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<MnrTimingBehaviorStep_1_0> Steps = new Steps<MnrTimingBehaviorStep_1_0>(UnknownStepValue, Slow, Fast);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator MnrTimingBehaviorStep_1_0(int id)
            {
                // The value 0 means slow timing, 1 means fast timing, and -1 is UnknownStepValue.
                // Steps depends on being declared after these members.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator MnrTimingBehaviorStep_1_0(string name)
            {
                // The names are "slow" and "fast", both in lower case.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private MnrTimingBehaviorStep_1_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// STLAux INR MaxAtt
        /// </summary>
        public sealed class AuxInrMaxAttStep_2_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 UnknownStepValue = new AuxInrMaxAttStep_2_0(-1, "UnknownStepValue - SensorNoiseReduction 2.0 - AuxInrMaxAtt");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _0_dB = new AuxInrMaxAttStep_2_0(0, "0 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _2_dB = new AuxInrMaxAttStep_2_0(1, "2 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _4_dB = new AuxInrMaxAttStep_2_0(2, "4 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _6_dB = new AuxInrMaxAttStep_2_0(3, "6 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _8_dB = new AuxInrMaxAttStep_2_0(4, "8 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _10_dB = new AuxInrMaxAttStep_2_0(5, "10 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _12_dB = new AuxInrMaxAttStep_2_0(6, "12 dB");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly AuxInrMaxAttStep_2_0 _14_dB = new AuxInrMaxAttStep_2_0(7, "14 dB");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<AuxInrMaxAttStep_2_0> Steps = new Steps<AuxInrMaxAttStep_2_0>(UnknownStepValue, _0_dB, _2_dB, _4_dB, _6_dB, _8_dB, _10_dB, _12_dB, _14_dB);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator AuxInrMaxAttStep_2_0(int id)
            {
                // This class has the same mapping as version 1.0: the attenuation equals 2 × id,
                // so id 5 gives "10 dB". It is a separate type with its own Steps list, and that
                // list must stay below the members it lists.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator AuxInrMaxAttStep_2_0(string name)
            {
                // The names take the form "N dB" with a space. The UnknownStepValue name carries
                // "2.0".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private AuxInrMaxAttStep_2_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// MNR timing behavior
        /// </summary>
        public sealed class MnrTimingBehaviorStep_2_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly MnrTimingBehaviorStep_2_0 UnknownStepValue = new MnrTimingBehaviorStep_2_0(-1, "UnknownStepValue - SensorNoiseReduction 2.0 - MnrTimingBehavior");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly MnrTimingBehaviorStep_2_0 Slow = new MnrTimingBehaviorStep_2_0(0, "slow");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly MnrTimingBehaviorStep_2_0 Fast = new MnrTimingBehaviorStep_2_0(1, "fast");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<MnrTimingBehaviorStep_2_0> Steps = new Steps<MnrTimingBehaviorStep_2_0>(UnknownStepValue, Slow, Fast);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator MnrTimingBehaviorStep_2_0(int id)
            {
                // The value 0 means slow, 1 means fast, and -1 is UnknownStepValue, the same as in
                // version 1.0 but as a distinct type.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator MnrTimingBehaviorStep_2_0(string name)
            {
                // The expected names are "slow" and "fast", in lower case.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private MnrTimingBehaviorStep_2_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
    }
}
