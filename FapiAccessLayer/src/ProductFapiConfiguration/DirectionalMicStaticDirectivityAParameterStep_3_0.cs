/*
 * Defines a fixed set of 128 coefficient steps for mic mode 3.0, plus an unknown marker with ID
 * −1. Each step pairs an integer ID with its value written as text. The static constructor builds
 * every instance once, stores each in its own static field and passes all of them to a Steps<T>
 * table, which can be searched by ID or by name. IDs 0–63 carry the values 0 to 1.96875, and IDs
 * 64–127 carry −2 to −0.03125, in steps of 1/32.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed partial class DirectionalMicStaticDirectivityAParameterStep_3_0 : Step
        {
            /// <summary>
            /// Runs once, before any static member is first used, so every field and the Steps
            /// table are filled before a lookup can happen. Arguments are evaluated left to right.
            /// UnknownStepValue is assigned first, then each array element is created and stored in
            /// its field, and only then is the Steps table constructed. As a result, the fields and
            /// the table refer to the same instances.
            /// </summary>
            static DirectionalMicStaticDirectivityAParameterStep_3_0()
            {
                // The ID counts units of 1/32 as a 7-bit two's-complement number. For IDs 0–63 the
                // value is ID/32, and for IDs 64–127 it is (ID − 128)/32. For example, ID 33 gives
                // 1.03125, listed as "1.031250", ID 64 gives (64 − 128)/32 = −2, and ID 127 gives
                // −0.03125. The value rises up to ID 63, jumps to its lowest at 64, then rises
                // toward zero. Field names write the decimal point as "_" and the sign as "Minus",
                // because identifiers cannot hold "." or "-" or start with a digit.
                Steps = new Steps<DirectionalMicStaticDirectivityAParameterStep_3_0>(
                    UnknownStepValue = new DirectionalMicStaticDirectivityAParameterStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicStaticDirectivityAParameter"),

                    new DirectionalMicStaticDirectivityAParameterStep_3_0[]
                    {
                        _0_000000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  0, "0.000000"),
                        _0_031250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  1, "0.031250"),
                        _0_062500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  2, "0.062500"),
                        _0_093750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  3, "0.093750"),
                        _0_125000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  4, "0.125000"),
                        _0_156250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  5, "0.156250"),
                        _0_187500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  6, "0.187500"),
                        _0_218750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  7, "0.218750"),
                        _0_250000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  8, "0.250000"),
                        _0_281250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0(  9, "0.281250"),
                        _0_312500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 10, "0.312500"),
                        _0_343750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 11, "0.343750"),
                        _0_375000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 12, "0.375000"),
                        _0_406250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 13, "0.406250"),
                        _0_437500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 14, "0.437500"),
                        _0_468750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 15, "0.468750"),
                        _0_500000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 16, "0.500000"),
                        _0_531250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 17, "0.531250"),
                        _0_562500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 18, "0.562500"),
                        _0_593750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 19, "0.593750"),
                        _0_625000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 20, "0.625000"),
                        _0_656250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 21, "0.656250"),
                        _0_687500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 22, "0.687500"),
                        _0_718750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 23, "0.718750"),
                        _0_750000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 24, "0.750000"),
                        _0_781250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 25, "0.781250"),
                        _0_812500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 26, "0.812500"),
                        _0_843750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 27, "0.843750"),
                        _0_875000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 28, "0.875000"),
                        _0_906250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 29, "0.906250"),
                        _0_937500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 30, "0.937500"),
                        _0_968750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 31, "0.968750"),
                        _1_000000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 32, "1.000000"),
                        _1_031250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 33, "1.031250"),
                        _1_062500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 34, "1.062500"),
                        _1_093750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 35, "1.093750"),
                        _1_125000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 36, "1.125000"),
                        _1_156250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 37, "1.156250"),
                        _1_187500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 38, "1.187500"),
                        _1_218750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 39, "1.218750"),
                        _1_250000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 40, "1.250000"),
                        _1_281250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 41, "1.281250"),
                        _1_312500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 42, "1.312500"),
                        _1_343750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 43, "1.343750"),
                        _1_375000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 44, "1.375000"),
                        _1_406250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 45, "1.406250"),
                        _1_437500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 46, "1.437500"),
                        _1_468750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 47, "1.468750"),
                        _1_500000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 48, "1.500000"),
                        _1_531250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 49, "1.531250"),
                        _1_562500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 50, "1.562500"),
                        _1_593750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 51, "1.593750"),
                        _1_625000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 52, "1.625000"),
                        _1_656250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 53, "1.656250"),
                        _1_687500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 54, "1.687500"),
                        _1_718750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 55, "1.718750"),
                        _1_750000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 56, "1.750000"),
                        _1_781250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 57, "1.781250"),
                        _1_812500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 58, "1.812500"),
                        _1_843750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 59, "1.843750"),
                        _1_875000                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 60, "1.875000"),
                        _1_906250                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 61, "1.906250"),
                        _1_937500                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 62, "1.937500"),
                        _1_968750                          = new DirectionalMicStaticDirectivityAParameterStep_3_0( 63, "1.968750"),
                        Minus2_000000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 64, "-2.000000"),
                        Minus1_968750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 65, "-1.968750"),
                        Minus1_937500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 66, "-1.937500"),
                        Minus1_906250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 67, "-1.906250"),
                        Minus1_875000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 68, "-1.875000"),
                        Minus1_843750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 69, "-1.843750"),
                        Minus1_812500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 70, "-1.812500"),
                        Minus1_781250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 71, "-1.781250"),
                        Minus1_750000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 72, "-1.750000"),
                        Minus1_718750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 73, "-1.718750"),
                        Minus1_687500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 74, "-1.687500"),
                        Minus1_656250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 75, "-1.656250"),
                        Minus1_625000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 76, "-1.625000"),
                        Minus1_593750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 77, "-1.593750"),
                        Minus1_562500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 78, "-1.562500"),
                        Minus1_531250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 79, "-1.531250"),
                        Minus1_500000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 80, "-1.500000"),
                        Minus1_468750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 81, "-1.468750"),
                        Minus1_437500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 82, "-1.437500"),
                        Minus1_406250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 83, "-1.406250"),
                        Minus1_375000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 84, "-1.375000"),
                        Minus1_343750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 85, "-1.343750"),
                        Minus1_312500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 86, "-1.312500"),
                        Minus1_281250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 87, "-1.281250"),
                        Minus1_250000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 88, "-1.250000"),
                        Minus1_218750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 89, "-1.218750"),
                        Minus1_187500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 90, "-1.187500"),
                        Minus1_156250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 91, "-1.156250"),
                        Minus1_125000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 92, "-1.125000"),
                        Minus1_093750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 93, "-1.093750"),
                        Minus1_062500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 94, "-1.062500"),
                        Minus1_031250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 95, "-1.031250"),
                        Minus1_000000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 96, "-1.000000"),
                        Minus0_968750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 97, "-0.968750"),
                        Minus0_937500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 98, "-0.937500"),
                        Minus0_906250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0( 99, "-0.906250"),
                        Minus0_875000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(100, "-0.875000"),
                        Minus0_843750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(101, "-0.843750"),
                        Minus0_812500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(102, "-0.812500"),
                        Minus0_781250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(103, "-0.781250"),
                        Minus0_750000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(104, "-0.750000"),
                        Minus0_718750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(105, "-0.718750"),
                        Minus0_687500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(106, "-0.687500"),
                        Minus0_656250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(107, "-0.656250"),
                        Minus0_625000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(108, "-0.625000"),
                        Minus0_593750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(109, "-0.593750"),
                        Minus0_562500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(110, "-0.562500"),
                        Minus0_531250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(111, "-0.531250"),
                        Minus0_500000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(112, "-0.500000"),
                        Minus0_468750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(113, "-0.468750"),
                        Minus0_437500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(114, "-0.437500"),
                        Minus0_406250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(115, "-0.406250"),
                        Minus0_375000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(116, "-0.375000"),
                        Minus0_343750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(117, "-0.343750"),
                        Minus0_312500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(118, "-0.312500"),
                        Minus0_281250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(119, "-0.281250"),
                        Minus0_250000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(120, "-0.250000"),
                        Minus0_218750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(121, "-0.218750"),
                        Minus0_187500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(122, "-0.187500"),
                        Minus0_156250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(123, "-0.156250"),
                        Minus0_125000                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(124, "-0.125000"),
                        Minus0_093750                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(125, "-0.093750"),
                        Minus0_062500                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(126, "-0.062500"),
                        Minus0_031250                      = new DirectionalMicStaticDirectivityAParameterStep_3_0(127, "-0.031250"),
                    }
                );
            }

            /// <summary>
            /// Private, so instances can be created only inside this class, which keeps the set of
            /// steps fixed. Each ID and name is passed unchanged to the Step base.
            /// </summary>
            private DirectionalMicStaticDirectivityAParameterStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
