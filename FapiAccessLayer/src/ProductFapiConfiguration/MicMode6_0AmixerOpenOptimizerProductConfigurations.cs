/*
 * Defines a closed set of named values for a MicMode 6.0 AmixerOpenOptimizer setting, one shared
 * instance per allowed value, plus one instance for an unknown value. The static constructor
 * creates every instance, stores each one in its public field, and registers them all in the
 * shared Steps collection. The two explicit conversions then turn an integer id or a name string
 * back into one of those registered instances by delegating to Steps. The ids run from 0 to 127
 * and their names cover -2.0 up to 1.96875 in steps of 1/32. Ids 0 to 63 are the non-negative
 * values and ids 64 to 127 are the negative ones.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        /// <summary>
        /// The private constructor means no other code can create instances, so the instances held
        /// in the static fields are the only values of this type. For ids 0 to 63 the name is id /
        /// 32, so id 40 gives 40 / 32 = 1.25, named "1.250000". For ids 64 to 127 the name is (id -
        /// 128) / 32, so id 96 gives -32 / 32 = -1.0, named "-1.000000". This is how a 7-bit
        /// two's-complement field with five fractional bits reads.
        /// </summary>
        public sealed class AmixerOpenOptimizerStep_6_0 : Step
        {
            /// <summary>
            /// Id -1 is outside the 0 to 127 range used by every real step. It is handed to Steps
            /// as its own argument rather than placed in the array of real steps, so it stays apart
            /// from the ordinary values.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 UnknownStepValue;
            /// <summary>
            /// None of these fields has an initializer. Each one is assigned inside the static
            /// constructor's array expression, so each field and its array slot refer to the same
            /// instance.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 _0_000000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_031250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_062500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_093750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_125000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_156250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_187500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_218750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_250000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_281250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_312500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_343750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_375000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_406250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_437500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_468750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_500000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_531250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_562500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_593750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_625000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_656250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_687500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_718750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_750000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_781250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_812500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_843750;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_875000;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_906250;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_937500;
            public static readonly AmixerOpenOptimizerStep_6_0 _0_968750;
            /// <summary>
            /// Id 32 is the midpoint of the non-negative half: 32 / 32 = 1.0.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 _1_000000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_031250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_062500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_093750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_125000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_156250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_187500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_218750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_250000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_281250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_312500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_343750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_375000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_406250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_437500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_468750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_500000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_531250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_562500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_593750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_625000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_656250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_687500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_718750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_750000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_781250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_812500;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_843750;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_875000;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_906250;
            public static readonly AmixerOpenOptimizerStep_6_0 _1_937500;
            /// <summary>
            /// Id 63 is the largest positive value: 63 / 32 = 1.96875. The next id wraps to the
            /// most negative value.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 _1_968750;
            /// <summary>
            /// Id 64 is where the values turn negative: (64 - 128) / 32 = -2.0. This is the lowest
            /// value in the set, even though its id sits in the middle of the id range.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 Minus2_000000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_968750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_937500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_906250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_875000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_843750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_812500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_781250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_750000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_718750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_687500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_656250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_625000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_593750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_562500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_531250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_500000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_468750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_437500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_406250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_375000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_343750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_312500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_281250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_250000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_218750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_187500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_156250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_125000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_093750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_062500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_031250;
            /// <summary>
            /// Id 96 maps to (96 - 128) / 32 = -1.0, matching the name "-1.000000".
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 Minus1_000000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_968750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_937500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_906250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_875000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_843750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_812500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_781250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_750000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_718750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_687500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_656250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_625000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_593750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_562500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_531250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_500000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_468750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_437500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_406250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_375000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_343750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_312500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_281250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_250000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_218750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_187500;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_156250;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_125000;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_093750;
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_062500;
            /// <summary>
            /// Id 127 is the last and largest id, yet it maps to (127 - 128) / 32 = -0.03125, the
            /// negative value closest to zero.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_6_0 Minus0_031250;
            /// <summary>
            /// This shared collection holds the unknown value and the 128 real steps. The two
            /// conversion operators read from it, so it must be filled before either of them is
            /// used. The static constructor guarantees this, because C# runs it before the first
            /// access to any static member.
            /// </summary>
            public static readonly Steps<AmixerOpenOptimizerStep_6_0> Steps;

            /// <summary>
            /// This converts a raw id into its shared instance by delegating to Steps.GetStepByID.
            /// For example, 32 should give _1_000000. Whatever Steps returns for an id outside the
            /// registered set is decided by Steps, not by this class.
            /// </summary>
            public static explicit operator AmixerOpenOptimizerStep_6_0(int id)
            {
                // The lookup goes through Steps rather than an array index, so it works the same
                // for the id -1 of UnknownStepValue and for the ids 0 to 127.
                return Steps.GetStepByID (id);
            }

            /// <summary>
            /// This converts a name into its shared instance by delegating to Steps.GetStepByName.
            /// The text must match a registered name as written in the static constructor, such as
            /// "1.250000" with six decimal places, or "-0.500000" with a leading hyphen.
            /// </summary>
            public static explicit operator AmixerOpenOptimizerStep_6_0(string name)
            {
                // The name strings are the only link between text and instances, so changing a
                // name in the static constructor changes which strings this conversion accepts.
                return Steps.GetStepByName (name);
            }

            /// <summary>
            /// Each field assignment is used as an expression, so the same new instance is both
            /// stored in its field and placed in the argument list for Steps. UnknownStepValue goes
            /// in first as its own argument, followed by the array of real steps. The array is in
            /// ascending id order from 0 to 127, which puts all the positive values before the
            /// negative ones. This is not the numeric order of the values.
            /// </summary>
            static AmixerOpenOptimizerStep_6_0()
            {
                // The fields are written with fully qualified global:: names, which tie this
                // assignment to this exact nested type. Every entry below keeps the rule that an
                // id and its name agree: name = id / 32 below 64, and (id - 128) / 32 from 64 on.
                // Changing one without the other would break that agreement for lookups by id or
                // by name.
                Steps = new Steps<AmixerOpenOptimizerStep_6_0>(
                    global::FapiAccessLayer.ProductFapiConfiguration.MicMode.AmixerOpenOptimizerStep_6_0.UnknownStepValue = new AmixerOpenOptimizerStep_6_0 (-1, "UnknownStepValue - MicMode 6.0 - AmixerOpenOptimizer"),
                    new global::FapiAccessLayer.ProductFapiConfiguration.MicMode.AmixerOpenOptimizerStep_6_0[]
                    {
                        _0_000000 = new AmixerOpenOptimizerStep_6_0(0, "0.000000"),
                        _0_031250 = new AmixerOpenOptimizerStep_6_0(1, "0.031250"),
                        _0_062500 = new AmixerOpenOptimizerStep_6_0(2, "0.062500"),
                        _0_093750 = new AmixerOpenOptimizerStep_6_0(3, "0.093750"),
                        _0_125000 = new AmixerOpenOptimizerStep_6_0(4, "0.125000"),
                        _0_156250 = new AmixerOpenOptimizerStep_6_0(5, "0.156250"),
                        _0_187500 = new AmixerOpenOptimizerStep_6_0(6, "0.187500"),
                        _0_218750 = new AmixerOpenOptimizerStep_6_0(7, "0.218750"),
                        _0_250000 = new AmixerOpenOptimizerStep_6_0(8, "0.250000"),
                        _0_281250 = new AmixerOpenOptimizerStep_6_0(9, "0.281250"),
                        _0_312500 = new AmixerOpenOptimizerStep_6_0(10, "0.312500"),
                        _0_343750 = new AmixerOpenOptimizerStep_6_0(11, "0.343750"),
                        _0_375000 = new AmixerOpenOptimizerStep_6_0(12, "0.375000"),
                        _0_406250 = new AmixerOpenOptimizerStep_6_0(13, "0.406250"),
                        _0_437500 = new AmixerOpenOptimizerStep_6_0(14, "0.437500"),
                        _0_468750 = new AmixerOpenOptimizerStep_6_0(15, "0.468750"),
                        _0_500000 = new AmixerOpenOptimizerStep_6_0(16, "0.500000"),
                        _0_531250 = new AmixerOpenOptimizerStep_6_0(17, "0.531250"),
                        _0_562500 = new AmixerOpenOptimizerStep_6_0(18, "0.562500"),
                        _0_593750 = new AmixerOpenOptimizerStep_6_0(19, "0.593750"),
                        _0_625000 = new AmixerOpenOptimizerStep_6_0(20, "0.625000"),
                        _0_656250 = new AmixerOpenOptimizerStep_6_0(21, "0.656250"),
                        _0_687500 = new AmixerOpenOptimizerStep_6_0(22, "0.687500"),
                        _0_718750 = new AmixerOpenOptimizerStep_6_0(23, "0.718750"),
                        _0_750000 = new AmixerOpenOptimizerStep_6_0(24, "0.750000"),
                        _0_781250 = new AmixerOpenOptimizerStep_6_0(25, "0.781250"),
                        _0_812500 = new AmixerOpenOptimizerStep_6_0(26, "0.812500"),
                        _0_843750 = new AmixerOpenOptimizerStep_6_0(27, "0.843750"),
                        _0_875000 = new AmixerOpenOptimizerStep_6_0(28, "0.875000"),
                        _0_906250 = new AmixerOpenOptimizerStep_6_0(29, "0.906250"),
                        _0_937500 = new AmixerOpenOptimizerStep_6_0(30, "0.937500"),
                        _0_968750 = new AmixerOpenOptimizerStep_6_0(31, "0.968750"),
                        _1_000000 = new AmixerOpenOptimizerStep_6_0(32, "1.000000"),
                        _1_031250 = new AmixerOpenOptimizerStep_6_0(33, "1.031250"),
                        _1_062500 = new AmixerOpenOptimizerStep_6_0(34, "1.062500"),
                        _1_093750 = new AmixerOpenOptimizerStep_6_0(35, "1.093750"),
                        _1_125000 = new AmixerOpenOptimizerStep_6_0(36, "1.125000"),
                        _1_156250 = new AmixerOpenOptimizerStep_6_0(37, "1.156250"),
                        _1_187500 = new AmixerOpenOptimizerStep_6_0(38, "1.187500"),
                        _1_218750 = new AmixerOpenOptimizerStep_6_0(39, "1.218750"),
                        _1_250000 = new AmixerOpenOptimizerStep_6_0(40, "1.250000"),
                        _1_281250 = new AmixerOpenOptimizerStep_6_0(41, "1.281250"),
                        _1_312500 = new AmixerOpenOptimizerStep_6_0(42, "1.312500"),
                        _1_343750 = new AmixerOpenOptimizerStep_6_0(43, "1.343750"),
                        _1_375000 = new AmixerOpenOptimizerStep_6_0(44, "1.375000"),
                        _1_406250 = new AmixerOpenOptimizerStep_6_0(45, "1.406250"),
                        _1_437500 = new AmixerOpenOptimizerStep_6_0(46, "1.437500"),
                        _1_468750 = new AmixerOpenOptimizerStep_6_0(47, "1.468750"),
                        _1_500000 = new AmixerOpenOptimizerStep_6_0(48, "1.500000"),
                        _1_531250 = new AmixerOpenOptimizerStep_6_0(49, "1.531250"),
                        _1_562500 = new AmixerOpenOptimizerStep_6_0(50, "1.562500"),
                        _1_593750 = new AmixerOpenOptimizerStep_6_0(51, "1.593750"),
                        _1_625000 = new AmixerOpenOptimizerStep_6_0(52, "1.625000"),
                        _1_656250 = new AmixerOpenOptimizerStep_6_0(53, "1.656250"),
                        _1_687500 = new AmixerOpenOptimizerStep_6_0(54, "1.687500"),
                        _1_718750 = new AmixerOpenOptimizerStep_6_0(55, "1.718750"),
                        _1_750000 = new AmixerOpenOptimizerStep_6_0(56, "1.750000"),
                        _1_781250 = new AmixerOpenOptimizerStep_6_0(57, "1.781250"),
                        _1_812500 = new AmixerOpenOptimizerStep_6_0(58, "1.812500"),
                        _1_843750 = new AmixerOpenOptimizerStep_6_0(59, "1.843750"),
                        _1_875000 = new AmixerOpenOptimizerStep_6_0(60, "1.875000"),
                        _1_906250 = new AmixerOpenOptimizerStep_6_0(61, "1.906250"),
                        _1_937500 = new AmixerOpenOptimizerStep_6_0(62, "1.937500"),
                        _1_968750 = new AmixerOpenOptimizerStep_6_0(63, "1.968750"),
                        Minus2_000000 = new AmixerOpenOptimizerStep_6_0(64, "-2.000000"),
                        Minus1_968750 = new AmixerOpenOptimizerStep_6_0(65, "-1.968750"),
                        Minus1_937500 = new AmixerOpenOptimizerStep_6_0(66, "-1.937500"),
                        Minus1_906250 = new AmixerOpenOptimizerStep_6_0(67, "-1.906250"),
                        Minus1_875000 = new AmixerOpenOptimizerStep_6_0(68, "-1.875000"),
                        Minus1_843750 = new AmixerOpenOptimizerStep_6_0(69, "-1.843750"),
                        Minus1_812500 = new AmixerOpenOptimizerStep_6_0(70, "-1.812500"),
                        Minus1_781250 = new AmixerOpenOptimizerStep_6_0(71, "-1.781250"),
                        Minus1_750000 = new AmixerOpenOptimizerStep_6_0(72, "-1.750000"),
                        Minus1_718750 = new AmixerOpenOptimizerStep_6_0(73, "-1.718750"),
                        Minus1_687500 = new AmixerOpenOptimizerStep_6_0(74, "-1.687500"),
                        Minus1_656250 = new AmixerOpenOptimizerStep_6_0(75, "-1.656250"),
                        Minus1_625000 = new AmixerOpenOptimizerStep_6_0(76, "-1.625000"),
                        Minus1_593750 = new AmixerOpenOptimizerStep_6_0(77, "-1.593750"),
                        Minus1_562500 = new AmixerOpenOptimizerStep_6_0(78, "-1.562500"),
                        Minus1_531250 = new AmixerOpenOptimizerStep_6_0(79, "-1.531250"),
                        Minus1_500000 = new AmixerOpenOptimizerStep_6_0(80, "-1.500000"),
                        Minus1_468750 = new AmixerOpenOptimizerStep_6_0(81, "-1.468750"),
                        Minus1_437500 = new AmixerOpenOptimizerStep_6_0(82, "-1.437500"),
                        Minus1_406250 = new AmixerOpenOptimizerStep_6_0(83, "-1.406250"),
                        Minus1_375000 = new AmixerOpenOptimizerStep_6_0(84, "-1.375000"),
                        Minus1_343750 = new AmixerOpenOptimizerStep_6_0(85, "-1.343750"),
                        Minus1_312500 = new AmixerOpenOptimizerStep_6_0(86, "-1.312500"),
                        Minus1_281250 = new AmixerOpenOptimizerStep_6_0(87, "-1.281250"),
                        Minus1_250000 = new AmixerOpenOptimizerStep_6_0(88, "-1.250000"),
                        Minus1_218750 = new AmixerOpenOptimizerStep_6_0(89, "-1.218750"),
                        Minus1_187500 = new AmixerOpenOptimizerStep_6_0(90, "-1.187500"),
                        Minus1_156250 = new AmixerOpenOptimizerStep_6_0(91, "-1.156250"),
                        Minus1_125000 = new AmixerOpenOptimizerStep_6_0(92, "-1.125000"),
                        Minus1_093750 = new AmixerOpenOptimizerStep_6_0(93, "-1.093750"),
                        Minus1_062500 = new AmixerOpenOptimizerStep_6_0(94, "-1.062500"),
                        Minus1_031250 = new AmixerOpenOptimizerStep_6_0(95, "-1.031250"),
                        Minus1_000000 = new AmixerOpenOptimizerStep_6_0(96, "-1.000000"),
                        Minus0_968750 = new AmixerOpenOptimizerStep_6_0(97, "-0.968750"),
                        Minus0_937500 = new AmixerOpenOptimizerStep_6_0(98, "-0.937500"),
                        Minus0_906250 = new AmixerOpenOptimizerStep_6_0(99, "-0.906250"),
                        Minus0_875000 = new AmixerOpenOptimizerStep_6_0(100, "-0.875000"),
                        Minus0_843750 = new AmixerOpenOptimizerStep_6_0(101, "-0.843750"),
                        Minus0_812500 = new AmixerOpenOptimizerStep_6_0(102, "-0.812500"),
                        Minus0_781250 = new AmixerOpenOptimizerStep_6_0(103, "-0.781250"),
                        Minus0_750000 = new AmixerOpenOptimizerStep_6_0(104, "-0.750000"),
                        Minus0_718750 = new AmixerOpenOptimizerStep_6_0(105, "-0.718750"),
                        Minus0_687500 = new AmixerOpenOptimizerStep_6_0(106, "-0.687500"),
                        Minus0_656250 = new AmixerOpenOptimizerStep_6_0(107, "-0.656250"),
                        Minus0_625000 = new AmixerOpenOptimizerStep_6_0(108, "-0.625000"),
                        Minus0_593750 = new AmixerOpenOptimizerStep_6_0(109, "-0.593750"),
                        Minus0_562500 = new AmixerOpenOptimizerStep_6_0(110, "-0.562500"),
                        Minus0_531250 = new AmixerOpenOptimizerStep_6_0(111, "-0.531250"),
                        Minus0_500000 = new AmixerOpenOptimizerStep_6_0(112, "-0.500000"),
                        Minus0_468750 = new AmixerOpenOptimizerStep_6_0(113, "-0.468750"),
                        Minus0_437500 = new AmixerOpenOptimizerStep_6_0(114, "-0.437500"),
                        Minus0_406250 = new AmixerOpenOptimizerStep_6_0(115, "-0.406250"),
                        Minus0_375000 = new AmixerOpenOptimizerStep_6_0(116, "-0.375000"),
                        Minus0_343750 = new AmixerOpenOptimizerStep_6_0(117, "-0.343750"),
                        Minus0_312500 = new AmixerOpenOptimizerStep_6_0(118, "-0.312500"),
                        Minus0_281250 = new AmixerOpenOptimizerStep_6_0(119, "-0.281250"),
                        Minus0_250000 = new AmixerOpenOptimizerStep_6_0(120, "-0.250000"),
                        Minus0_218750 = new AmixerOpenOptimizerStep_6_0(121, "-0.218750"),
                        Minus0_187500 = new AmixerOpenOptimizerStep_6_0(122, "-0.187500"),
                        Minus0_156250 = new AmixerOpenOptimizerStep_6_0(123, "-0.156250"),
                        Minus0_125000 = new AmixerOpenOptimizerStep_6_0(124, "-0.125000"),
                        Minus0_093750 = new AmixerOpenOptimizerStep_6_0(125, "-0.093750"),
                        Minus0_062500 = new AmixerOpenOptimizerStep_6_0(126, "-0.062500"),
                        Minus0_031250 = new AmixerOpenOptimizerStep_6_0(127, "-0.031250"),
                    });
            }

            /// <summary>
            /// Because this constructor is private, only the static constructor above creates
            /// instances. It passes the id and name to the Step base class, which stores them. The
            /// base class is where Steps finds the values it uses for its lookups.
            /// </summary>
            private AmixerOpenOptimizerStep_6_0(int id, string name) : base(id, name)
            {}
        }
    }
}
