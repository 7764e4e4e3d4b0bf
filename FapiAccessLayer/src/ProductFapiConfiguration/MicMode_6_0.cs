/*
 * Defines, inside the partial MicMode class, two closed sets of named step values, each a sealed
 * subclass of Step. Every instance is built once in its class's static constructor and registered
 * in a Steps table, together with an UnknownStepValue placeholder whose id is -1. Callers reach a
 * step through the public static fields, or turn an integer id or a name string into one with
 * explicit casts that forward to Steps.GetStepByID and Steps.GetStepByName. The first type covers
 * ids 0 to 127, whose names read as seven-bit two's-complement numbers scaled by 1/32: they run
 * from 0.000000 up to 1.968750, then from -2.000000 back up to -0.031250. The second type covers
 * three ids that name microphone modes. The runtime runs a static constructor before any static
 * member is used, so the fields and tables are filled before either cast reads them.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MicMode
	{
        // Directional Mic Static Directivity A Parameter
        public sealed class DirectionalMicStaticDirectivityAParameterStep_6_0 : Step
        {
            /// <summary>
            /// Placeholder instance with id -1, created first in the static constructor and passed
            /// to the Steps table apart from the array of real steps. Its name string names the
            /// owner class, the version and the parameter, so it never matches one of the numeric
            /// names. Which lookups return it is decided inside Steps, not in this class.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 UnknownStepValue;
            /// <summary>
            /// Ids 0 to 63 carry the non-negative names, and the name value equals the id divided
            /// by 32: id 0 is "0.000000", and id 1 is 1/32 = "0.031250". The bit pattern in each
            /// trailing comment is the id written in binary. Field declaration order is only for
            /// reading; each id and name comes from the matching constructor call in the static
            /// constructor.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_000000;               /* 0000 - "0.000000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_031250;               /* 0001 - "0.031250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_062500;               /* 0010 - "0.062500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_093750;               /* 0011 - "0.093750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_125000;               /* 0100 - "0.125000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_156250;               /* 0101 - "0.156250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_187500;               /* 0110 - "0.187500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_218750;               /* 0111 - "0.218750" */
            /// <summary>
            /// Worked example: id 8, binary 1000, gives 8/32 = 0.25, which matches the name
            /// "0.250000".
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_250000;               /* 1000 - "0.250000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_281250;               /* 1001 - "0.281250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_312500;               /* 1010 - "0.312500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_343750;               /* 1011 - "0.343750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_375000;               /* 1100 - "0.375000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_406250;               /* 1101 - "0.406250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_437500;               /* 1110 - "0.437500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_468750;               /* 1111 - "0.468750" */
            /// <summary>
            /// The trailing patterns grow from four to five digits here because id 16 is the first
            /// id that needs a fifth bit; 16/32 = 0.5.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_500000;               /* 10000 - "0.500000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_531250;               /* 10001 - "0.531250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_562500;               /* 10010 - "0.562500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_593750;               /* 10011 - "0.593750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_625000;               /* 10100 - "0.625000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_656250;               /* 10101 - "0.656250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_687500;               /* 10110 - "0.687500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_718750;               /* 10111 - "0.718750" */
            /// <summary>
            /// Id 24, binary 11000, gives 24/32 = 0.75.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_750000;               /* 11000 - "0.750000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_781250;               /* 11001 - "0.781250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_812500;               /* 11010 - "0.812500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_843750;               /* 11011 - "0.843750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_875000;               /* 11100 - "0.875000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_906250;               /* 11101 - "0.906250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_937500;               /* 11110 - "0.937500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _0_968750;               /* 11111 - "0.968750" */
            /// <summary>
            /// Id 32, binary 100000, gives 32/32 = 1.0, the first name whose integer part is 1.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_000000;               /* 100000 - "1.000000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_031250;               /* 100001 - "1.031250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_062500;               /* 100010 - "1.062500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_093750;               /* 100011 - "1.093750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_125000;               /* 100100 - "1.125000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_156250;               /* 100101 - "1.156250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_187500;               /* 100110 - "1.187500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_218750;               /* 100111 - "1.218750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_250000;               /* 101000 - "1.250000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_281250;               /* 101001 - "1.281250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_312500;               /* 101010 - "1.312500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_343750;               /* 101011 - "1.343750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_375000;               /* 101100 - "1.375000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_406250;               /* 101101 - "1.406250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_437500;               /* 101110 - "1.437500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_468750;               /* 101111 - "1.468750" */
            /// <summary>
            /// Id 48, binary 110000, gives 48/32 = 1.5.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_500000;               /* 110000 - "1.500000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_531250;               /* 110001 - "1.531250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_562500;               /* 110010 - "1.562500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_593750;               /* 110011 - "1.593750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_625000;               /* 110100 - "1.625000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_656250;               /* 110101 - "1.656250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_687500;               /* 110110 - "1.687500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_718750;               /* 110111 - "1.718750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_750000;               /* 111000 - "1.750000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_781250;               /* 111001 - "1.781250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_812500;               /* 111010 - "1.812500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_843750;               /* 111011 - "1.843750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_875000;               /* 111100 - "1.875000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_906250;               /* 111101 - "1.906250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_937500;               /* 111110 - "1.937500" */
            /// <summary>
            /// Id 63, binary 111111, is the largest non-negative entry: 63/32 = 1.96875, named
            /// "1.968750". Adding one to this id does not give 2.0; it wraps to the most negative
            /// value, declared next.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 _1_968750;               /* 111111 - "1.968750" */
            /// <summary>
            /// From id 64 on, the top bit of the seven-bit pattern is set and the name is negative,
            /// with value (id - 128) / 32. Id 64 gives (64 - 128) / 32 = -2.0, the smallest value,
            /// so "-2.000000" follows "1.968750" in id order although it is the lowest in numeric
            /// order. Fields use the prefix Minus because a C# identifier cannot contain a minus
            /// sign.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus2_000000;           /* 1000000 - "-2.000000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_968750;           /* 1000001 - "-1.968750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_937500;           /* 1000010 - "-1.937500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_906250;           /* 1000011 - "-1.906250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_875000;           /* 1000100 - "-1.875000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_843750;           /* 1000101 - "-1.843750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_812500;           /* 1000110 - "-1.812500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_781250;           /* 1000111 - "-1.781250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_750000;           /* 1001000 - "-1.750000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_718750;           /* 1001001 - "-1.718750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_687500;           /* 1001010 - "-1.687500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_656250;           /* 1001011 - "-1.656250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_625000;           /* 1001100 - "-1.625000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_593750;           /* 1001101 - "-1.593750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_562500;           /* 1001110 - "-1.562500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_531250;           /* 1001111 - "-1.531250" */
            /// <summary>
            /// Id 80, binary 1010000, gives (80 - 128) / 32 = -48/32 = -1.5.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_500000;           /* 1010000 - "-1.500000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_468750;           /* 1010001 - "-1.468750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_437500;           /* 1010010 - "-1.437500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_406250;           /* 1010011 - "-1.406250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_375000;           /* 1010100 - "-1.375000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_343750;           /* 1010101 - "-1.343750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_312500;           /* 1010110 - "-1.312500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_281250;           /* 1010111 - "-1.281250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_250000;           /* 1011000 - "-1.250000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_218750;           /* 1011001 - "-1.218750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_187500;           /* 1011010 - "-1.187500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_156250;           /* 1011011 - "-1.156250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_125000;           /* 1011100 - "-1.125000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_093750;           /* 1011101 - "-1.093750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_062500;           /* 1011110 - "-1.062500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_031250;           /* 1011111 - "-1.031250" */
            /// <summary>
            /// Id 96, binary 1100000, gives (96 - 128) / 32 = -32/32 = -1.0.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus1_000000;           /* 1100000 - "-1.000000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_968750;           /* 1100001 - "-0.968750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_937500;           /* 1100010 - "-0.937500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_906250;           /* 1100011 - "-0.906250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_875000;           /* 1100100 - "-0.875000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_843750;           /* 1100101 - "-0.843750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_812500;           /* 1100110 - "-0.812500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_781250;           /* 1100111 - "-0.781250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_750000;           /* 1101000 - "-0.750000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_718750;           /* 1101001 - "-0.718750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_687500;           /* 1101010 - "-0.687500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_656250;           /* 1101011 - "-0.656250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_625000;           /* 1101100 - "-0.625000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_593750;           /* 1101101 - "-0.593750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_562500;           /* 1101110 - "-0.562500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_531250;           /* 1101111 - "-0.531250" */
            /// <summary>
            /// Id 112, binary 1110000, gives (112 - 128) / 32 = -16/32 = -0.5.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_500000;           /* 1110000 - "-0.500000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_468750;           /* 1110001 - "-0.468750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_437500;           /* 1110010 - "-0.437500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_406250;           /* 1110011 - "-0.406250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_375000;           /* 1110100 - "-0.375000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_343750;           /* 1110101 - "-0.343750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_312500;           /* 1110110 - "-0.312500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_281250;           /* 1110111 - "-0.281250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_250000;           /* 1111000 - "-0.250000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_218750;           /* 1111001 - "-0.218750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_187500;           /* 1111010 - "-0.187500" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_156250;           /* 1111011 - "-0.156250" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_125000;           /* 1111100 - "-0.125000" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_093750;           /* 1111101 - "-0.093750" */
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_062500;           /* 1111110 - "-0.062500" */
            /// <summary>
            /// Id 127, binary 1111111, is the last entry: (127 - 128) / 32 = -1/32 = -0.03125.
            /// Negative values rise as the id grows and end one step below zero. The table holds
            /// 128 real entries, one for each seven-bit pattern.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_6_0 Minus0_031250;           /* 1111111 - "-0.031250" */
            /// <summary>
            /// Lookup table over every instance of this class. The static constructor assigns it
            /// once, after all the instances it holds exist. The two explicit conversion operators
            /// read it without a null check of their own.
            /// </summary>
            public static readonly Steps<DirectionalMicStaticDirectivityAParameterStep_6_0> Steps;
            /// <summary>
            /// The constructor is private, so the static constructor is the only place instances
            /// come from. No outside caller can make a step with an id or name that is not in the
            /// table, and each listed id has exactly one object. The id and name go unchanged to
            /// the Step base constructor.
            /// </summary>
            private DirectionalMicStaticDirectivityAParameterStep_6_0(int id, string name) : base(id, name) {}
            /// <summary>
            /// Converts a raw id into its step by asking Steps.GetStepByID; for example,
            /// (DirectionalMicStaticDirectivityAParameterStep_6_0)64 yields the step named
            /// "-2.000000". Because the cast is explicit, an int never becomes a step silently. Ids
            /// outside 0 to 127 are not listed, and Steps decides what comes back for them.
            /// </summary>
            public static explicit operator DirectionalMicStaticDirectivityAParameterStep_6_0(int id)
            {
                // Reading Steps here makes the runtime run the static constructor first, so the
                // table is complete before the first lookup.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts a name string into its step through Steps.GetStepByName. The names
            /// registered here use six decimal places and a leading minus for negatives, for
            /// example "-0.500000" for id 112; a shorter spelling such as "-0.5" is not one of
            /// those strings. How Steps compares names, and what it returns on a miss, is decided
            /// there.
            /// </summary>
            public static explicit operator DirectionalMicStaticDirectivityAParameterStep_6_0(string name)
            {
                // As in the id conversion, reading Steps here runs the static constructor before
                // the table is used.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Builds every step of this class and the table in one expression. The assignments
            /// inside the argument list run before the Steps constructor is called, so every public
            /// static field already refers to its instance by the time Steps exists. No other code
            /// writes these readonly fields.
            /// </summary>
            static DirectionalMicStaticDirectivityAParameterStep_6_0()
            {
                // The placeholder is the first argument, and the array holds the 128 real steps in
                // ascending id order from 0 to 127. To add or change a value, edit both the field
                // declaration and the matching constructor call here; a field that is declared but
                // not assigned here stays null.
                Steps = new Steps<DirectionalMicStaticDirectivityAParameterStep_6_0>(
                    UnknownStepValue = new DirectionalMicStaticDirectivityAParameterStep_6_0(
                        -1 , "UnknownStepValue - MicMode 6.0 - DirectionalMicStaticDirectivityAParameter"), new[] {
                        _0_000000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(0, "0.000000"),
                        _0_031250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(1, "0.031250"),
                        _0_062500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(2, "0.062500"),
                        _0_093750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(3, "0.093750"),
                        _0_125000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(4, "0.125000"),
                        _0_156250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(5, "0.156250"),
                        _0_187500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(6, "0.187500"),
                        _0_218750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(7, "0.218750"),
                        _0_250000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(8, "0.250000"),
                        _0_281250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(9, "0.281250"),
                        _0_312500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(10, "0.312500"),
                        _0_343750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(11, "0.343750"),
                        _0_375000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(12, "0.375000"),
                        _0_406250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(13, "0.406250"),
                        _0_437500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(14, "0.437500"),
                        _0_468750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(15, "0.468750"),
                        _0_500000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(16, "0.500000"),
                        _0_531250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(17, "0.531250"),
                        _0_562500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(18, "0.562500"),
                        _0_593750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(19, "0.593750"),
                        _0_625000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(20, "0.625000"),
                        _0_656250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(21, "0.656250"),
                        _0_687500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(22, "0.687500"),
                        _0_718750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(23, "0.718750"),
                        _0_750000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(24, "0.750000"),
                        _0_781250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(25, "0.781250"),
                        _0_812500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(26, "0.812500"),
                        _0_843750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(27, "0.843750"),
                        _0_875000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(28, "0.875000"),
                        _0_906250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(29, "0.906250"),
                        _0_937500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(30, "0.937500"),
                        _0_968750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(31, "0.968750"),
                        _1_000000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(32, "1.000000"),
                        _1_031250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(33, "1.031250"),
                        _1_062500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(34, "1.062500"),
                        _1_093750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(35, "1.093750"),
                        _1_125000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(36, "1.125000"),
                        _1_156250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(37, "1.156250"),
                        _1_187500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(38, "1.187500"),
                        _1_218750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(39, "1.218750"),
                        _1_250000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(40, "1.250000"),
                        _1_281250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(41, "1.281250"),
                        _1_312500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(42, "1.312500"),
                        _1_343750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(43, "1.343750"),
                        _1_375000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(44, "1.375000"),
                        _1_406250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(45, "1.406250"),
                        _1_437500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(46, "1.437500"),
                        _1_468750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(47, "1.468750"),
                        _1_500000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(48, "1.500000"),
                        _1_531250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(49, "1.531250"),
                        _1_562500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(50, "1.562500"),
                        _1_593750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(51, "1.593750"),
                        _1_625000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(52, "1.625000"),
                        _1_656250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(53, "1.656250"),
                        _1_687500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(54, "1.687500"),
                        _1_718750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(55, "1.718750"),
                        _1_750000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(56, "1.750000"),
                        _1_781250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(57, "1.781250"),
                        _1_812500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(58, "1.812500"),
                        _1_843750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(59, "1.843750"),
                        _1_875000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(60, "1.875000"),
                        _1_906250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(61, "1.906250"),
                        _1_937500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(62, "1.937500"),
                        _1_968750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(63, "1.968750"),
                        Minus2_000000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(64, "-2.000000"),
                        Minus1_968750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(65, "-1.968750"),
                        Minus1_937500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(66, "-1.937500"),
                        Minus1_906250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(67, "-1.906250"),
                        Minus1_875000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(68, "-1.875000"),
                        Minus1_843750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(69, "-1.843750"),
                        Minus1_812500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(70, "-1.812500"),
                        Minus1_781250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(71, "-1.781250"),
                        Minus1_750000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(72, "-1.750000"),
                        Minus1_718750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(73, "-1.718750"),
                        Minus1_687500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(74, "-1.687500"),
                        Minus1_656250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(75, "-1.656250"),
                        Minus1_625000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(76, "-1.625000"),
                        Minus1_593750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(77, "-1.593750"),
                        Minus1_562500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(78, "-1.562500"),
                        Minus1_531250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(79, "-1.531250"),
                        Minus1_500000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(80, "-1.500000"),
                        Minus1_468750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(81, "-1.468750"),
                        Minus1_437500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(82, "-1.437500"),
                        Minus1_406250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(83, "-1.406250"),
                        Minus1_375000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(84, "-1.375000"),
                        Minus1_343750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(85, "-1.343750"),
                        Minus1_312500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(86, "-1.312500"),
                        Minus1_281250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(87, "-1.281250"),
                        Minus1_250000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(88, "-1.250000"),
                        Minus1_218750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(89, "-1.218750"),
                        Minus1_187500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(90, "-1.187500"),
                        Minus1_156250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(91, "-1.156250"),
                        Minus1_125000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(92, "-1.125000"),
                        Minus1_093750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(93, "-1.093750"),
                        Minus1_062500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(94, "-1.062500"),
                        Minus1_031250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(95, "-1.031250"),
                        Minus1_000000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(96, "-1.000000"),
                        Minus0_968750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(97, "-0.968750"),
                        Minus0_937500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(98, "-0.937500"),
                        Minus0_906250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(99, "-0.906250"),
                        Minus0_875000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(100, "-0.875000"),
                        Minus0_843750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(101, "-0.843750"),
                        Minus0_812500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(102, "-0.812500"),
                        Minus0_781250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(103, "-0.781250"),
                        Minus0_750000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(104, "-0.750000"),
                        Minus0_718750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(105, "-0.718750"),
                        Minus0_687500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(106, "-0.687500"),
                        Minus0_656250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(107, "-0.656250"),
                        Minus0_625000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(108, "-0.625000"),
                        Minus0_593750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(109, "-0.593750"),
                        Minus0_562500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(110, "-0.562500"),
                        Minus0_531250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(111, "-0.531250"),
                        Minus0_500000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(112, "-0.500000"),
                        Minus0_468750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(113, "-0.468750"),
                        Minus0_437500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(114, "-0.437500"),
                        Minus0_406250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(115, "-0.406250"),
                        Minus0_375000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(116, "-0.375000"),
                        Minus0_343750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(117, "-0.343750"),
                        Minus0_312500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(118, "-0.312500"),
                        Minus0_281250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(119, "-0.281250"),
                        Minus0_250000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(120, "-0.250000"),
                        Minus0_218750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(121, "-0.218750"),
                        Minus0_187500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(122, "-0.187500"),
                        Minus0_156250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(123, "-0.156250"),
                        Minus0_125000 = new DirectionalMicStaticDirectivityAParameterStep_6_0(124, "-0.125000"),
                        Minus0_093750 = new DirectionalMicStaticDirectivityAParameterStep_6_0(125, "-0.093750"),
                        Minus0_062500 = new DirectionalMicStaticDirectivityAParameterStep_6_0(126, "-0.062500"),
                        Minus0_031250 = new DirectionalMicStaticDirectivityAParameterStep_6_0(127, "-0.031250"),
                });
            }
        }
        // Feedback Path Mic Mode
        public sealed class FeedbackPathMicModeStep_6_0 : Step
        {
            /// <summary>
            /// Plays the same placeholder role as in the type above: id -1, with a name string for
            /// this parameter, kept outside the array of real steps.
            /// </summary>
            public static readonly FeedbackPathMicModeStep_6_0 UnknownStepValue;
            /// <summary>
            /// Id 0, binary 00. The field name starts with an underscore because a C# identifier
            /// cannot begin with a digit, but the registered name stays "1MicOmni". A name lookup
            /// therefore needs the string with the leading digit, not the field name.
            /// </summary>
            public static readonly FeedbackPathMicModeStep_6_0 _1MicOmni;                                     /* 00 - "1MicOmni" */
            /// <summary>
            /// Id 1, binary 01; for this entry the field name and the registered name are the same
            /// text.
            /// </summary>
            public static readonly FeedbackPathMicModeStep_6_0 DirMic;                                        /* 01 - "DirMic" */
            /// <summary>
            /// Id 2, binary 10, is the highest id listed. The trailing patterns are two bits wide,
            /// but id 3 (binary 11) has no entry, so converting 3 gives whatever Steps returns for
            /// an unlisted id.
            /// </summary>
            public static readonly FeedbackPathMicModeStep_6_0 DirMicStatic;                                  /* 10 - "DirMicStatic" */
            /// <summary>
            /// Table holding the three real steps plus the placeholder. The static constructor
            /// below fills it once, and both explicit conversions read it.
            /// </summary>
            public static readonly Steps<FeedbackPathMicModeStep_6_0> Steps;
            /// <summary>
            /// Private for the same reason as in the type above: only the static constructor
            /// creates steps, so these three and the placeholder are the only instances.
            /// </summary>
            private FeedbackPathMicModeStep_6_0(int id, string name) : base(id, name) {}
            /// <summary>
            /// Maps a raw id to its mode through Steps.GetStepByID; for example,
            /// (FeedbackPathMicModeStep_6_0)1 yields DirMic and 0 yields _1MicOmni.
            /// </summary>
            public static explicit operator FeedbackPathMicModeStep_6_0(int id)
            {
                // Reading Steps here runs the static constructor first, so all three modes are
                // registered before this lookup.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Maps a name to its mode through Steps.GetStepByName; for example,
            /// (FeedbackPathMicModeStep_6_0)"DirMicStatic" yields the step with id 2. Field names
            /// and registered names agree except for the underscore in _1MicOmni.
            /// </summary>
            public static explicit operator FeedbackPathMicModeStep_6_0(string name)
            {
                // As with the id cast, the table read here is already complete, because the static
                // constructor ran first.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Creates the placeholder and the three modes inside the Steps constructor call, so
            /// all four static fields are set before Steps is assigned.
            /// </summary>
            static FeedbackPathMicModeStep_6_0()
            {
                // The placeholder is the first argument, and the array lists ids 0, 1 and 2 in
                // ascending order. A new mode needs both a field declaration above and a
                // constructor call in this array.
                Steps = new Steps<FeedbackPathMicModeStep_6_0>(
                    UnknownStepValue = new FeedbackPathMicModeStep_6_0(
                        -1 , "UnknownStepValue - MicMode 6.0 - FeedbackPathMicMode"), new[] {
                        _1MicOmni = new FeedbackPathMicModeStep_6_0(0, "1MicOmni"),
                        DirMic = new FeedbackPathMicModeStep_6_0(1, "DirMic"),
                        DirMicStatic = new FeedbackPathMicModeStep_6_0(2, "DirMicStatic"),
                });
            }
        }
    }
}
