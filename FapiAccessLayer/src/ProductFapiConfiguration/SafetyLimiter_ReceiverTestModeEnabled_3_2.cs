/*
 * Defines a two-valued SafetyLimiter setting as steps 0 and 1 plus a sentinel at id -1, all held
 * in a static Steps table. The int and string casts look values up in that table.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public sealed class ReceiverTestModeEnabledStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, given to Steps apart from the two regular steps.
            /// </summary>
            public static readonly ReceiverTestModeEnabledStep_3_2 UnknownStepValue = new ReceiverTestModeEnabledStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - ReceiverTestModeEnabled");
            public static readonly ReceiverTestModeEnabledStep_3_2 _0 = new ReceiverTestModeEnabledStep_3_2(0, "0");
            public static readonly ReceiverTestModeEnabledStep_3_2 _1 = new ReceiverTestModeEnabledStep_3_2(1, "1");

            /// <summary>
            /// Must follow _0 and _1, since static initializers run in text order.
            /// </summary>
            public static readonly Steps<ReceiverTestModeEnabledStep_3_2> Steps = new Steps<ReceiverTestModeEnabledStep_3_2>(
                UnknownStepValue,
                new[] { _0, _1 });

            private ReceiverTestModeEnabledStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator ReceiverTestModeEnabledStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ReceiverTestModeEnabledStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
