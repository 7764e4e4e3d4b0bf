/*
 * Defines a closed set of 128 fixed-point step values plus one "unknown" sentinel, each a
 * singleton instance pairing an integer id with a decimal text name. Lookups go through the shared
 * Steps registry by id or by name. The ids follow a 7-bit two's-complement layout in units of
 * 1/32. Ids 0 to 63 name id/32, so id 33 is "1.031250". Ids 64 to 127 name (id - 128)/32, so id 64
 * is -64/32 = "-2.000000" and id 127 is -1/32 = "-0.031250". The constructor is private, so the
 * only instances are these static fields, and the sentinel carries id -1. Static fields initialize
 * in textual order, so Steps must stay declared after every step field; moved above them, its
 * array would be filled with nulls.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        /// <summary>
        /// The AmixerSpatialomniStep_6_0
        /// </summary>
        public sealed class AmixerSpatialomniStep_6_0 : Step
        {
            /// <summary>
            /// The UnknownStepValue
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 UnknownStepValue = new AmixerSpatialomniStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - AmixerSpatialomni");

            /// <summary>
            /// The _0.000000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_000000 = new AmixerSpatialomniStep_6_0(0, "0.000000");

            /// <summary>
            /// The _0.031250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_031250 = new AmixerSpatialomniStep_6_0(1, "0.031250");

            /// <summary>
            /// The _0.062500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_062500 = new AmixerSpatialomniStep_6_0(2, "0.062500");

            /// <summary>
            /// The _0.093750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_093750 = new AmixerSpatialomniStep_6_0(3, "0.093750");

            /// <summary>
            /// The _0.125000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_125000 = new AmixerSpatialomniStep_6_0(4, "0.125000");

            /// <summary>
            /// The _0.156250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_156250 = new AmixerSpatialomniStep_6_0(5, "0.156250");

            /// <summary>
            /// The _0.187500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_187500 = new AmixerSpatialomniStep_6_0(6, "0.187500");

            /// <summary>
            /// The _0.218750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_218750 = new AmixerSpatialomniStep_6_0(7, "0.218750");

            /// <summary>
            /// The _0.250000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_250000 = new AmixerSpatialomniStep_6_0(8, "0.250000");

            /// <summary>
            /// The _0.281250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_281250 = new AmixerSpatialomniStep_6_0(9, "0.281250");

            /// <summary>
            /// The _0.312500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_312500 = new AmixerSpatialomniStep_6_0(10, "0.312500");

            /// <summary>
            /// The _0.343750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_343750 = new AmixerSpatialomniStep_6_0(11, "0.343750");

            /// <summary>
            /// The _0.375000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_375000 = new AmixerSpatialomniStep_6_0(12, "0.375000");

            /// <summary>
            /// The _0.406250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_406250 = new AmixerSpatialomniStep_6_0(13, "0.406250");

            /// <summary>
            /// The _0.437500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_437500 = new AmixerSpatialomniStep_6_0(14, "0.437500");

            /// <summary>
            /// The _0.468750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_468750 = new AmixerSpatialomniStep_6_0(15, "0.468750");

            /// <summary>
            /// The _0.500000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_500000 = new AmixerSpatialomniStep_6_0(16, "0.500000");

            /// <summary>
            /// The _0.531250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_531250 = new AmixerSpatialomniStep_6_0(17, "0.531250");

            /// <summary>
            /// The _0.562500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_562500 = new AmixerSpatialomniStep_6_0(18, "0.562500");

            /// <summary>
            /// The _0.593750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_593750 = new AmixerSpatialomniStep_6_0(19, "0.593750");

            /// <summary>
            /// The _0.625000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_625000 = new AmixerSpatialomniStep_6_0(20, "0.625000");

            /// <summary>
            /// The _0.656250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_656250 = new AmixerSpatialomniStep_6_0(21, "0.656250");

            /// <summary>
            /// The _0.687500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_687500 = new AmixerSpatialomniStep_6_0(22, "0.687500");

            /// <summary>
            /// The _0.718750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_718750 = new AmixerSpatialomniStep_6_0(23, "0.718750");

            /// <summary>
            /// The _0.750000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_750000 = new AmixerSpatialomniStep_6_0(24, "0.750000");

            /// <summary>
            /// The _0.781250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_781250 = new AmixerSpatialomniStep_6_0(25, "0.781250");

            /// <summary>
            /// The _0.812500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_812500 = new AmixerSpatialomniStep_6_0(26, "0.812500");

            /// <summary>
            /// The _0.843750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_843750 = new AmixerSpatialomniStep_6_0(27, "0.843750");

            /// <summary>
            /// The _0.875000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_875000 = new AmixerSpatialomniStep_6_0(28, "0.875000");

            /// <summary>
            /// The _0.906250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_906250 = new AmixerSpatialomniStep_6_0(29, "0.906250");

            /// <summary>
            /// The _0.937500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_937500 = new AmixerSpatialomniStep_6_0(30, "0.937500");

            /// <summary>
            /// The _0.968750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _0_968750 = new AmixerSpatialomniStep_6_0(31, "0.968750");

            /// <summary>
            /// The _1.000000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_000000 = new AmixerSpatialomniStep_6_0(32, "1.000000");

            /// <summary>
            /// The _1.031250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_031250 = new AmixerSpatialomniStep_6_0(33, "1.031250");

            /// <summary>
            /// The _1.062500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_062500 = new AmixerSpatialomniStep_6_0(34, "1.062500");

            /// <summary>
            /// The _1.093750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_093750 = new AmixerSpatialomniStep_6_0(35, "1.093750");

            /// <summary>
            /// The _1.125000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_125000 = new AmixerSpatialomniStep_6_0(36, "1.125000");

            /// <summary>
            /// The _1.156250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_156250 = new AmixerSpatialomniStep_6_0(37, "1.156250");

            /// <summary>
            /// The _1.187500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_187500 = new AmixerSpatialomniStep_6_0(38, "1.187500");

            /// <summary>
            /// The _1.218750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_218750 = new AmixerSpatialomniStep_6_0(39, "1.218750");

            /// <summary>
            /// The _1.250000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_250000 = new AmixerSpatialomniStep_6_0(40, "1.250000");

            /// <summary>
            /// The _1.281250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_281250 = new AmixerSpatialomniStep_6_0(41, "1.281250");

            /// <summary>
            /// The _1.312500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_312500 = new AmixerSpatialomniStep_6_0(42, "1.312500");

            /// <summary>
            /// The _1.343750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_343750 = new AmixerSpatialomniStep_6_0(43, "1.343750");

            /// <summary>
            /// The _1.375000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_375000 = new AmixerSpatialomniStep_6_0(44, "1.375000");

            /// <summary>
            /// The _1.406250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_406250 = new AmixerSpatialomniStep_6_0(45, "1.406250");

            /// <summary>
            /// The _1.437500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_437500 = new AmixerSpatialomniStep_6_0(46, "1.437500");

            /// <summary>
            /// The _1.468750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_468750 = new AmixerSpatialomniStep_6_0(47, "1.468750");

            /// <summary>
            /// The _1.500000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_500000 = new AmixerSpatialomniStep_6_0(48, "1.500000");

            /// <summary>
            /// The _1.531250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_531250 = new AmixerSpatialomniStep_6_0(49, "1.531250");

            /// <summary>
            /// The _1.562500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_562500 = new AmixerSpatialomniStep_6_0(50, "1.562500");

            /// <summary>
            /// The _1.593750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_593750 = new AmixerSpatialomniStep_6_0(51, "1.593750");

            /// <summary>
            /// The _1.625000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_625000 = new AmixerSpatialomniStep_6_0(52, "1.625000");

            /// <summary>
            /// The _1.656250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_656250 = new AmixerSpatialomniStep_6_0(53, "1.656250");

            /// <summary>
            /// The _1.687500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_687500 = new AmixerSpatialomniStep_6_0(54, "1.687500");

            /// <summary>
            /// The _1.718750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_718750 = new AmixerSpatialomniStep_6_0(55, "1.718750");

            /// <summary>
            /// The _1.750000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_750000 = new AmixerSpatialomniStep_6_0(56, "1.750000");

            /// <summary>
            /// The _1.781250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_781250 = new AmixerSpatialomniStep_6_0(57, "1.781250");

            /// <summary>
            /// The _1.812500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_812500 = new AmixerSpatialomniStep_6_0(58, "1.812500");

            /// <summary>
            /// The _1.843750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_843750 = new AmixerSpatialomniStep_6_0(59, "1.843750");

            /// <summary>
            /// The _1.875000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_875000 = new AmixerSpatialomniStep_6_0(60, "1.875000");

            /// <summary>
            /// The _1.906250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_906250 = new AmixerSpatialomniStep_6_0(61, "1.906250");

            /// <summary>
            /// The _1.937500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_937500 = new AmixerSpatialomniStep_6_0(62, "1.937500");

            /// <summary>
            /// The _1.968750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 _1_968750 = new AmixerSpatialomniStep_6_0(63, "1.968750");

            /// <summary>
            /// The Minus2_000000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus2_000000 = new AmixerSpatialomniStep_6_0(64, "-2.000000");

            /// <summary>
            /// The Minus1_968750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_968750 = new AmixerSpatialomniStep_6_0(65, "-1.968750");

            /// <summary>
            /// The Minus1_937500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_937500 = new AmixerSpatialomniStep_6_0(66, "-1.937500");

            /// <summary>
            /// The Minus1_906250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_906250 = new AmixerSpatialomniStep_6_0(67, "-1.906250");

            /// <summary>
            /// The Minus1_875000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_875000 = new AmixerSpatialomniStep_6_0(68, "-1.875000");

            /// <summary>
            /// The Minus1_843750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_843750 = new AmixerSpatialomniStep_6_0(69, "-1.843750");

            /// <summary>
            /// The Minus1_812500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_812500 = new AmixerSpatialomniStep_6_0(70, "-1.812500");

            /// <summary>
            /// The Minus1_781250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_781250 = new AmixerSpatialomniStep_6_0(71, "-1.781250");

            /// <summary>
            /// The Minus1_750000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_750000 = new AmixerSpatialomniStep_6_0(72, "-1.750000");

            /// <summary>
            /// The Minus1_718750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_718750 = new AmixerSpatialomniStep_6_0(73, "-1.718750");

            /// <summary>
            /// The Minus1_687500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_687500 = new AmixerSpatialomniStep_6_0(74, "-1.687500");

            /// <summary>
            /// The Minus1_656250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_656250 = new AmixerSpatialomniStep_6_0(75, "-1.656250");

            /// <summary>
            /// The Minus1_625000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_625000 = new AmixerSpatialomniStep_6_0(76, "-1.625000");

            /// <summary>
            /// The Minus1_593750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_593750 = new AmixerSpatialomniStep_6_0(77, "-1.593750");

            /// <summary>
            /// The Minus1_562500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_562500 = new AmixerSpatialomniStep_6_0(78, "-1.562500");

            /// <summary>
            /// The Minus1_531250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_531250 = new AmixerSpatialomniStep_6_0(79, "-1.531250");

            /// <summary>
            /// The Minus1_500000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_500000 = new AmixerSpatialomniStep_6_0(80, "-1.500000");

            /// <summary>
            /// The Minus1_468750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_468750 = new AmixerSpatialomniStep_6_0(81, "-1.468750");

            /// <summary>
            /// The Minus1_437500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_437500 = new AmixerSpatialomniStep_6_0(82, "-1.437500");

            /// <summary>
            /// The Minus1_406250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_406250 = new AmixerSpatialomniStep_6_0(83, "-1.406250");

            /// <summary>
            /// The Minus1_375000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_375000 = new AmixerSpatialomniStep_6_0(84, "-1.375000");

            /// <summary>
            /// The Minus1_343750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_343750 = new AmixerSpatialomniStep_6_0(85, "-1.343750");

            /// <summary>
            /// The Minus1_312500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_312500 = new AmixerSpatialomniStep_6_0(86, "-1.312500");

            /// <summary>
            /// The Minus1_281250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_281250 = new AmixerSpatialomniStep_6_0(87, "-1.281250");

            /// <summary>
            /// The Minus1_250000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_250000 = new AmixerSpatialomniStep_6_0(88, "-1.250000");

            /// <summary>
            /// The Minus1_218750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_218750 = new AmixerSpatialomniStep_6_0(89, "-1.218750");

            /// <summary>
            /// The Minus1_187500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_187500 = new AmixerSpatialomniStep_6_0(90, "-1.187500");

            /// <summary>
            /// The Minus1_156250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_156250 = new AmixerSpatialomniStep_6_0(91, "-1.156250");

            /// <summary>
            /// The Minus1_125000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_125000 = new AmixerSpatialomniStep_6_0(92, "-1.125000");

            /// <summary>
            /// The Minus1_093750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_093750 = new AmixerSpatialomniStep_6_0(93, "-1.093750");

            /// <summary>
            /// The Minus1_062500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_062500 = new AmixerSpatialomniStep_6_0(94, "-1.062500");

            /// <summary>
            /// The Minus1_031250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_031250 = new AmixerSpatialomniStep_6_0(95, "-1.031250");

            /// <summary>
            /// The Minus1_000000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus1_000000 = new AmixerSpatialomniStep_6_0(96, "-1.000000");

            /// <summary>
            /// The Minus0_968750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_968750 = new AmixerSpatialomniStep_6_0(97, "-0.968750");

            /// <summary>
            /// The Minus0_937500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_937500 = new AmixerSpatialomniStep_6_0(98, "-0.937500");

            /// <summary>
            /// The Minus0_906250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_906250 = new AmixerSpatialomniStep_6_0(99, "-0.906250");

            /// <summary>
            /// The Minus0_875000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_875000 = new AmixerSpatialomniStep_6_0(100, "-0.875000");

            /// <summary>
            /// The Minus0_843750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_843750 = new AmixerSpatialomniStep_6_0(101, "-0.843750");

            /// <summary>
            /// The Minus0_812500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_812500 = new AmixerSpatialomniStep_6_0(102, "-0.812500");

            /// <summary>
            /// The Minus0_781250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_781250 = new AmixerSpatialomniStep_6_0(103, "-0.781250");

            /// <summary>
            /// The Minus0_750000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_750000 = new AmixerSpatialomniStep_6_0(104, "-0.750000");

            /// <summary>
            /// The Minus0_718750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_718750 = new AmixerSpatialomniStep_6_0(105, "-0.718750");

            /// <summary>
            /// The Minus0_687500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_687500 = new AmixerSpatialomniStep_6_0(106, "-0.687500");

            /// <summary>
            /// The Minus0_656250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_656250 = new AmixerSpatialomniStep_6_0(107, "-0.656250");

            /// <summary>
            /// The Minus0_625000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_625000 = new AmixerSpatialomniStep_6_0(108, "-0.625000");

            /// <summary>
            /// The Minus0_593750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_593750 = new AmixerSpatialomniStep_6_0(109, "-0.593750");

            /// <summary>
            /// The Minus0_562500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_562500 = new AmixerSpatialomniStep_6_0(110, "-0.562500");

            /// <summary>
            /// The Minus0_531250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_531250 = new AmixerSpatialomniStep_6_0(111, "-0.531250");

            /// <summary>
            /// The Minus0_500000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_500000 = new AmixerSpatialomniStep_6_0(112, "-0.500000");

            /// <summary>
            /// The Minus0_468750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_468750 = new AmixerSpatialomniStep_6_0(113, "-0.468750");

            /// <summary>
            /// The Minus0_437500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_437500 = new AmixerSpatialomniStep_6_0(114, "-0.437500");

            /// <summary>
            /// The Minus0_406250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_406250 = new AmixerSpatialomniStep_6_0(115, "-0.406250");

            /// <summary>
            /// The Minus0_375000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_375000 = new AmixerSpatialomniStep_6_0(116, "-0.375000");

            /// <summary>
            /// The Minus0_343750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_343750 = new AmixerSpatialomniStep_6_0(117, "-0.343750");

            /// <summary>
            /// The Minus0_312500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_312500 = new AmixerSpatialomniStep_6_0(118, "-0.312500");

            /// <summary>
            /// The Minus0_281250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_281250 = new AmixerSpatialomniStep_6_0(119, "-0.281250");

            /// <summary>
            /// The Minus0_250000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_250000 = new AmixerSpatialomniStep_6_0(120, "-0.250000");

            /// <summary>
            /// The Minus0_218750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_218750 = new AmixerSpatialomniStep_6_0(121, "-0.218750");

            /// <summary>
            /// The Minus0_187500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_187500 = new AmixerSpatialomniStep_6_0(122, "-0.187500");

            /// <summary>
            /// The Minus0_156250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_156250 = new AmixerSpatialomniStep_6_0(123, "-0.156250");

            /// <summary>
            /// The Minus0_125000
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_125000 = new AmixerSpatialomniStep_6_0(124, "-0.125000");

            /// <summary>
            /// The Minus0_093750
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_093750 = new AmixerSpatialomniStep_6_0(125, "-0.093750");

            /// <summary>
            /// The Minus0_062500
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_062500 = new AmixerSpatialomniStep_6_0(126, "-0.062500");

            /// <summary>
            /// The Minus0_031250
            /// </summary>
            public static readonly AmixerSpatialomniStep_6_0 Minus0_031250 = new AmixerSpatialomniStep_6_0(127, "-0.031250");

            /// <summary>
            /// The Steps
            /// </summary>
            public static readonly Steps<AmixerSpatialomniStep_6_0> Steps = new Steps<AmixerSpatialomniStep_6_0>(
                UnknownStepValue,
                new []
                {
                    _0_000000,
                    _0_031250,
                    _0_062500,
                    _0_093750,
                    _0_125000,
                    _0_156250,
                    _0_187500,
                    _0_218750,
                    _0_250000,
                    _0_281250,
                    _0_312500,
                    _0_343750,
                    _0_375000,
                    _0_406250,
                    _0_437500,
                    _0_468750,
                    _0_500000,
                    _0_531250,
                    _0_562500,
                    _0_593750,
                    _0_625000,
                    _0_656250,
                    _0_687500,
                    _0_718750,
                    _0_750000,
                    _0_781250,
                    _0_812500,
                    _0_843750,
                    _0_875000,
                    _0_906250,
                    _0_937500,
                    _0_968750,
                    _1_000000,
                    _1_031250,
                    _1_062500,
                    _1_093750,
                    _1_125000,
                    _1_156250,
                    _1_187500,
                    _1_218750,
                    _1_250000,
                    _1_281250,
                    _1_312500,
                    _1_343750,
                    _1_375000,
                    _1_406250,
                    _1_437500,
                    _1_468750,
                    _1_500000,
                    _1_531250,
                    _1_562500,
                    _1_593750,
                    _1_625000,
                    _1_656250,
                    _1_687500,
                    _1_718750,
                    _1_750000,
                    _1_781250,
                    _1_812500,
                    _1_843750,
                    _1_875000,
                    _1_906250,
                    _1_937500,
                    _1_968750,
                    Minus2_000000,
                    Minus1_968750,
                    Minus1_937500,
                    Minus1_906250,
                    Minus1_875000,
                    Minus1_843750,
                    Minus1_812500,
                    Minus1_781250,
                    Minus1_750000,
                    Minus1_718750,
                    Minus1_687500,
                    Minus1_656250,
                    Minus1_625000,
                    Minus1_593750,
                    Minus1_562500,
                    Minus1_531250,
                    Minus1_500000,
                    Minus1_468750,
                    Minus1_437500,
                    Minus1_406250,
                    Minus1_375000,
                    Minus1_343750,
                    Minus1_312500,
                    Minus1_281250,
                    Minus1_250000,
                    Minus1_218750,
                    Minus1_187500,
                    Minus1_156250,
                    Minus1_125000,
                    Minus1_093750,
                    Minus1_062500,
                    Minus1_031250,
                    Minus1_000000,
                    Minus0_968750,
                    Minus0_937500,
                    Minus0_906250,
                    Minus0_875000,
                    Minus0_843750,
                    Minus0_812500,
                    Minus0_781250,
                    Minus0_750000,
                    Minus0_718750,
                    Minus0_687500,
                    Minus0_656250,
                    Minus0_625000,
                    Minus0_593750,
                    Minus0_562500,
                    Minus0_531250,
                    Minus0_500000,
                    Minus0_468750,
                    Minus0_437500,
                    Minus0_406250,
                    Minus0_375000,
                    Minus0_343750,
                    Minus0_312500,
                    Minus0_281250,
                    Minus0_250000,
                    Minus0_218750,
                    Minus0_187500,
                    Minus0_156250,
                    Minus0_125000,
                    Minus0_093750,
                    Minus0_062500,
                    Minus0_031250
                });

            /// <summary>
            /// Performs an explicit conversion from <see cref="System.Int32"/> to <see cref="AmixerSpatialomniStep_6_0"/>.
            /// </summary>
            /// <param name="id">The id.</param>
            /// <returns>The result of the conversion.</returns>
            public static explicit operator AmixerSpatialomniStep_6_0(int id)
            {
                // Delegates entirely to the shared registry, so the meaningful inputs are 0 to 127
                // for real steps and -1 for the sentinel. For example, an id of 32 is meant to
                // yield the step named "1.000000", and an id of 96 the step named "-1.000000" (96
                // - 128 = -32, and -32/32 = -1). Which instance comes back, and what happens for
                // an id outside these, is decided by GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Performs an explicit conversion from <see cref="System.String"/> to <see cref="AmixerSpatialomniStep_6_0"/>.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <returns>The result of the conversion.</returns>
            public static explicit operator AmixerSpatialomniStep_6_0(string name)
            {
                // The names to match are the decimal strings given to the constructor, such as
                // "0.031250" or "-2.000000", with six decimal places and a leading minus sign.
                // They are not the field identifiers like _0_031250 or Minus2_000000. The
                // sentinel's name is the longer "UnknownStepValue - MicMode 6.0 -
                // AmixerSpatialomni" text. Matching rules and the result for a name not in the set
                // come from GetStepByName.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="AmixerSpatialomniStep_6_0"/> class.
            /// </summary>
            /// <param name="id">The identifier.</param>
            /// <param name="name">The name.</param>
            private AmixerSpatialomniStep_6_0(int id, string name): base(id, name)
            {
            }
        }
    }
}
