
/*
 * Defines a fixed set of remote microphone level steps as instances of a nested Step subclass,
 * plus a sentinel for an unknown value. The static constructor creates every instance, assigns
 * each to its public field, and registers them all in one shared Steps collection. The explicit
 * conversions from int and string look instances up in that collection.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class TwinPhone
    {
        public TwinPhone()
        {
        }

        public sealed class TwinPhoneRemoteMicLevelStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, handed to the Steps constructor separately from the array of
            /// real levels.
            /// </summary>
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 UnknownStepValue;

            /// <summary>
            /// Ids run 0 to 7 in declaration order, from M21dB to _0dB; for example, casting 4
            /// looks up id 4, which the static constructor gives to M9dB.
            /// </summary>
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M21dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M18dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M15dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M12dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M9dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M6dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 M3dB;
            public static readonly TwinPhoneRemoteMicLevelStep_1_0 _0dB;

            public static readonly Steps<TwinPhoneRemoteMicLevelStep_1_0> Steps;

            public static explicit operator TwinPhoneRemoteMicLevelStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Lookup uses the names passed to the constructor, so "0dB" rather than the field name
            /// _0dB.
            /// </summary>
            public static explicit operator TwinPhoneRemoteMicLevelStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Each field is assigned inside the constructor's argument list, so the fields and
            /// Steps refer to the same instances.
            /// </summary>
            static TwinPhoneRemoteMicLevelStep_1_0()
            {
                Steps = new Steps<TwinPhoneRemoteMicLevelStep_1_0>(
                    UnknownStepValue = new TwinPhoneRemoteMicLevelStep_1_0(-1, "UnknownStepValue - TwinPhone 1.0 - TwinPhoneRemoteMicLevel"),
                    new TwinPhoneRemoteMicLevelStep_1_0[]
                {
                    M21dB = new TwinPhoneRemoteMicLevelStep_1_0(0, "M21dB")
                  , M18dB = new TwinPhoneRemoteMicLevelStep_1_0(1, "M18dB")
                  , M15dB = new TwinPhoneRemoteMicLevelStep_1_0(2, "M15dB")
                  , M12dB = new TwinPhoneRemoteMicLevelStep_1_0(3, "M12dB")
                  , M9dB = new TwinPhoneRemoteMicLevelStep_1_0(4, "M9dB")
                  , M6dB = new TwinPhoneRemoteMicLevelStep_1_0(5, "M6dB")
                  , M3dB = new TwinPhoneRemoteMicLevelStep_1_0(6, "M3dB")
                  , _0dB = new TwinPhoneRemoteMicLevelStep_1_0(7, "0dB")
                });
            }

            /// <summary>
            /// Private, so no instances exist beyond those the static constructor creates.
            /// </summary>
            private TwinPhoneRemoteMicLevelStep_1_0(int id, string name)
                : base(id, name)
            {
            }
        }
    }
}
