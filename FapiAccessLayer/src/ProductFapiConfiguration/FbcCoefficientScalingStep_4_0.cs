/*
 * Defines the FAPI 4.0 FBC coefficient scaling steps as shared instances: Off with id 0, _1 to _7
 * with ids 1 to 7, and an unknown sentinel with id -1. The static constructor fills the fields and
 * the Steps registry. The explicit casts map an id or name back to those registered instances.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API FBC coefficients scaling - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FbcCoefficientScalingStep_4_0 : Step
        {
            public static readonly FbcCoefficientScalingStep_4_0 UnknownStepValue;

            /// <summary>
            /// Registered under the lowercase name "off", so a string cast looks up that name, not
            /// the field name Off.
            /// </summary>
            public static readonly FbcCoefficientScalingStep_4_0 Off;

            public static readonly FbcCoefficientScalingStep_4_0 _1;

            public static readonly FbcCoefficientScalingStep_4_0 _2;

            public static readonly FbcCoefficientScalingStep_4_0 _3;

            public static readonly FbcCoefficientScalingStep_4_0 _4;

            public static readonly FbcCoefficientScalingStep_4_0 _5;

            public static readonly FbcCoefficientScalingStep_4_0 _6;

            public static readonly FbcCoefficientScalingStep_4_0 _7;

            public static readonly Steps<FbcCoefficientScalingStep_4_0> Steps;

            /// <summary>
            /// Each numbered step's id equals its digit, so (FbcCoefficientScalingStep_4_0)3 asks
            /// for _3, and id 0 asks for Off.
            /// </summary>
            public static explicit operator FbcCoefficientScalingStep_4_0(int id) { return Steps.GetStepByID(id); }

            public static explicit operator FbcCoefficientScalingStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Fields are assigned within the argument list, so all of them are set before the
            /// Steps constructor receives the instances.
            /// </summary>
            static FbcCoefficientScalingStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<FbcCoefficientScalingStep_4_0>(
                UnknownStepValue = new FbcCoefficientScalingStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - FbcCoefficientScaling"),
                new FbcCoefficientScalingStep_4_0[] { Off = new FbcCoefficientScalingStep_4_0(0, "off"), _1 = new FbcCoefficientScalingStep_4_0(1, "1"), _2 = new FbcCoefficientScalingStep_4_0(2, "2"), _3 = new FbcCoefficientScalingStep_4_0(3, "3"), _4 = new FbcCoefficientScalingStep_4_0(4, "4"), _5 = new FbcCoefficientScalingStep_4_0(5, "5"), _6 = new FbcCoefficientScalingStep_4_0(6, "6"), _7 = new FbcCoefficientScalingStep_4_0(7, "7") }
                );
            }

            private FbcCoefficientScalingStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
