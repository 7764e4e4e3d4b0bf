/*
 * Defines the NaturalFocus strength preset steps for versions 2.0 and 2.1 as two nested, closed
 * sets of typed values. Each nested class builds its fixed instances in static fields and
 * registers them in a Steps<T> table together with an unknown value. Callers turn a raw int id or
 * a name into a typed step only through the explicit casts, which delegate to that table. The two
 * versions have identical ids and names but are distinct types, so a 2.0 step cannot be assigned
 * where a 2.1 step is expected.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class NaturalFocus
    {
        public NaturalFocus()
        {
        }

        /// <summary>
        /// Step set for version 2.0, holding ids 0 to 6 plus the unknown value with id -1.
        /// </summary>
        public sealed class NaturalFocusStrengthPresetStep_2_0 : Step
        {
            /// <summary>
            /// The private constructor keeps the static fields below as the only instances, so
            /// every value reached through the casts comes from this fixed set.
            /// </summary>
            private NaturalFocusStrengthPresetStep_2_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Converts a raw id by asking the Steps table; for example, casting 3 asks for the
            /// value whose id is 3, which is Step04.
            /// </summary>
            public static explicit operator NaturalFocusStrengthPresetStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts a name by asking the Steps table, so the string must match a registered
            /// name such as "Step05".
            /// </summary>
            public static explicit operator NaturalFocusStrengthPresetStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Id -1 lies outside the 0..6 range of real steps, and this value is handed to Steps
            /// as its first argument apart from the list; its name carries the version so it can be
            /// told apart from the 2.1 one.
            /// </summary>
            public static readonly NaturalFocusStrengthPresetStep_2_0 UnknownStepValue = new NaturalFocusStrengthPresetStep_2_0(-1, "UnknownStepValue - NaturalFocus 2.0 - NaturalFocusStrengthPreset");
            /// <summary>
            /// Names are one-based while ids are zero-based: Step01 has id 0 and Step07 has id 6.
            /// </summary>
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step01 = new NaturalFocusStrengthPresetStep_2_0(0, "Step01");
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step02 = new NaturalFocusStrengthPresetStep_2_0(1, "Step02");
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step03 = new NaturalFocusStrengthPresetStep_2_0(2, "Step03");
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step04 = new NaturalFocusStrengthPresetStep_2_0(3, "Step04");
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step05 = new NaturalFocusStrengthPresetStep_2_0(4, "Step05");
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step06 = new NaturalFocusStrengthPresetStep_2_0(5, "Step06");
            public static readonly NaturalFocusStrengthPresetStep_2_0 Step07 = new NaturalFocusStrengthPresetStep_2_0(6, "Step07");

            /// <summary>
            /// Static initializers run in textual order, so this field must stay below the step
            /// fields; placed above them, the array would capture null references.
            /// </summary>
            public static readonly Steps<NaturalFocusStrengthPresetStep_2_0> Steps = new Steps<NaturalFocusStrengthPresetStep_2_0>(UnknownStepValue,
                new[]
                {
                    Step01,
                    Step02,
                    Step03,
                    Step04,
                    Step05,
                    Step06,
                    Step07
                });
        }

        /// <summary>
        /// Same shape and numbering as the 2.0 set, kept as a separate type so the two versions do
        /// not mix.
        /// </summary>
        public sealed class NaturalFocusStrengthPresetStep_2_1 : Step
        {
            private NaturalFocusStrengthPresetStep_2_1(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator NaturalFocusStrengthPresetStep_2_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator NaturalFocusStrengthPresetStep_2_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Differs from the 2.0 unknown value only by the version text in its name.
            /// </summary>
            public static readonly NaturalFocusStrengthPresetStep_2_1 UnknownStepValue = new NaturalFocusStrengthPresetStep_2_1(-1, "UnknownStepValue - NaturalFocus 2.1 - NaturalFocusStrengthPreset");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step01 = new NaturalFocusStrengthPresetStep_2_1(0, "Step01");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step02 = new NaturalFocusStrengthPresetStep_2_1(1, "Step02");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step03 = new NaturalFocusStrengthPresetStep_2_1(2, "Step03");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step04 = new NaturalFocusStrengthPresetStep_2_1(3, "Step04");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step05 = new NaturalFocusStrengthPresetStep_2_1(4, "Step05");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step06 = new NaturalFocusStrengthPresetStep_2_1(5, "Step06");
            public static readonly NaturalFocusStrengthPresetStep_2_1 Step07 = new NaturalFocusStrengthPresetStep_2_1(6, "Step07");

            /// <summary>
            /// Must likewise stay below the step fields it lists, for the same initialization-order
            /// reason.
            /// </summary>
            public static readonly Steps<NaturalFocusStrengthPresetStep_2_1> Steps = new Steps<NaturalFocusStrengthPresetStep_2_1>(UnknownStepValue,
                new[]
                {
                    Step01,
                    Step02,
                    Step03,
                    Step04,
                    Step05,
                    Step06,
                    Step07
                });
        }
    }
}
