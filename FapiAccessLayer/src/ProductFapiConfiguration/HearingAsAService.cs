/*
 * Defines the closed set of status steps for the HaaSStatus parameter as a sealed class whose only
 * instances are its static fields. These are listed in a Steps collection, which the explicit
 * casts from int and string consult to find an instance.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class HearingAsAService
    {
        public sealed class HaaSStatusStep_1_0 : Step
        {
            public static readonly HaaSStatusStep_1_0 UnknownStepValue = new HaaSStatusStep_1_0(-1, "UnknownStepValue - HearingAsAService 1.0 - HaaSStatus");
            /// <summary>
            /// Names here are lowercase with spaces, such as "no leasing device". A name cast must
            /// pass that text rather than the field name No_leasing_device.
            /// </summary>
            public static readonly HaaSStatusStep_1_0 No_leasing_device = new HaaSStatusStep_1_0(0, "no leasing device");
            public static readonly HaaSStatusStep_1_0 Leasing_ongoing = new HaaSStatusStep_1_0(1, "leasing ongoing");
            public static readonly HaaSStatusStep_1_0 Beeping = new HaaSStatusStep_1_0(2, "beeping");
            public static readonly HaaSStatusStep_1_0 Muting = new HaaSStatusStep_1_0(3, "muting");
            /// <summary>
            /// Declared after the steps so that static initialization in textual order fills it. It
            /// holds five entries: the unknown one and ids 0 through 3.
            /// </summary>
            public static readonly Steps<HaaSStatusStep_1_0> Steps = new Steps<HaaSStatusStep_1_0>(UnknownStepValue, No_leasing_device, Leasing_ongoing, Beeping, Muting);
            /// <summary>
            /// Looks the id up in Steps; with the ids here, (HaaSStatusStep_1_0)3 asks for Muting.
            /// </summary>
            public static explicit operator HaaSStatusStep_1_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator HaaSStatusStep_1_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            private HaaSStatusStep_1_0(int id, string name)
                : base(id, name)
            {
            }
        }
    }
}
