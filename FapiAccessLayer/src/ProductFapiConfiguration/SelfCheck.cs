using System;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This class represents all steps for self_check
    /// </summary>
    public class SelfCheck
    {
        /// <summary>
        /// FBC Coefficient scaling
        /// </summary>
        public sealed class FbcCoefficientScalingStep_3_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 UnknownStepValue = new FbcCoefficientScalingStep_3_0(-1, "UnknownStepValue - SelfCheck 3.0 - FbcCoefficientScaling");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 Off = new FbcCoefficientScalingStep_3_0(0, "off");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _1 = new FbcCoefficientScalingStep_3_0(1, "1");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _2 = new FbcCoefficientScalingStep_3_0(2, "2");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _3 = new FbcCoefficientScalingStep_3_0(3, "3");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _4 = new FbcCoefficientScalingStep_3_0(4, "4");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _5 = new FbcCoefficientScalingStep_3_0(5, "5");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _6 = new FbcCoefficientScalingStep_3_0(6, "6");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_0 _7 = new FbcCoefficientScalingStep_3_0(7, "7");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<FbcCoefficientScalingStep_3_0> Steps = new Steps<FbcCoefficientScalingStep_3_0>(UnknownStepValue, Off, _1, _2, _3, _4, _5, _6, _7);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_3_0(int id)
            {
                // The id is looked up in the Steps list declared just above. That list holds -1
                // for UnknownStepValue, 0 for Off and 1 to 7 for the numbered levels. Steps must
                // stay declared after every member it lists. C# runs static field initializers in
                // the order they appear, so moving it higher would fill the list with nulls.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_3_0(string name)
            {
                // The name is matched against the display names given to the constructor, not
                // against the member names. Off must be looked up as "off", in lower case, while
                // _3 is looked up as "3". The UnknownStepValue name carries the version "3.0",
                // which keeps it apart from the 3.1 class.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private FbcCoefficientScalingStep_3_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// Amplifier class
        /// </summary>
        public sealed class GainClassificationStep_3_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_0 UnknownStepValue = new GainClassificationStep_3_0(-1, "UnknownStepValue - SelfCheck 3.0 - GainClassification");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_0 S = new GainClassificationStep_3_0(0, "S");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_0 M = new GainClassificationStep_3_0(1, "M");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_0 P = new GainClassificationStep_3_0(2, "P");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_0 HP_SP = new GainClassificationStep_3_0(3, "HP/SP");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<GainClassificationStep_3_0> Steps = new Steps<GainClassificationStep_3_0>(UnknownStepValue, S, M, P, HP_SP);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator GainClassificationStep_3_0(int id)
            {
                // The ids run from 0 for S through 3 for HP_SP, with -1 for UnknownStepValue. Ids
                // are listed in ascending order, so a new class appended at the end would take id
                // 4 and leave the existing ids unchanged. Steps is initialized after the members
                // because static initializers run in textual order.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator GainClassificationStep_3_0(string name)
            {
                // The name of HP_SP is "HP/SP", with a slash, so a lookup by the member name
                // "HP_SP" does not match it. The single-letter classes use the upper-case letters
                // "S", "M" and "P" as their names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private GainClassificationStep_3_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// OLG transmission status.
        /// </summary>
        public sealed class OlgFinishedStep_3_0 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly OlgFinishedStep_3_0 UnknownStepValue = new OlgFinishedStep_3_0(-1, "UnknownStepValue - SelfCheck 3.0 - OlgFinished");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly OlgFinishedStep_3_0 OLG_not_finished = new OlgFinishedStep_3_0(0, "OLG not finished");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly OlgFinishedStep_3_0 OLG_finished = new OlgFinishedStep_3_0(1, "OLG finished");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<OlgFinishedStep_3_0> Steps = new Steps<OlgFinishedStep_3_0>(UnknownStepValue, OLG_not_finished, OLG_finished);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator OlgFinishedStep_3_0(int id)
            {
                // The value 0 means the OLG transmission is not finished and 1 means it is
                // finished. The value -1 is registered as UnknownStepValue. Steps must stay
                // declared after these members, because static initializers run in the order they
                // appear.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator OlgFinishedStep_3_0(string name)
            {
                // The names contain spaces, as in "OLG finished" and "OLG not finished". They
                // differ from the underscored member names, so callers must pass the display text.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private OlgFinishedStep_3_0(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// FBC Coefficient scaling
        /// </summary>
        public sealed class FbcCoefficientScalingStep_3_1 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 UnknownStepValue = new FbcCoefficientScalingStep_3_1(-1, "UnknownStepValue - SelfCheck 3.1 - FbcCoefficientScaling");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 Off = new FbcCoefficientScalingStep_3_1(0, "off");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _1 = new FbcCoefficientScalingStep_3_1(1, "1");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _2 = new FbcCoefficientScalingStep_3_1(2, "2");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _3 = new FbcCoefficientScalingStep_3_1(3, "3");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _4 = new FbcCoefficientScalingStep_3_1(4, "4");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _5 = new FbcCoefficientScalingStep_3_1(5, "5");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _6 = new FbcCoefficientScalingStep_3_1(6, "6");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly FbcCoefficientScalingStep_3_1 _7 = new FbcCoefficientScalingStep_3_1(7, "7");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<FbcCoefficientScalingStep_3_1> Steps = new Steps<FbcCoefficientScalingStep_3_1>(UnknownStepValue, Off, _1, _2, _3, _4, _5, _6, _7);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_3_1(int id)
            {
                // This class has the same ids as the 3.0 scaling class, -1 and 0 to 7, but it is a
                // separate type with its own Steps list. A value of one version cannot be
                // converted to the other through these operators. Steps relies on being
                // initialized after the members it lists.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_3_1(string name)
            {
                // The names are "off" and "1" to "7", as in 3.0. Only the UnknownStepValue name
                // differs, because it carries "3.1".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private FbcCoefficientScalingStep_3_1(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// Amplifier class
        /// </summary>
        public sealed class GainClassificationStep_3_1 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_1 UnknownStepValue = new GainClassificationStep_3_1(-1, "UnknownStepValue - SelfCheck 3.1 - GainClassification");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_1 S = new GainClassificationStep_3_1(0, "S");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_1 M = new GainClassificationStep_3_1(1, "M");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_1 P = new GainClassificationStep_3_1(2, "P");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly GainClassificationStep_3_1 HP_SP = new GainClassificationStep_3_1(3, "HP/SP");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<GainClassificationStep_3_1> Steps = new Steps<GainClassificationStep_3_1>(UnknownStepValue, S, M, P, HP_SP);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator GainClassificationStep_3_1(int id)
            {
                // The ids 0 to 3 map to S, M, P and HP/SP, the same as in 3.0, and
                // UnknownStepValue is -1. The Steps list depends on static initialization order,
                // so it must stay below the members.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator GainClassificationStep_3_1(string name)
            {
                // The name is matched against "HP/SP" with a slash, not against the member name
                // HP_SP.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private GainClassificationStep_3_1(int id, string name)
                : base(id, name)
            {
    
            }
        }
        /// <summary>
        /// OLG transmission status.
        /// </summary>
        public sealed class OlgFinishedStep_3_1 : Step
        {
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly OlgFinishedStep_3_1 UnknownStepValue = new OlgFinishedStep_3_1(-1, "UnknownStepValue - SelfCheck 3.1 - OlgFinished");
    
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly OlgFinishedStep_3_1 OLG_not_finished = new OlgFinishedStep_3_1(0, "OLG not finished");
            
            /// <summary>
            /// step representation
            /// </summary>
            public static readonly OlgFinishedStep_3_1 OLG_finished = new OlgFinishedStep_3_1(1, "OLG finished");
            
            /// <summary>
            /// supported steps
            /// </summary>
            public static readonly Steps<OlgFinishedStep_3_1> Steps = new Steps<OlgFinishedStep_3_1>(UnknownStepValue, OLG_not_finished, OLG_finished);

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator OlgFinishedStep_3_1(int id)
            {
                // The value 0 means not finished, 1 means finished, and -1 is UnknownStepValue.
                // These match version 3.0, but this class is a distinct type.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// <see cref="System.Exception"/>
            /// </summary>
            public static explicit operator OlgFinishedStep_3_1(string name)
            {
                // The expected names are "OLG not finished" and "OLG finished", each with spaces.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// <see cref="Step"/>
            /// </summary>
            private OlgFinishedStep_3_1(int id, string name)
                : base(id, name)
            {
    
            }
        }
    }
}
