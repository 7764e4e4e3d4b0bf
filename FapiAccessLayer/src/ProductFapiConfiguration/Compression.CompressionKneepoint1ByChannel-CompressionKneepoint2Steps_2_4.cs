
/*
 * Defines two fixed lists of Step values for compression settings, both nested in Compression.
 * Each list is built once in a static constructor. That constructor creates every entry, stores it
 * in its own static field, and places it in an ordered array. It then hands the array, together
 * with a separate unknown entry numbered -1, to a Steps<T> collection. The channel list holds 128
 * entries numbered 0 to 127, each labelled with its own number. The level list holds 68 entries:
 * 120 dBspl numbered 0, then 86 down to 20 dBspl numbered 1 to 67. Both constructors are private,
 * so no other instances can exist. The level list also offers explicit conversions from a number
 * or a label, and both pass the lookup to its Steps object.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
        /// <summary>
        /// Step: CompressionKneepoint1ByChannel 2.4
        /// </summary>
        public sealed partial class CompressionKneepoint1ByChannelStep_2_4 : Step
        {
            /// <summary>
            /// Fills the channel list in one pass. Every entry's number equals its label, so 0 is
            /// "0" and 127 is "127", giving 128 entries. Each entry is also kept in its own static
            /// field as the array is built.
            /// </summary>
            static CompressionKneepoint1ByChannelStep_2_4()
            {
                // The unknown entry is created first and kept apart from the array, with number -1
                // and a label naming this setting. C# evaluates arguments left to right, so
                // UnknownStepValue is set before any listed entry exists. Keep -1 out of the array
                // so it never collides with a real channel number.
                Steps = new Steps<CompressionKneepoint1ByChannelStep_2_4>(UnknownStepValue = new CompressionKneepoint1ByChannelStep_2_4(-1, "UnknownStepValue - Compression 2.4 - CompressionKneepoint1ByChannel"),
                    new CompressionKneepoint1ByChannelStep_2_4[]
                    {
                        _0 = new CompressionKneepoint1ByChannelStep_2_4(0, "0"),
                        _1 = new CompressionKneepoint1ByChannelStep_2_4(1, "1"),
                        _2 = new CompressionKneepoint1ByChannelStep_2_4(2, "2"),
                        _3 = new CompressionKneepoint1ByChannelStep_2_4(3, "3"),
                        _4 = new CompressionKneepoint1ByChannelStep_2_4(4, "4"),
                        _5 = new CompressionKneepoint1ByChannelStep_2_4(5, "5"),
                        _6 = new CompressionKneepoint1ByChannelStep_2_4(6, "6"),
                        _7 = new CompressionKneepoint1ByChannelStep_2_4(7, "7"),
                        _8 = new CompressionKneepoint1ByChannelStep_2_4(8, "8"),
                        _9 = new CompressionKneepoint1ByChannelStep_2_4(9, "9"),
                        _10 = new CompressionKneepoint1ByChannelStep_2_4(10, "10"),
                        _11 = new CompressionKneepoint1ByChannelStep_2_4(11, "11"),
                        _12 = new CompressionKneepoint1ByChannelStep_2_4(12, "12"),
                        _13 = new CompressionKneepoint1ByChannelStep_2_4(13, "13"),
                        _14 = new CompressionKneepoint1ByChannelStep_2_4(14, "14"),
                        _15 = new CompressionKneepoint1ByChannelStep_2_4(15, "15"),
                        _16 = new CompressionKneepoint1ByChannelStep_2_4(16, "16"),
                        _17 = new CompressionKneepoint1ByChannelStep_2_4(17, "17"),
                        _18 = new CompressionKneepoint1ByChannelStep_2_4(18, "18"),
                        _19 = new CompressionKneepoint1ByChannelStep_2_4(19, "19"),
                        _20 = new CompressionKneepoint1ByChannelStep_2_4(20, "20"),
                        _21 = new CompressionKneepoint1ByChannelStep_2_4(21, "21"),
                        _22 = new CompressionKneepoint1ByChannelStep_2_4(22, "22"),
                        _23 = new CompressionKneepoint1ByChannelStep_2_4(23, "23"),
                        _24 = new CompressionKneepoint1ByChannelStep_2_4(24, "24"),
                        _25 = new CompressionKneepoint1ByChannelStep_2_4(25, "25"),
                        _26 = new CompressionKneepoint1ByChannelStep_2_4(26, "26"),
                        _27 = new CompressionKneepoint1ByChannelStep_2_4(27, "27"),
                        _28 = new CompressionKneepoint1ByChannelStep_2_4(28, "28"),
                        _29 = new CompressionKneepoint1ByChannelStep_2_4(29, "29"),
                        _30 = new CompressionKneepoint1ByChannelStep_2_4(30, "30"),
                        _31 = new CompressionKneepoint1ByChannelStep_2_4(31, "31"),
                        _32 = new CompressionKneepoint1ByChannelStep_2_4(32, "32"),
                        _33 = new CompressionKneepoint1ByChannelStep_2_4(33, "33"),
                        _34 = new CompressionKneepoint1ByChannelStep_2_4(34, "34"),
                        _35 = new CompressionKneepoint1ByChannelStep_2_4(35, "35"),
                        _36 = new CompressionKneepoint1ByChannelStep_2_4(36, "36"),
                        _37 = new CompressionKneepoint1ByChannelStep_2_4(37, "37"),
                        _38 = new CompressionKneepoint1ByChannelStep_2_4(38, "38"),
                        _39 = new CompressionKneepoint1ByChannelStep_2_4(39, "39"),
                        _40 = new CompressionKneepoint1ByChannelStep_2_4(40, "40"),
                        _41 = new CompressionKneepoint1ByChannelStep_2_4(41, "41"),
                        _42 = new CompressionKneepoint1ByChannelStep_2_4(42, "42"),
                        _43 = new CompressionKneepoint1ByChannelStep_2_4(43, "43"),
                        _44 = new CompressionKneepoint1ByChannelStep_2_4(44, "44"),
                        _45 = new CompressionKneepoint1ByChannelStep_2_4(45, "45"),
                        _46 = new CompressionKneepoint1ByChannelStep_2_4(46, "46"),
                        _47 = new CompressionKneepoint1ByChannelStep_2_4(47, "47"),
                        _48 = new CompressionKneepoint1ByChannelStep_2_4(48, "48"),
                        _49 = new CompressionKneepoint1ByChannelStep_2_4(49, "49"),
                        _50 = new CompressionKneepoint1ByChannelStep_2_4(50, "50"),
                        _51 = new CompressionKneepoint1ByChannelStep_2_4(51, "51"),
                        _52 = new CompressionKneepoint1ByChannelStep_2_4(52, "52"),
                        _53 = new CompressionKneepoint1ByChannelStep_2_4(53, "53"),
                        _54 = new CompressionKneepoint1ByChannelStep_2_4(54, "54"),
                        _55 = new CompressionKneepoint1ByChannelStep_2_4(55, "55"),
                        _56 = new CompressionKneepoint1ByChannelStep_2_4(56, "56"),
                        _57 = new CompressionKneepoint1ByChannelStep_2_4(57, "57"),
                        _58 = new CompressionKneepoint1ByChannelStep_2_4(58, "58"),
                        _59 = new CompressionKneepoint1ByChannelStep_2_4(59, "59"),
                        _60 = new CompressionKneepoint1ByChannelStep_2_4(60, "60"),
                        _61 = new CompressionKneepoint1ByChannelStep_2_4(61, "61"),
                        _62 = new CompressionKneepoint1ByChannelStep_2_4(62, "62"),
                        _63 = new CompressionKneepoint1ByChannelStep_2_4(63, "63"),
                        _64 = new CompressionKneepoint1ByChannelStep_2_4(64, "64"),
                        _65 = new CompressionKneepoint1ByChannelStep_2_4(65, "65"),
                        _66 = new CompressionKneepoint1ByChannelStep_2_4(66, "66"),
                        _67 = new CompressionKneepoint1ByChannelStep_2_4(67, "67"),
                        _68 = new CompressionKneepoint1ByChannelStep_2_4(68, "68"),
                        _69 = new CompressionKneepoint1ByChannelStep_2_4(69, "69"),
                        _70 = new CompressionKneepoint1ByChannelStep_2_4(70, "70"),
                        _71 = new CompressionKneepoint1ByChannelStep_2_4(71, "71"),
                        _72 = new CompressionKneepoint1ByChannelStep_2_4(72, "72"),
                        _73 = new CompressionKneepoint1ByChannelStep_2_4(73, "73"),
                        _74 = new CompressionKneepoint1ByChannelStep_2_4(74, "74"),
                        _75 = new CompressionKneepoint1ByChannelStep_2_4(75, "75"),
                        _76 = new CompressionKneepoint1ByChannelStep_2_4(76, "76"),
                        _77 = new CompressionKneepoint1ByChannelStep_2_4(77, "77"),
                        _78 = new CompressionKneepoint1ByChannelStep_2_4(78, "78"),
                        _79 = new CompressionKneepoint1ByChannelStep_2_4(79, "79"),
                        _80 = new CompressionKneepoint1ByChannelStep_2_4(80, "80"),
                        _81 = new CompressionKneepoint1ByChannelStep_2_4(81, "81"),
                        _82 = new CompressionKneepoint1ByChannelStep_2_4(82, "82"),
                        _83 = new CompressionKneepoint1ByChannelStep_2_4(83, "83"),
                        _84 = new CompressionKneepoint1ByChannelStep_2_4(84, "84"),
                        _85 = new CompressionKneepoint1ByChannelStep_2_4(85, "85"),
                        _86 = new CompressionKneepoint1ByChannelStep_2_4(86, "86"),
                        _87 = new CompressionKneepoint1ByChannelStep_2_4(87, "87"),
                        _88 = new CompressionKneepoint1ByChannelStep_2_4(88, "88"),
                        _89 = new CompressionKneepoint1ByChannelStep_2_4(89, "89"),
                        _90 = new CompressionKneepoint1ByChannelStep_2_4(90, "90"),
                        _91 = new CompressionKneepoint1ByChannelStep_2_4(91, "91"),
                        _92 = new CompressionKneepoint1ByChannelStep_2_4(92, "92"),
                        _93 = new CompressionKneepoint1ByChannelStep_2_4(93, "93"),
                        _94 = new CompressionKneepoint1ByChannelStep_2_4(94, "94"),
                        _95 = new CompressionKneepoint1ByChannelStep_2_4(95, "95"),
                        _96 = new CompressionKneepoint1ByChannelStep_2_4(96, "96"),
                        _97 = new CompressionKneepoint1ByChannelStep_2_4(97, "97"),
                        _98 = new CompressionKneepoint1ByChannelStep_2_4(98, "98"),
                        _99 = new CompressionKneepoint1ByChannelStep_2_4(99, "99"),
                        _100 = new CompressionKneepoint1ByChannelStep_2_4(100, "100"),
                        _101 = new CompressionKneepoint1ByChannelStep_2_4(101, "101"),
                        _102 = new CompressionKneepoint1ByChannelStep_2_4(102, "102"),
                        _103 = new CompressionKneepoint1ByChannelStep_2_4(103, "103"),
                        _104 = new CompressionKneepoint1ByChannelStep_2_4(104, "104"),
                        _105 = new CompressionKneepoint1ByChannelStep_2_4(105, "105"),
                        _106 = new CompressionKneepoint1ByChannelStep_2_4(106, "106"),
                        _107 = new CompressionKneepoint1ByChannelStep_2_4(107, "107"),
                        _108 = new CompressionKneepoint1ByChannelStep_2_4(108, "108"),
                        _109 = new CompressionKneepoint1ByChannelStep_2_4(109, "109"),
                        _110 = new CompressionKneepoint1ByChannelStep_2_4(110, "110"),
                        _111 = new CompressionKneepoint1ByChannelStep_2_4(111, "111"),
                        _112 = new CompressionKneepoint1ByChannelStep_2_4(112, "112"),
                        _113 = new CompressionKneepoint1ByChannelStep_2_4(113, "113"),
                        _114 = new CompressionKneepoint1ByChannelStep_2_4(114, "114"),
                        _115 = new CompressionKneepoint1ByChannelStep_2_4(115, "115"),
                        _116 = new CompressionKneepoint1ByChannelStep_2_4(116, "116"),
                        _117 = new CompressionKneepoint1ByChannelStep_2_4(117, "117"),
                        _118 = new CompressionKneepoint1ByChannelStep_2_4(118, "118"),
                        _119 = new CompressionKneepoint1ByChannelStep_2_4(119, "119"),
                        _120 = new CompressionKneepoint1ByChannelStep_2_4(120, "120"),
                        _121 = new CompressionKneepoint1ByChannelStep_2_4(121, "121"),
                        _122 = new CompressionKneepoint1ByChannelStep_2_4(122, "122"),
                        _123 = new CompressionKneepoint1ByChannelStep_2_4(123, "123"),
                        _124 = new CompressionKneepoint1ByChannelStep_2_4(124, "124"),
                        _125 = new CompressionKneepoint1ByChannelStep_2_4(125, "125"),
                        _126 = new CompressionKneepoint1ByChannelStep_2_4(126, "126"),
                        _127 = new CompressionKneepoint1ByChannelStep_2_4(127, "127")
                    });
            }

            /// <summary>
            /// The constructor is private and only called from the static constructor. The set of
            /// instances is therefore fixed at type initialisation, and nothing outside can add a
            /// channel value.
            /// </summary>
            private CompressionKneepoint1ByChannelStep_2_4(int id, string name)
                : base(id, name)
            {
                
            }
        }

        /// <summary>
        /// Step: CompressionKneepoint2 2.4
        /// </summary>
        public sealed class CompressionKneepoint2Step_2_4 : Step
        {
            /// <summary>
            /// Placeholder returned for a value outside the list. It is assigned in the static
            /// constructor with number -1, not 0, because 0 is the number of the 120 dBspl entry.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 UnknownStepValue;
            /// <summary>
            /// This entry is an outlier. It has number 0 and comes before the steady 1 dB run, with
            /// a jump from 120 straight to 86. Code that reads the list as a linear scale must
            /// treat index 0 separately.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _120_dBspl;
            /// <summary>
            /// From here on the numbers rise by one as the level falls by 1 dB. For any level L
            /// from 20 to 86, the number is 87 - L. For example, 86 dBspl is 1, 80 dBspl is 7 and
            /// 20 dBspl is 67.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _86_dBspl;
            /// <summary>
            /// Number 2 and label "85 dBspl". The array lists entries in number order starting at
            /// 0, so this entry also sits at array index 2. That only holds while the initialiser
            /// keeps that order.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _85_dBspl;
            /// <summary>
            /// Number 3 (87 - 84). Converting the int 3 or the string "84 dBspl" should give this
            /// same instance, since both lookups go to the one Steps object built from the array.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _84_dBspl;
            /// <summary>
            /// Number 4. The field is static readonly, so only the static constructor can assign
            /// it, and it does so inside the array initialiser. Code outside cannot swap it for
            /// another instance.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _83_dBspl;
            /// <summary>
            /// Number 5. The field is not re-created or copied for lookups. It is the same object
            /// that was placed in the array handed to Steps, so reference comparison with a
            /// looked-up entry works.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _82_dBspl;
            /// <summary>
            /// Number 6, the last entry before the example level 80 dBspl (number 7) given on the
            /// 86 dBspl field.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _81_dBspl;
            /// <summary>
            /// Number 7 (87 - 80). Passing the int 80 to the explicit conversion does not reach
            /// this entry, because the conversion takes a list number, and 80 is above the highest
            /// number, 67.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _80_dBspl;
            /// <summary>
            /// Number 8. From 86 down to 20 every level has exactly one entry, so stepping the
            /// number by one moves the level by exactly 1 dB in the opposite direction.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _79_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _78_dBspl;
            /// <summary>
            /// Number 10, the first two-digit number in the list. The label text "77 dBspl" carries
            /// the level and never the number.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _77_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _76_dBspl;
            /// <summary>
            /// Number 12 (87 - 75). Each label is the level, a space and "dBspl", so the string
            /// conversion needs exactly "75 dBspl" to reach this entry.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _75_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _74_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _73_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _72_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _71_dBspl;
            /// <summary>
            /// Number 17. Counting back, 70 dBspl is 16 numbers after 86 dBspl (number 1) and 17
            /// after the 120 dBspl entry at number 0.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _70_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _69_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _68_dBspl;
            /// <summary>
            /// Number 20. This field and _20_dBspl swap numbers with each other: 67 dBspl is number
            /// 20 and 20 dBspl is number 67. So (CompressionKneepoint2Step_2_4)67 gives the 20
            /// dBspl entry, not this one.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _67_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _66_dBspl;
            /// <summary>
            /// Number 22 (87 - 65). The matching pair is 22 dBspl, which holds number 65, so mixing
            /// up level and number lands on that entry instead.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _65_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _64_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _63_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _62_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _61_dBspl;
            /// <summary>
            /// Number 27. Its mirror is 27 dBspl, which holds number 60. The same swap holds for
            /// any L from 20 to 67, because L and 87 - L add up to 87.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _60_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _59_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _58_dBspl;
            /// <summary>
            /// Number 30 (87 - 57). Its mirror 30 dBspl has number 57.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _57_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _56_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _55_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _54_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _53_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _52_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _51_dBspl;
            /// <summary>
            /// Number 37. 37 dBspl has number 50, so an int conversion fed a level by mistake still
            /// returns a valid but different entry rather than the unknown one.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _50_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _49_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _48_dBspl;
            /// <summary>
            /// Number 40 (87 - 47). Its mirror 40 dBspl has number 47.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _47_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _46_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _45_dBspl;
            /// <summary>
            /// Number 43. This is the last level whose number is lower than the level itself. The
            /// crossover of 87 - L and L lies at 43.5, so no entry has equal level and number.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _44_dBspl;
            /// <summary>
            /// Number 44, the first entry whose number is higher than its level. Together with 44
            /// dBspl (number 43), it forms the pair of adjacent levels whose numbers meet in the
            /// middle.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _43_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _42_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _41_dBspl;
            /// <summary>
            /// Number 47 (87 - 40). The matching pair is 47 dBspl at number 40.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _40_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _39_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _38_dBspl;
            /// <summary>
            /// Number 50. The level 50 dBspl holds number 37, so these two values trade places
            /// between the number and the level.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _37_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _36_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _35_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _34_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _33_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _32_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _31_dBspl;
            /// <summary>
            /// Number 57 (87 - 30). The field name _30_dBspl and the label "30 dBspl" both carry
            /// the level. The int conversion with 30 gives 57 dBspl instead.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _30_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _29_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _28_dBspl;
            /// <summary>
            /// Number 60. From here to the end, every number is above 59, and every level below 28
            /// is still inside the 0 to 67 range of valid numbers.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _27_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _26_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _25_dBspl;
            public static readonly CompressionKneepoint2Step_2_4 _24_dBspl;
            /// <summary>
            /// Number 64 (87 - 23). Only four more entries follow, ending at 20 dBspl with number
            /// 67.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _23_dBspl;
            /// <summary>
            /// Number 65. Its mirror is 65 dBspl at number 22.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _22_dBspl;
            /// <summary>
            /// Number 66, the second highest number. Any int above 67 or below -1 passed to the
            /// conversion has no entry built here, and the result is whatever Steps.GetStepByID
            /// returns for it.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _21_dBspl;
            /// <summary>
            /// Lowest level and highest number, 67. The list holds 68 entries in total, numbered 0
            /// to 67.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_4 _20_dBspl;
            /// <summary>
            /// Built once by the static constructor from the unknown entry plus the ordered array.
            /// Lookups by number or label go through this object.
            /// </summary>
            public static readonly Steps<CompressionKneepoint2Step_2_4> Steps;

            /// <summary>
            /// Each field is assigned inside the array initialiser, so the field and the list entry
            /// are the same instance. Reordering the array changes what the list holds but not the
            /// field names. The number passed to each constructor is what identifies the entry, so
            /// it must stay unique and match its label.
            /// </summary>
            static CompressionKneepoint2Step_2_4()
            {
                // The unknown entry is passed first and is not part of the array. Its label
                // includes the setting name so it can be told apart from the unknown entries of
                // other settings.
                Steps = new Steps<CompressionKneepoint2Step_2_4>(UnknownStepValue = new CompressionKneepoint2Step_2_4(-1, "UnknownStepValue - Compression 2.4 - CompressionKneepoint2"), 
                    new CompressionKneepoint2Step_2_4[]
                    {
                    _120_dBspl =  new CompressionKneepoint2Step_2_4(0, "120 dBspl"),
                    _86_dBspl =  new CompressionKneepoint2Step_2_4(1, "86 dBspl"),
                    _85_dBspl =  new CompressionKneepoint2Step_2_4(2, "85 dBspl"),
                    _84_dBspl =  new CompressionKneepoint2Step_2_4(3, "84 dBspl"),
                    _83_dBspl =  new CompressionKneepoint2Step_2_4(4, "83 dBspl"),
                    _82_dBspl =  new CompressionKneepoint2Step_2_4(5, "82 dBspl"),
                    _81_dBspl =  new CompressionKneepoint2Step_2_4(6, "81 dBspl"),
                    _80_dBspl =  new CompressionKneepoint2Step_2_4(7, "80 dBspl"),
                    _79_dBspl =  new CompressionKneepoint2Step_2_4(8, "79 dBspl"),
                    _78_dBspl =  new CompressionKneepoint2Step_2_4(9, "78 dBspl"),
                    _77_dBspl =  new CompressionKneepoint2Step_2_4(10, "77 dBspl"),
                    _76_dBspl =  new CompressionKneepoint2Step_2_4(11, "76 dBspl"),
                    _75_dBspl =  new CompressionKneepoint2Step_2_4(12, "75 dBspl"),
                    _74_dBspl =  new CompressionKneepoint2Step_2_4(13, "74 dBspl"),
                    _73_dBspl =  new CompressionKneepoint2Step_2_4(14, "73 dBspl"),
                    _72_dBspl =  new CompressionKneepoint2Step_2_4(15, "72 dBspl"),
                    _71_dBspl =  new CompressionKneepoint2Step_2_4(16, "71 dBspl"),
                    _70_dBspl =  new CompressionKneepoint2Step_2_4(17, "70 dBspl"),
                    _69_dBspl =  new CompressionKneepoint2Step_2_4(18, "69 dBspl"),
                    _68_dBspl =  new CompressionKneepoint2Step_2_4(19, "68 dBspl"),
                    _67_dBspl =  new CompressionKneepoint2Step_2_4(20, "67 dBspl"),
                    _66_dBspl =  new CompressionKneepoint2Step_2_4(21, "66 dBspl"),
                    _65_dBspl =  new CompressionKneepoint2Step_2_4(22, "65 dBspl"),
                    _64_dBspl =  new CompressionKneepoint2Step_2_4(23, "64 dBspl"),
                    _63_dBspl =  new CompressionKneepoint2Step_2_4(24, "63 dBspl"),
                    _62_dBspl =  new CompressionKneepoint2Step_2_4(25, "62 dBspl"),
                    _61_dBspl =  new CompressionKneepoint2Step_2_4(26, "61 dBspl"),
                    _60_dBspl =  new CompressionKneepoint2Step_2_4(27, "60 dBspl"),
                    _59_dBspl =  new CompressionKneepoint2Step_2_4(28, "59 dBspl"),
                    _58_dBspl =  new CompressionKneepoint2Step_2_4(29, "58 dBspl"),
                    _57_dBspl =  new CompressionKneepoint2Step_2_4(30, "57 dBspl"),
                    _56_dBspl =  new CompressionKneepoint2Step_2_4(31, "56 dBspl"),
                    _55_dBspl =  new CompressionKneepoint2Step_2_4(32, "55 dBspl"),
                    _54_dBspl =  new CompressionKneepoint2Step_2_4(33, "54 dBspl"),
                    _53_dBspl =  new CompressionKneepoint2Step_2_4(34, "53 dBspl"),
                    _52_dBspl =  new CompressionKneepoint2Step_2_4(35, "52 dBspl"),
                    _51_dBspl =  new CompressionKneepoint2Step_2_4(36, "51 dBspl"),
                    _50_dBspl =  new CompressionKneepoint2Step_2_4(37, "50 dBspl"),
                    _49_dBspl =  new CompressionKneepoint2Step_2_4(38, "49 dBspl"),
                    _48_dBspl =  new CompressionKneepoint2Step_2_4(39, "48 dBspl"),
                    _47_dBspl =  new CompressionKneepoint2Step_2_4(40, "47 dBspl"),
                    _46_dBspl =  new CompressionKneepoint2Step_2_4(41, "46 dBspl"),
                    _45_dBspl =  new CompressionKneepoint2Step_2_4(42, "45 dBspl"),
                    _44_dBspl =  new CompressionKneepoint2Step_2_4(43, "44 dBspl"),
                    _43_dBspl =  new CompressionKneepoint2Step_2_4(44, "43 dBspl"),
                    _42_dBspl =  new CompressionKneepoint2Step_2_4(45, "42 dBspl"),
                    _41_dBspl =  new CompressionKneepoint2Step_2_4(46, "41 dBspl"),
                    _40_dBspl =  new CompressionKneepoint2Step_2_4(47, "40 dBspl"),
                    _39_dBspl =  new CompressionKneepoint2Step_2_4(48, "39 dBspl"),
                    _38_dBspl =  new CompressionKneepoint2Step_2_4(49, "38 dBspl"),
                    _37_dBspl =  new CompressionKneepoint2Step_2_4(50, "37 dBspl"),
                    _36_dBspl =  new CompressionKneepoint2Step_2_4(51, "36 dBspl"),
                    _35_dBspl =  new CompressionKneepoint2Step_2_4(52, "35 dBspl"),
                    _34_dBspl =  new CompressionKneepoint2Step_2_4(53, "34 dBspl"),
                    _33_dBspl =  new CompressionKneepoint2Step_2_4(54, "33 dBspl"),
                    _32_dBspl =  new CompressionKneepoint2Step_2_4(55, "32 dBspl"),
                    _31_dBspl =  new CompressionKneepoint2Step_2_4(56, "31 dBspl"),
                    _30_dBspl =  new CompressionKneepoint2Step_2_4(57, "30 dBspl"),
                    _29_dBspl =  new CompressionKneepoint2Step_2_4(58, "29 dBspl"),
                    _28_dBspl =  new CompressionKneepoint2Step_2_4(59, "28 dBspl"),
                    _27_dBspl =  new CompressionKneepoint2Step_2_4(60, "27 dBspl"),
                    _26_dBspl =  new CompressionKneepoint2Step_2_4(61, "26 dBspl"),
                    _25_dBspl =  new CompressionKneepoint2Step_2_4(62, "25 dBspl"),
                    _24_dBspl =  new CompressionKneepoint2Step_2_4(63, "24 dBspl"),
                    _23_dBspl =  new CompressionKneepoint2Step_2_4(64, "23 dBspl"),
                    _22_dBspl =  new CompressionKneepoint2Step_2_4(65, "22 dBspl"),
                    _21_dBspl =  new CompressionKneepoint2Step_2_4(66, "21 dBspl"),
                    _20_dBspl =  new CompressionKneepoint2Step_2_4(67, "20 dBspl"),
                    });
            }

            /// <summary>
            /// Private, so the 68 listed levels and the unknown entry are the only instances.
            /// Callers get them through the fields or the two conversions below.
            /// </summary>
            private CompressionKneepoint2Step_2_4(int id, string name)
                : base(id, name)
            {
                
            }

            /// <summary>
            /// Converts a list number, not a level in dB. For example,
            /// (CompressionKneepoint2Step_2_4)7 gives the 80 dBspl entry, and
            /// (CompressionKneepoint2Step_2_4)80 asks for number 80, which is above the highest
            /// number, 67. The conversion is explicit because not every int matches an entry.
            /// </summary>
            public static explicit operator CompressionKneepoint2Step_2_4(int id)
            {
                // The result is whatever Steps.GetStepByID returns for this number. Only the
                // numbers 0 to 67 and -1 belong to entries built here.
                return CompressionKneepoint2Step_2_4.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts a label such as "80 dBspl". The label has a space and a lower-case "dB"
            /// followed by "spl", so a bare "80" or the field name "_80_dBspl" is not a listed
            /// label.
            /// </summary>
            public static explicit operator CompressionKneepoint2Step_2_4(string name)
            {
                // The result is whatever Steps.GetStepByName returns for this label. The unknown
                // entry's label is the long text given in the static constructor, not a level.
                return CompressionKneepoint2Step_2_4.Steps.GetStepByName(name);
            }
        }
    }
}
