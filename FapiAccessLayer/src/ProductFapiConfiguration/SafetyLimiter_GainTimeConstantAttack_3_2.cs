/*
 * Defines one SafetyLimiter setting as a closed set of nine step values: eight with ids 0 to 7,
 * whose names are the same digits as text, plus a sentinel with id -1. All of them are registered
 * in a shared Steps table. The two explicit casts turn a raw id or a name into a step by asking
 * that table, so (GainTimeConstantAttackStep_3_2)3 and (GainTimeConstantAttackStep_3_2)"3" both go
 * through Steps.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public sealed class GainTimeConstantAttackStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0 to 7 range. It is handed to Steps on its own
            /// rather than in the array of regular steps.
            /// </summary>
            public static readonly GainTimeConstantAttackStep_3_2 UnknownStepValue = new GainTimeConstantAttackStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - GainTimeConstantAttack");
            public static readonly GainTimeConstantAttackStep_3_2 _0 = new GainTimeConstantAttackStep_3_2(0, "0");
            public static readonly GainTimeConstantAttackStep_3_2 _1 = new GainTimeConstantAttackStep_3_2(1, "1");
            public static readonly GainTimeConstantAttackStep_3_2 _2 = new GainTimeConstantAttackStep_3_2(2, "2");
            public static readonly GainTimeConstantAttackStep_3_2 _3 = new GainTimeConstantAttackStep_3_2(3, "3");
            public static readonly GainTimeConstantAttackStep_3_2 _4 = new GainTimeConstantAttackStep_3_2(4, "4");
            public static readonly GainTimeConstantAttackStep_3_2 _5 = new GainTimeConstantAttackStep_3_2(5, "5");
            public static readonly GainTimeConstantAttackStep_3_2 _6 = new GainTimeConstantAttackStep_3_2(6, "6");
            public static readonly GainTimeConstantAttackStep_3_2 _7 = new GainTimeConstantAttackStep_3_2(7, "7");

            /// <summary>
            /// Must stay below the step fields. C# runs static initializers in text order, so
            /// declaring this earlier would build the array from null references.
            /// </summary>
            public static readonly Steps<GainTimeConstantAttackStep_3_2> Steps = new Steps<GainTimeConstantAttackStep_3_2>(
                UnknownStepValue,
                new[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// Private, so the static fields above are the only instances that can exist.
            /// </summary>
            private GainTimeConstantAttackStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator GainTimeConstantAttackStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GainTimeConstantAttackStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
