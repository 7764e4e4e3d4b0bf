#pragma warning disable CS1591

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed partial class DirectionalMicSpatialOnmiAParameterStep_3_0 : Step
        {
            
            /// <summary>
            /// Each step name is a decimal value on a 1/32 (0.03125) grid from -2.000000 to
            /// 1.968750, 128 values in all. The id is not unique. It equals floor(value × 4) taken
            /// modulo 16, so every group of eight neighbouring values shares one id from 0 to 15.
            /// Only the name tells the values apart.
            /// </summary>
            static DirectionalMicSpatialOnmiAParameterStep_3_0()
            {
                // Fields are assigned as arguments, so each one is set before Steps is built. The
                // order runs 0 up to 1.96875, then -2 up to -0.03125. This matches ascending id, 0
                // through 15, with the negative half taking ids 8–15. Keep the id of each entry
                // consistent with its name when editing. The id follows the floor(value × 4) mod
                // 16 rule, not the list position.
                Steps = new Steps<DirectionalMicSpatialOnmiAParameterStep_3_0>
                (
                    UnknownStepValue = new DirectionalMicSpatialOnmiAParameterStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicSpatialOnmiAParameter"),
            		_0_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.000000"),
            		_0_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.031250"),
            		_0_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.062500"),
            		_0_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.093750"),
            		_0_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.125000"),
            		_0_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.156250"),
            		_0_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.187500"),
            		_0_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.218750"),
            		_0_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.250000"),
            		_0_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.281250"),
            		_0_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.312500"),
            		_0_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.343750"),
            		_0_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.375000"),
            		_0_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.406250"),
            		_0_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.437500"),
            		_0_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.468750"),
            		_0_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.500000"),
            		_0_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.531250"),
            		_0_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.562500"),
            		_0_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.593750"),
            		_0_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.625000"),
            		_0_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.656250"),
            		_0_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.687500"),
            		_0_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.718750"),
            		_0_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.750000"),
            		_0_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.781250"),
            		_0_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.812500"),
            		_0_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.843750"),
            		_0_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.875000"),
            		_0_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.906250"),
            		_0_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.937500"),
            		_0_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.968750"),
            		_1_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.000000"),
            		_1_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.031250"),
            		_1_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.062500"),
            		_1_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.093750"),
            		_1_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.125000"),
            		_1_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.156250"),
            		_1_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.187500"),
            		_1_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "1.218750"),
            		_1_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.250000"),
            		_1_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.281250"),
            		_1_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.312500"),
            		_1_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.343750"),
            		_1_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.375000"),
            		_1_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.406250"),
            		_1_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.437500"),
            		_1_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "1.468750"),
            		_1_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.500000"),
            		_1_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.531250"),
            		_1_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.562500"),
            		_1_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.593750"),
            		_1_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.625000"),
            		_1_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.656250"),
            		_1_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.687500"),
            		_1_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "1.718750"),
            		_1_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.750000"),
            		_1_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.781250"),
            		_1_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.812500"),
            		_1_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.843750"),
            		_1_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.875000"),
            		_1_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.906250"),
            		_1_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.937500"),
            		_1_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "1.968750"),
            		Minus2_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-2.000000"),
            		Minus1_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.968750"),
            		Minus1_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.937500"),
            		Minus1_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.906250"),
            		Minus1_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.875000"),
            		Minus1_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.843750"),
            		Minus1_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.812500"),
            		Minus1_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "-1.781250"),
            		Minus1_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.750000"),
            		Minus1_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.718750"),
            		Minus1_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.687500"),
            		Minus1_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.656250"),
            		Minus1_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.625000"),
            		Minus1_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.593750"),
            		Minus1_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.562500"),
            		Minus1_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "-1.531250"),
            		Minus1_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.500000"),
            		Minus1_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.468750"),
            		Minus1_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.437500"),
            		Minus1_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.406250"),
            		Minus1_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.375000"),
            		Minus1_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.343750"),
            		Minus1_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.312500"),
            		Minus1_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "-1.281250"),
            		Minus1_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.250000"),
            		Minus1_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.218750"),
            		Minus1_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.187500"),
            		Minus1_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.156250"),
            		Minus1_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.125000"),
            		Minus1_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.093750"),
            		Minus1_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.062500"),
            		Minus1_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "-1.031250"),
            		Minus1_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-1.000000"),
            		Minus0_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.968750"),
            		Minus0_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.937500"),
            		Minus0_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.906250"),
            		Minus0_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.875000"),
            		Minus0_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.843750"),
            		Minus0_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.812500"),
            		Minus0_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "-0.781250"),
            		Minus0_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.750000"),
            		Minus0_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.718750"),
            		Minus0_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.687500"),
            		Minus0_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.656250"),
            		Minus0_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.625000"),
            		Minus0_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.593750"),
            		Minus0_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.562500"),
            		Minus0_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "-0.531250"),
            		Minus0_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.500000"),
            		Minus0_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.468750"),
            		Minus0_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.437500"),
            		Minus0_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.406250"),
            		Minus0_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.375000"),
            		Minus0_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.343750"),
            		Minus0_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.312500"),
            		Minus0_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "-0.281250"),
            		Minus0_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.250000"),
            		Minus0_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.218750"),
            		Minus0_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.187500"),
            		Minus0_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.156250"),
            		Minus0_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.125000"),
            		Minus0_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.093750"),
            		Minus0_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.062500"),
            		Minus0_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "-0.031250")
                );
            }
            
            /// <summary>
            /// Private, so the 128 grid values and UnknownStepValue are the only instances.
            /// </summary>
            private DirectionalMicSpatialOnmiAParameterStep_3_0(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Id -1 sits outside the 0–15 range used by the real values.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 UnknownStepValue;
            /// <summary>
            /// Positive values: ids 0–7 cover 0 to 1.96875. For example, 0.25 × 4 = 1, which gives
            /// id 1, and 1.96875 × 4 = 7.875, which floors to id 7.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _0_000000;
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
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 _1_968750;
            /// <summary>
            /// Negative values: ids 8–15 wrap as 16 + floor(value × 4). For example, -2 × 4 = -8,
            /// giving 16 - 8 = 8. Likewise, -0.03125 × 4 = -0.125, which floors to -1, giving 15.
            /// </summary>
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus2_000000;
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
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_500000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_468750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_437500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_406250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_375000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_343750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_312500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_281250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_250000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_218750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_187500;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_156250;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_125000;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_093750;
            public static readonly DirectionalMicSpatialOnmiAParameterStep_3_0 Minus0_062500;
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
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name must match the fixed six-decimal form exactly, such as "-0.500000" rather
            /// than "-0.5". Names are unique, so unlike ids they identify a single value.
            /// </summary>
            public static explicit operator DirectionalMicSpatialOnmiAParameterStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }
    }
}
