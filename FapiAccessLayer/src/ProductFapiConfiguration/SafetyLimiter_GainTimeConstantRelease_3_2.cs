/*
 * Holds the eight release steps of this SafetyLimiter setting, ids 0 to 7 with matching digit
 * names, plus a sentinel at id -1, in one static Steps table. Code that reads a raw value converts
 * it with the explicit int or string cast. Neither cast checks the range itself; both pass the
 * value to that table's lookup.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public sealed class GainTimeConstantReleaseStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1. It is passed to Steps as a separate first argument and is not
            /// one of the eight listed steps.
            /// </summary>
            public static readonly GainTimeConstantReleaseStep_3_2 UnknownStepValue = new GainTimeConstantReleaseStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - GainTimeConstantRelease");
            public static readonly GainTimeConstantReleaseStep_3_2 _0 = new GainTimeConstantReleaseStep_3_2(0, "0");
            public static readonly GainTimeConstantReleaseStep_3_2 _1 = new GainTimeConstantReleaseStep_3_2(1, "1");
            public static readonly GainTimeConstantReleaseStep_3_2 _2 = new GainTimeConstantReleaseStep_3_2(2, "2");
            public static readonly GainTimeConstantReleaseStep_3_2 _3 = new GainTimeConstantReleaseStep_3_2(3, "3");
            public static readonly GainTimeConstantReleaseStep_3_2 _4 = new GainTimeConstantReleaseStep_3_2(4, "4");
            public static readonly GainTimeConstantReleaseStep_3_2 _5 = new GainTimeConstantReleaseStep_3_2(5, "5");
            public static readonly GainTimeConstantReleaseStep_3_2 _6 = new GainTimeConstantReleaseStep_3_2(6, "6");
            public static readonly GainTimeConstantReleaseStep_3_2 _7 = new GainTimeConstantReleaseStep_3_2(7, "7");

            /// <summary>
            /// Declared after _0 to _7 on purpose. Static fields initialize top to bottom, and this
            /// array would otherwise hold nulls.
            /// </summary>
            public static readonly Steps<GainTimeConstantReleaseStep_3_2> Steps = new Steps<GainTimeConstantReleaseStep_3_2>(
                UnknownStepValue,
                new[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            private GainTimeConstantReleaseStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// The id is passed to the table unchanged. For example, 5 is looked up as 5, with no
            /// clamping here.
            /// </summary>
            public static explicit operator GainTimeConstantReleaseStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator GainTimeConstantReleaseStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
