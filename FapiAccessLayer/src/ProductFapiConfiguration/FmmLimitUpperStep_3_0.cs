/*
 * Defines four upper-limit steps for mic mode 3.0, each an ID with a decibel label, plus an
 * unknown marker at −1. They are kept in named static fields and in a Steps table that the casts
 * search.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class FmmLimitUpperStep_3_0 : Step
        {
            public static readonly FmmLimitUpperStep_3_0 UnknownStepValue;

            public static readonly FmmLimitUpperStep_3_0
                _12_dB,
                _9_dB,
                _6_dB,
                _3_dB;

            public static readonly Steps<FmmLimitUpperStep_3_0>
                Steps;

            public static explicit operator FmmLimitUpperStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FmmLimitUpperStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FmmLimitUpperStep_3_0()
            {
                // Here the label falls as the ID rises, following 12 − 3 × ID dB. ID 0 is 12 dB,
                // ID 1 is 9 dB and ID 3 is 12 − 9 = 3 dB, the reverse of the lower-limit steps.
                // Field names start with an underscore because identifiers cannot start with a
                // digit.
                Steps = new Steps<FmmLimitUpperStep_3_0>(
                    UnknownStepValue = new FmmLimitUpperStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - FmmLimitUpper"),

                    new FmmLimitUpperStep_3_0[]
                    {
                        _12_dB      = new FmmLimitUpperStep_3_0(0 , "12 dB"),
                        _9_dB       = new FmmLimitUpperStep_3_0(1 ,  "9 dB"),
                        _6_dB       = new FmmLimitUpperStep_3_0(2 ,  "6 dB"),
                        _3_dB       = new FmmLimitUpperStep_3_0(3 ,  "3 dB")
                    }
                );
            }

            private FmmLimitUpperStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
