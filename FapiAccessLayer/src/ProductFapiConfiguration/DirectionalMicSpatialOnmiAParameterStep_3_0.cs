#pragma warning disable CS1591

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed partial class DirectionalMicSpatialOnmiAParameterStep_3_0 : Step
        {
            
            /// <summary>
            /// Id -1 sits outside the 0–15 range used by the real values.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 UnknownStepValue;
            /// <summary>
            /// Positive values: ids 0–7 cover 0 to 1.96875. For example, 0.25 × 4 = 1, which gives
            /// id 1, and 1.96875 × 4 = 7.875, which floors to id 7.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_000000;
            /// <summary>
            /// Each field name encodes its value. A leading underscore is needed because a C#
            /// identifier cannot start with a digit, and an underscore stands for the decimal
            /// point, so _0_031250 reads as 0.031250, one grid step of 1/32 above zero.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_031250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_062500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_093750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_125000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_156250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_187500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_218750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_250000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_281250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_312500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_343750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_375000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_406250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_437500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_468750;
            /// <summary>
            /// _0_500000 is 16/32. Each field in this half adds 1/32 to the one before it, so a
            /// field's position after _0_000000, times 0.03125, gives its value: here 16 × 0.03125
            /// = 0.5.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_500000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_531250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_562500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_593750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_625000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_656250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_687500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_718750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_750000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_781250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_812500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_843750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_875000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_906250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_937500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_968750;
            /// <summary>
            /// _1_000000 is 32/32, where the integer part of the names switches from 0 to 1. The
            /// fractional steps then repeat, from 1.031250 up to 1.968750.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_000000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_031250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_062500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_093750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_125000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_156250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_187500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_218750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_250000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_281250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_312500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_343750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_375000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_406250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_437500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_468750;
            /// <summary>
            /// _1_500000 is 48/32, since 48 × 0.03125 = 1.5. Every multiple of 1/32 from 0 to 63/32
            /// already has a field in this half, so any new value in this range would either repeat
            /// one of these numbers or fall off the grid.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_500000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_531250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_562500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_593750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_625000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_656250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_687500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_718750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_750000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_781250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_812500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_843750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_875000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_906250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_937500;
            /// <summary>
            /// _1_968750, or 63/32, is the largest value. There is no _2_000000, so the positive
            /// half stops one step short of 2, while the negative half reaches -2 exactly. That
            /// gives 64 fields on each side.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_968750;
            /// <summary>
            /// Negative values: ids 8–15 wrap as 16 + floor(value × 4). For example, -2 × 4 = -8,
            /// giving 16 - 8 = 8. Likewise, -0.03125 × 4 = -0.125, which floors to -1, giving 15.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus2_000000;
            /// <summary>
            /// C# identifiers cannot contain a minus sign, so the negative half spells it as the
            /// Minus prefix. Minus1_968750 is -63/32, one step above Minus2_000000, which is
            /// -64/32.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_968750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_937500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_906250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_875000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_843750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_812500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_781250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_750000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_718750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_687500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_656250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_625000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_593750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_562500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_531250;
            /// <summary>
            /// Minus1_500000 is -48/32 and mirrors _1_500000. Each negative field from
            /// Minus0_031250 to Minus1_968750 has a positive field of the same magnitude, and only
            /// Minus2_000000 lacks one.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_500000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_468750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_437500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_406250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_375000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_343750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_312500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_281250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_250000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_218750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_187500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_156250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_125000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_093750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_062500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_031250;
            /// <summary>
            /// Minus1_000000 is -32/32, the midpoint of the negative half. Like the positive half,
            /// this list climbs toward zero by 0.03125 per field.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus1_000000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_968750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_937500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_906250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_875000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_843750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_812500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_781250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_750000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_718750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_687500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_656250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_625000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_593750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_562500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_531250;
            /// <summary>
            /// Minus0_500000 is -16/32. Count the 128 grid fields in declaration order, with
            /// _0_000000 as k = 0. Field k has the value k/32 for k up to 63 and (k − 128)/32 from
            /// 64 on, which is the order of 7-bit two's-complement patterns 0 to 127. For example,
            /// k = 64 gives -64/32 = -2, and k = 127 gives -1/32.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_500000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_468750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_437500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_406250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_375000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_343750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_312500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_281250;
            /// <summary>
            /// Minus0_250000 is -8/32. Every name shows six decimals, and 1/32 = 0.03125 has five
            /// decimal places, so each grid value is exact in that form with a trailing 0, as in
            /// 0.250000 or 0.031250.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_250000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_218750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_187500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_156250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_125000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_093750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_062500;
            /// <summary>
            /// Minus0_031250, or -1/32, is the negative value nearest zero. Zero itself has only
            /// the one field _0_000000, so no negative zero appears among the fields.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_031250;
            /// <summary>
            /// Holds every instance, including UnknownStepValue, for lookup by id or name. It is
            /// assigned only in the static constructor.
            /// </summary>
            public static readonly Steps<DirectionalMicSpatialOnmiAParameterStep_3_0> Steps;

            /// <summary>
            /// Eight steps share each id from 0 to 15. A value cast from an int therefore cannot
            /// single out one grid value, and which of the eight comes back depends on
            /// Steps.GetStepByID. Use the name cast or the fields when the exact value matters.
            /// </summary>
            public static explicit operator DirectionalMicSpatialOnmiAParameterStep_3_0(int id)
            {
                // The operator is explicit, so an int never turns into a step without a written
                // cast. A cast such as (DirectionalMicSpatialOnmiAParameterStep_3_0)3 passes 3 to
                // Steps.GetStepByID unchanged and returns whatever that call yields. No range
                // check happens here, so the result for an id that matches no step is up to that
                // method. No new object is made here, so the caller gets the same instance the
                // collection holds.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name must match the fixed six-decimal form exactly, such as "-0.500000" rather
            /// than "-0.5". Names are unique, so unlike ids they identify a single value.
            /// </summary>
            public static explicit operator DirectionalMicSpatialOnmiAParameterStep_3_0(string name)
            {
                // The string goes to Steps.GetStepByName exactly as given, and nothing here trims
                // it or changes its case. A string variable holding null is passed through as
                // well, so what happens then also depends on GetStepByName. As with the int cast,
                // the returned instance is the one held by Steps, not a copy made here.
                return Steps.GetStepByName(name);
            }

        }
    }
}
