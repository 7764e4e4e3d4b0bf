/*
 * Models one SafetyLimiter setting as fixed step objects with ids 0 to 7, named "0" to "7", and a
 * sentinel at id -1, all collected in a static Steps table. Instances exist only as the static
 * fields, because the constructor is private. Ids and names reach a step only through the two
 * explicit casts, which hand the lookup to that table.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public sealed class LevelTimeConstantAttackStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, kept outside the array of regular steps and given to Steps on
            /// its own.
            /// </summary>
            public static readonly LevelTimeConstantAttackStep_3_2 UnknownStepValue = new LevelTimeConstantAttackStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - LevelTimeConstantAttack");
            public static readonly LevelTimeConstantAttackStep_3_2 _0 = new LevelTimeConstantAttackStep_3_2(0, "0");
            public static readonly LevelTimeConstantAttackStep_3_2 _1 = new LevelTimeConstantAttackStep_3_2(1, "1");
            public static readonly LevelTimeConstantAttackStep_3_2 _2 = new LevelTimeConstantAttackStep_3_2(2, "2");
            public static readonly LevelTimeConstantAttackStep_3_2 _3 = new LevelTimeConstantAttackStep_3_2(3, "3");
            public static readonly LevelTimeConstantAttackStep_3_2 _4 = new LevelTimeConstantAttackStep_3_2(4, "4");
            public static readonly LevelTimeConstantAttackStep_3_2 _5 = new LevelTimeConstantAttackStep_3_2(5, "5");
            public static readonly LevelTimeConstantAttackStep_3_2 _6 = new LevelTimeConstantAttackStep_3_2(6, "6");
            public static readonly LevelTimeConstantAttackStep_3_2 _7 = new LevelTimeConstantAttackStep_3_2(7, "7");

            /// <summary>
            /// Order matters here. The step fields above must already be initialized when this
            /// array is built, since C# initializes static fields in text order.
            /// </summary>
            public static readonly Steps<LevelTimeConstantAttackStep_3_2> Steps = new Steps<LevelTimeConstantAttackStep_3_2>(
                UnknownStepValue,
                new[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            private LevelTimeConstantAttackStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator LevelTimeConstantAttackStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches by the name string. The names are the digits "0" to "7", so "4" refers to
            /// the same step as id 4.
            /// </summary>
            public static explicit operator LevelTimeConstantAttackStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
