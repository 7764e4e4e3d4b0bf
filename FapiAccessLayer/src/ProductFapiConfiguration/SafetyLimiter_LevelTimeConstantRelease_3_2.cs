/*
 * Lists the allowed step values for one SafetyLimiter setting: eight steps with ids 0 to 7 and
 * digit names, plus a sentinel at id -1. All of them are stored in a single static Steps table.
 * The int and string explicit casts are the way in from raw data, and both rely entirely on that
 * table's lookups. The private constructor keeps the set closed.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        public sealed class LevelTimeConstantReleaseStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel with id -1, passed to Steps separately from the regular steps.
            /// </summary>
            public static readonly LevelTimeConstantReleaseStep_3_2 UnknownStepValue = new LevelTimeConstantReleaseStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - LevelTimeConstantRelease");
            public static readonly LevelTimeConstantReleaseStep_3_2 _0 = new LevelTimeConstantReleaseStep_3_2(0, "0");
            public static readonly LevelTimeConstantReleaseStep_3_2 _1 = new LevelTimeConstantReleaseStep_3_2(1, "1");
            public static readonly LevelTimeConstantReleaseStep_3_2 _2 = new LevelTimeConstantReleaseStep_3_2(2, "2");
            public static readonly LevelTimeConstantReleaseStep_3_2 _3 = new LevelTimeConstantReleaseStep_3_2(3, "3");
            public static readonly LevelTimeConstantReleaseStep_3_2 _4 = new LevelTimeConstantReleaseStep_3_2(4, "4");
            public static readonly LevelTimeConstantReleaseStep_3_2 _5 = new LevelTimeConstantReleaseStep_3_2(5, "5");
            public static readonly LevelTimeConstantReleaseStep_3_2 _6 = new LevelTimeConstantReleaseStep_3_2(6, "6");
            public static readonly LevelTimeConstantReleaseStep_3_2 _7 = new LevelTimeConstantReleaseStep_3_2(7, "7");

            /// <summary>
            /// Keep this after the step fields. C# initializes statics in declaration order, so
            /// moving it up would put nulls in the array.
            /// </summary>
            public static readonly Steps<LevelTimeConstantReleaseStep_3_2> Steps = new Steps<LevelTimeConstantReleaseStep_3_2>(
                UnknownStepValue,
                new[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            private LevelTimeConstantReleaseStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Delegates to the table. An id such as 6 becomes the _6 field only if Steps maps it
            /// there.
            /// </summary>
            public static explicit operator LevelTimeConstantReleaseStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator LevelTimeConstantReleaseStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
