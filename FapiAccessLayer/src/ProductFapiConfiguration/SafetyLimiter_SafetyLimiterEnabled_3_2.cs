/*
 * Defines a two-valued SafetyLimiter setting with steps 0 and 1 and a sentinel at id -1,
 * registered in one static Steps table. The explicit casts turn ids or names into steps through
 * it.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public sealed class SafetyLimiterEnabledStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, handed to Steps outside the array of regular steps.
            /// </summary>
            public static readonly SafetyLimiterEnabledStep_3_2 UnknownStepValue = new SafetyLimiterEnabledStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - SafetyLimiterEnabled");
            public static readonly SafetyLimiterEnabledStep_3_2 _0 = new SafetyLimiterEnabledStep_3_2(0, "0");
            public static readonly SafetyLimiterEnabledStep_3_2 _1 = new SafetyLimiterEnabledStep_3_2(1, "1");

            /// <summary>
            /// Declared after the step fields, because static initializers run in text order.
            /// </summary>
            public static readonly Steps<SafetyLimiterEnabledStep_3_2> Steps = new Steps<SafetyLimiterEnabledStep_3_2>(
                UnknownStepValue,
                new[] { _0, _1 });

            private SafetyLimiterEnabledStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator SafetyLimiterEnabledStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SafetyLimiterEnabledStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
