/*
 * Defines four lower-limit steps for mic mode 3.0, each an ID with a decibel label, plus an
 * unknown marker at −1. They are registered in a Steps table that the int and string casts search.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class FmmLimitLowerStep_3_0 : Step
        {
            public static readonly FmmLimitLowerStep_3_0 UnknownStepValue;

            /// <summary>
            /// The "Minus" prefix spells the sign, which an identifier cannot hold. The registered
            /// names use "-" instead, as in "-12 dB".
            /// </summary>
            public static readonly FmmLimitLowerStep_3_0
                Minus12_dB,
                Minus9_dB,
                Minus6_dB,
                Minus3_dB;

            public static readonly Steps<FmmLimitLowerStep_3_0>
                Steps;

            public static explicit operator FmmLimitLowerStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FmmLimitLowerStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FmmLimitLowerStep_3_0()
            {
                // Each label follows −12 + 3 × ID dB. For example, ID 0 is −12 dB, ID 2 is −12 + 6
                // = −6 dB, and ID 3 is −3 dB.
                Steps = new Steps<FmmLimitLowerStep_3_0>(
                    UnknownStepValue = new FmmLimitLowerStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - FmmLimitLower"),

                    new FmmLimitLowerStep_3_0[]
                    {
                        Minus12_dB  = new FmmLimitLowerStep_3_0(0 , "-12 dB"),
                        Minus9_dB   = new FmmLimitLowerStep_3_0(1 ,  "-9 dB"),
                        Minus6_dB   = new FmmLimitLowerStep_3_0(2 ,  "-6 dB"),
                        Minus3_dB   = new FmmLimitLowerStep_3_0(3 ,  "-3 dB")
                    }
                );
            }

            private FmmLimitLowerStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
