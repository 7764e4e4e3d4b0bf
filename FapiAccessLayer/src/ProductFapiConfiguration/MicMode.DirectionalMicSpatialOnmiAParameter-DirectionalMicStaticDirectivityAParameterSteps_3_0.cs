/*
 * Defines two enumeration-like sets of named Step values nested in MicMode, where each value pairs
 * an integer id with a decimal name string. In the first type, the private constructor limits
 * instances to the ones its static constructor creates. That constructor builds every value once,
 * stores each in a static field, and registers them with a Steps collection, together with a
 * sentinel for unknown values. The second type exposes the same kind of static fields plus a
 * static Steps collection. It converts an int id or a name string into a step by delegating to
 * Steps.GetStepByID or Steps.GetStepByName, so those conversions work only once Steps has been
 * assigned during static initialization.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed partial class DirectionalMicSpatialOnmiAParameterStep_3_0 : Step
        {
            /// <summary>
            /// Builds every instance of this type exactly once. The runtime runs an explicit static
            /// constructor before the first instance is created or any static member is used, so
            /// code reading the static fields or Steps sees the finished set. Arguments are
            /// evaluated left to right, so UnknownStepValue is assigned before any array entry is
            /// built. Each assignment expression both stores the new object in its static field and
            /// yields that same object, so a field and the matching entry held by Steps are one
            /// instance, and reference equality between them holds.
            /// </summary>
            static DirectionalMicSpatialOnmiAParameterStep_3_0()
            {
                // The sentinel gets id -1, outside the 0 to 127 used by the real entries, so it
                // shares no id with them. The array holds 128 entries whose ids run 0 to 127
                // without gaps, in array order. Names follow id/32 for ids 0 to 63 and (id -
                // 128)/32 for ids 64 to 127: id 16 gives 0.500000, id 63 gives 1.968750, id 64
                // gives -2.000000, id 96 gives -1.000000, id 127 gives -0.031250. That is the id
                // read as a signed 7-bit two's-complement count of 1/32 steps, so names climb,
                // wrap to -2 and climb back toward zero.
                Steps = new Steps<DirectionalMicSpatialOnmiAParameterStep_3_0>(
                    UnknownStepValue = new DirectionalMicSpatialOnmiAParameterStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicSpatialOnmiAParameter"),
                    new DirectionalMicSpatialOnmiAParameterStep_3_0[]
                    {
                        _0_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(0, "0.000000"),
                        _0_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(1, "0.031250"),
                        _0_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(2, "0.062500"),
                        _0_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(3, "0.093750"),
                        _0_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(4, "0.125000"),
                        _0_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(5, "0.156250"),
                        _0_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(6, "0.187500"),
                        _0_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(7, "0.218750"),
                        _0_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(8, "0.250000"),
                        _0_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(9, "0.281250"),
                        _0_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(10, "0.312500"),
                        _0_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(11, "0.343750"),
                        _0_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(12, "0.375000"),
                        _0_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(13, "0.406250"),
                        _0_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(14, "0.437500"),
                        _0_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(15, "0.468750"),
                        _0_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(16, "0.500000"),
                        _0_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(17, "0.531250"),
                        _0_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(18, "0.562500"),
                        _0_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(19, "0.593750"),
                        _0_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(20, "0.625000"),
                        _0_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(21, "0.656250"),
                        _0_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(22, "0.687500"),
                        _0_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(23, "0.718750"),
                        _0_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(24, "0.750000"),
                        _0_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(25, "0.781250"),
                        _0_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(26, "0.812500"),
                        _0_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(27, "0.843750"),
                        _0_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(28, "0.875000"),
                        _0_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(29, "0.906250"),
                        _0_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(30, "0.937500"),
                        _0_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(31, "0.968750"),
                        _1_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(32, "1.000000"),
                        _1_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(33, "1.031250"),
                        _1_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(34, "1.062500"),
                        _1_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(35, "1.093750"),
                        _1_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(36, "1.125000"),
                        _1_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(37, "1.156250"),
                        _1_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(38, "1.187500"),
                        _1_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(39, "1.218750"),
                        _1_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(40, "1.250000"),
                        _1_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(41, "1.281250"),
                        _1_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(42, "1.312500"),
                        _1_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(43, "1.343750"),
                        _1_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(44, "1.375000"),
                        _1_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(45, "1.406250"),
                        _1_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(46, "1.437500"),
                        _1_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(47, "1.468750"),
                        _1_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(48, "1.500000"),
                        _1_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(49, "1.531250"),
                        _1_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(50, "1.562500"),
                        _1_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(51, "1.593750"),
                        _1_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(52, "1.625000"),
                        _1_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(53, "1.656250"),
                        _1_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(54, "1.687500"),
                        _1_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(55, "1.718750"),
                        _1_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(56, "1.750000"),
                        _1_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(57, "1.781250"),
                        _1_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(58, "1.812500"),
                        _1_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(59, "1.843750"),
                        _1_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(60, "1.875000"),
                        _1_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(61, "1.906250"),
                        _1_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(62, "1.937500"),
                        _1_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(63, "1.968750"),
                        Minus2_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(64, "-2.000000"),
                        Minus1_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(65, "-1.968750"),
                        Minus1_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(66, "-1.937500"),
                        Minus1_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(67, "-1.906250"),
                        Minus1_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(68, "-1.875000"),
                        Minus1_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(69, "-1.843750"),
                        Minus1_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(70, "-1.812500"),
                        Minus1_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(71, "-1.781250"),
                        Minus1_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(72, "-1.750000"),
                        Minus1_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(73, "-1.718750"),
                        Minus1_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(74, "-1.687500"),
                        Minus1_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(75, "-1.656250"),
                        Minus1_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(76, "-1.625000"),
                        Minus1_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(77, "-1.593750"),
                        Minus1_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(78, "-1.562500"),
                        Minus1_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(79, "-1.531250"),
                        Minus1_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(80, "-1.500000"),
                        Minus1_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(81, "-1.468750"),
                        Minus1_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(82, "-1.437500"),
                        Minus1_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(83, "-1.406250"),
                        Minus1_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(84, "-1.375000"),
                        Minus1_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(85, "-1.343750"),
                        Minus1_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(86, "-1.312500"),
                        Minus1_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(87, "-1.281250"),
                        Minus1_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(88, "-1.250000"),
                        Minus1_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(89, "-1.218750"),
                        Minus1_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(90, "-1.187500"),
                        Minus1_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(91, "-1.156250"),
                        Minus1_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(92, "-1.125000"),
                        Minus1_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(93, "-1.093750"),
                        Minus1_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(94, "-1.062500"),
                        Minus1_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(95, "-1.031250"),
                        Minus1_000000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(96, "-1.000000"),
                        Minus0_968750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(97, "-0.968750"),
                        Minus0_937500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(98, "-0.937500"),
                        Minus0_906250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(99, "-0.906250"),
                        Minus0_875000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(100, "-0.875000"),
                        Minus0_843750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(101, "-0.843750"),
                        Minus0_812500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(102, "-0.812500"),
                        Minus0_781250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(103, "-0.781250"),
                        Minus0_750000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(104, "-0.750000"),
                        Minus0_718750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(105, "-0.718750"),
                        Minus0_687500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(106, "-0.687500"),
                        Minus0_656250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(107, "-0.656250"),
                        Minus0_625000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(108, "-0.625000"),
                        Minus0_593750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(109, "-0.593750"),
                        Minus0_562500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(110, "-0.562500"),
                        Minus0_531250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(111, "-0.531250"),
                        Minus0_500000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(112, "-0.500000"),
                        Minus0_468750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(113, "-0.468750"),
                        Minus0_437500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(114, "-0.437500"),
                        Minus0_406250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(115, "-0.406250"),
                        Minus0_375000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(116, "-0.375000"),
                        Minus0_343750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(117, "-0.343750"),
                        Minus0_312500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(118, "-0.312500"),
                        Minus0_281250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(119, "-0.281250"),
                        Minus0_250000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(120, "-0.250000"),
                        Minus0_218750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(121, "-0.218750"),
                        Minus0_187500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(122, "-0.187500"),
                        Minus0_156250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(123, "-0.156250"),
                        Minus0_125000 = new DirectionalMicSpatialOnmiAParameterStep_3_0(124, "-0.125000"),
                        Minus0_093750 = new DirectionalMicSpatialOnmiAParameterStep_3_0(125, "-0.093750"),
                        Minus0_062500 = new DirectionalMicSpatialOnmiAParameterStep_3_0(126, "-0.062500"),
                        Minus0_031250 = new DirectionalMicSpatialOnmiAParameterStep_3_0(127, "-0.031250"),
                    });
            }

            /// <summary>
            /// Private, so the only instances are the ones the static constructor creates, and
            /// callers reach them through the static fields or Steps instead of building their own.
            /// The id and name go to Step unchanged, so a new or edited table entry has to keep its
            /// id distinct from the others and its name consistent with the id/32 pattern, or the
            /// id and name of a step no longer agree.
            /// </summary>
            private DirectionalMicSpatialOnmiAParameterStep_3_0(int id, string name) : base(id, name) { }
        }

        public sealed partial class DirectionalMicStaticDirectivityAParameterStep_3_0 : Step
        {
            /// <summary>
            /// Counterpart of the first type's sentinel, which there is handed to Steps as its own
            /// argument, separate from the list of real steps. Being static readonly, this field
            /// and every field below can be assigned only in a field initializer or a static
            /// constructor of this type; elsewhere they can only be read.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 UnknownStepValue;
            /// <summary>
            /// Zero point and first of the named values; the fields are declared in the same order
            /// as the first type's array, climbing by 0.03125 from 0.000000 to 1.968750 and then
            /// continuing from -2.000000 up to -0.031250.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_000000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_031250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_062500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_093750;
            /// <summary>
            /// Four steps of 0.03125: 4 × 0.03125 = 0.125, and in the first type the matching entry
            /// has id 4, since id and step count coincide for non-negative names.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_125000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_156250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_187500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_218750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_250000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_281250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_312500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_343750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_375000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_406250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_437500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_468750;
            /// <summary>
            /// Sixteen steps: 16 × 0.03125 = 0.5, the same spacing every neighbouring pair of
            /// positive names shows.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_500000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_531250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_562500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_593750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_625000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_656250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_687500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_718750;
            /// <summary>
            /// Twenty-four steps: 24 × 0.03125 = 0.75; in the first type this is id 24.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_750000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_781250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_812500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_843750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_875000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_906250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_937500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _0_968750;
            /// <summary>
            /// Thirty-two steps of 1/32 make 1.0; in the first type the matching entry has id 32,
            /// so values of 1.0 and above still sit in the lower half of the id range.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_000000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_031250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_062500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_093750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_125000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_156250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_187500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_218750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_250000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_281250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_312500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_343750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_375000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_406250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_437500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_468750;
            /// <summary>
            /// Forty-eight steps: 48/32 = 1.5, id 48 in the first type.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_500000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_531250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_562500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_593750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_625000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_656250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_687500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_718750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_750000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_781250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_812500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_843750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_875000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_906250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_937500;
            /// <summary>
            /// Largest positive name, 63/32 = 1.96875. There is no +2.000000, so the positive side
            /// stops one step short of the magnitude the negative side reaches, as a
            /// two's-complement range does.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 _1_968750;
            /// <summary>
            /// Negative names start here, at the most negative value rather than next to zero; in
            /// the first type this entry has id 64, so -2.0 = (64 - 128)/32. Anything walking the
            /// steps in the first type's id order sees a jump from 1.968750 straight to -2.000000,
            /// so numeric ordering has to come from the names, not from position.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus2_000000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_968750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_937500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_906250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_875000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_843750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_812500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_781250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_750000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_718750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_687500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_656250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_625000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_593750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_562500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_531250;
            /// <summary>
            /// In the first type, -1.5 sits at id 80: (80 - 128)/32 = -48/32 = -1.5.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_500000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_468750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_437500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_406250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_375000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_343750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_312500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_281250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_250000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_218750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_187500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_156250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_125000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_093750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_062500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_031250;
            /// <summary>
            /// Id 96 in the first type; -1.0 lies halfway through the negative run, 32 steps above
            /// -2.0 and 32 below 0.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus1_000000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_968750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_937500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_906250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_875000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_843750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_812500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_781250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_750000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_718750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_687500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_656250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_625000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_593750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_562500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_531250;
            /// <summary>
            /// Mirror of _0_500000. In the first type their ids, 16 and 112, add up to 128, which
            /// holds for every positive name and its Minus counterpart, such as ids 63 and 65 for
            /// 1.968750 and -1.968750; zero and -2.000000 have no partner.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_500000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_468750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_437500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_406250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_375000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_343750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_312500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_281250;
            /// <summary>
            /// Ids 8 and 120 in the first type carry 0.250000 and -0.250000: 8 + 120 = 128.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_250000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_218750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_187500;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_156250;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_125000;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_093750;
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_062500;
            /// <summary>
            /// Last value, one step below zero: -1/32, id 127 in the first type. Its magnitude is
            /// the step size of the whole scale.
            /// </summary>
            public static readonly DirectionalMicStaticDirectivityAParameterStep_3_0 Minus0_031250;
            /// <summary>
            /// Shared lookup table that both explicit conversions below call into; it holds null
            /// until static initialization assigns it, so those conversions depend on that
            /// assignment having run.
            /// </summary>
            public static readonly Steps<DirectionalMicStaticDirectivityAParameterStep_3_0> Steps;
            /// <summary>
            /// Explicit, so turning an int id into a step needs a cast such as
            /// (DirectionalMicStaticDirectivityAParameterStep_3_0)16. No range check happens here,
            /// so ids outside the table, including the sentinel's -1, are handled entirely by
            /// Steps.GetStepByID.
            /// </summary>
            public static explicit operator DirectionalMicStaticDirectivityAParameterStep_3_0(int id)
            {
                // The result is returned unchanged, so what a caller gets for an unmatched id is
                // whatever GetStepByID yields for a miss.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts by name string, as in a cast of "1.000000". The string must match a step's
            /// name as Steps.GetStepByName compares it, which for the first type's table means the
            /// decimal form with six fraction digits and a leading minus for negatives, not a field
            /// name such as Minus1_000000.
            /// </summary>
            public static explicit operator DirectionalMicStaticDirectivityAParameterStep_3_0(string name)
            {
                // The name passes through without trimming or reformatting, so "1.0" reaches Steps
                // as is rather than as "1.000000", and any normalising has to happen before the
                // cast.
                return Steps.GetStepByName(name);
            }
        }
    }
}
