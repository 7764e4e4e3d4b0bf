/*
 * Defines a closed set of numbered values, 0 through 127, plus one value standing for an unknown
 * step, all as instances of a sealed subclass of Step nested in Compression. Each instance is
 * created once as a static readonly field. All of them are gathered into a single static Steps
 * table, whose initializer runs after the fields it reads. Conversions from an int or from a
 * string go through that table, so a caller turns a raw number or its text into one of these
 * shared instances with an explicit cast. Code outside this class cannot make new instances,
 * because the constructor is private.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
        /// <summary>
        /// Sealed, with only a private constructor, so the instances that exist are the 129 static
        /// fields created below: 128 numbered values and UnknownStepValue. The id and name of each
        /// are handed on to Step through the base(id, name) call, and this subclass adds no other
        /// per-instance state.
        /// </summary>
        public sealed class CompressionKneepoint2ByChannelStep_2_4 : Step
        {
                /// <summary>
                /// Sentinel with id -1, which lies outside the 0 to 127 range of the numbered
                /// values, so it cannot share an id with any of them. Its name is joined from
                /// constant pieces and equals "UnknownStepValue - Compression 2.4 -
                /// CompressionKneepoint2ByChannel", which also differs from every numeric name
                /// below. It goes to Steps as a separate first argument and is not placed in the
                /// array of numbered values.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 UnknownStepValue = 
                    new CompressionKneepoint2ByChannelStep_2_4(-1, "UnknownStepValue" + " - " + "Compression 2.4" + " - " + "CompressionKneepoint2ByChannel");

                /// <summary>
                /// C# identifiers cannot start with a digit, so each numbered value is a field
                /// whose name has a leading underscore. For every field the id is the number after
                /// the underscore, and the name is that same number written in decimal: _0 gets id
                /// 0 and name "0".
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _0 = new CompressionKneepoint2ByChannelStep_2_4(0, "0");
                /// <summary>
                /// Each of these fields is static, so the whole program shares one instance per
                /// value. Each is also readonly, so the reference stored here cannot be replaced
                /// once the type has been initialized.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _1 = new CompressionKneepoint2ByChannelStep_2_4(1, "1");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _2 = new CompressionKneepoint2ByChannelStep_2_4(2, "2");
                /// <summary>
                /// Ids rise by exactly one from field to field, with no gaps or repeats, so the
                /// value with id n is always the field _n. Keep that pattern when editing the
                /// range, since a repeated id or name would put two entries with the same key into
                /// Steps.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _3 = new CompressionKneepoint2ByChannelStep_2_4(3, "3");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _4 = new CompressionKneepoint2ByChannelStep_2_4(4, "4");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _5 = new CompressionKneepoint2ByChannelStep_2_4(5, "5");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _6 = new CompressionKneepoint2ByChannelStep_2_4(6, "6");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _7 = new CompressionKneepoint2ByChannelStep_2_4(7, "7");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _8 = new CompressionKneepoint2ByChannelStep_2_4(8, "8");
                /// <summary>
                /// The instances are all built during type initialization, which finishes no later
                /// than the first access to any static field of this class. Because the cast
                /// operators read Steps, touching any one value such as _9, or casting, brings the
                /// full set and the table into being.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _9 = new CompressionKneepoint2ByChannelStep_2_4(9, "9");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _10 = new CompressionKneepoint2ByChannelStep_2_4(10, "10");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _11 = new CompressionKneepoint2ByChannelStep_2_4(11, "11");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _12 = new CompressionKneepoint2ByChannelStep_2_4(12, "12");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _13 = new CompressionKneepoint2ByChannelStep_2_4(13, "13");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _14 = new CompressionKneepoint2ByChannelStep_2_4(14, "14");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _15 = new CompressionKneepoint2ByChannelStep_2_4(15, "15");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _16 = new CompressionKneepoint2ByChannelStep_2_4(16, "16");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _17 = new CompressionKneepoint2ByChannelStep_2_4(17, "17");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _18 = new CompressionKneepoint2ByChannelStep_2_4(18, "18");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _19 = new CompressionKneepoint2ByChannelStep_2_4(19, "19");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _20 = new CompressionKneepoint2ByChannelStep_2_4(20, "20");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _21 = new CompressionKneepoint2ByChannelStep_2_4(21, "21");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _22 = new CompressionKneepoint2ByChannelStep_2_4(22, "22");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _23 = new CompressionKneepoint2ByChannelStep_2_4(23, "23");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _24 = new CompressionKneepoint2ByChannelStep_2_4(24, "24");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _25 = new CompressionKneepoint2ByChannelStep_2_4(25, "25");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _26 = new CompressionKneepoint2ByChannelStep_2_4(26, "26");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _27 = new CompressionKneepoint2ByChannelStep_2_4(27, "27");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _28 = new CompressionKneepoint2ByChannelStep_2_4(28, "28");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _29 = new CompressionKneepoint2ByChannelStep_2_4(29, "29");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _30 = new CompressionKneepoint2ByChannelStep_2_4(30, "30");
                /// <summary>
                /// Worked example: an int cast of 42 and a string cast of "42" both hand Steps a
                /// key that this field carries, id 42 and name "42". The two conversions therefore
                /// aim at the same shared instance.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _31 = new CompressionKneepoint2ByChannelStep_2_4(31, "31");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _32 = new CompressionKneepoint2ByChannelStep_2_4(32, "32");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _33 = new CompressionKneepoint2ByChannelStep_2_4(33, "33");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _34 = new CompressionKneepoint2ByChannelStep_2_4(34, "34");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _35 = new CompressionKneepoint2ByChannelStep_2_4(35, "35");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _36 = new CompressionKneepoint2ByChannelStep_2_4(36, "36");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _37 = new CompressionKneepoint2ByChannelStep_2_4(37, "37");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _38 = new CompressionKneepoint2ByChannelStep_2_4(38, "38");
                /// <summary>
                /// The id and name passed here are the only data each instance receives, so two
                /// numbered fields differ only in these two constructor arguments.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _39 = new CompressionKneepoint2ByChannelStep_2_4(39, "39");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _40 = new CompressionKneepoint2ByChannelStep_2_4(40, "40");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _41 = new CompressionKneepoint2ByChannelStep_2_4(41, "41");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _42 = new CompressionKneepoint2ByChannelStep_2_4(42, "42");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _43 = new CompressionKneepoint2ByChannelStep_2_4(43, "43");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _44 = new CompressionKneepoint2ByChannelStep_2_4(44, "44");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _45 = new CompressionKneepoint2ByChannelStep_2_4(45, "45");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _46 = new CompressionKneepoint2ByChannelStep_2_4(46, "46");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _47 = new CompressionKneepoint2ByChannelStep_2_4(47, "47");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _48 = new CompressionKneepoint2ByChannelStep_2_4(48, "48");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _49 = new CompressionKneepoint2ByChannelStep_2_4(49, "49");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _50 = new CompressionKneepoint2ByChannelStep_2_4(50, "50");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _51 = new CompressionKneepoint2ByChannelStep_2_4(51, "51");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _52 = new CompressionKneepoint2ByChannelStep_2_4(52, "52");
                /// <summary>
                /// The numbered set holds 128 values, 0 through 127. This field sits at the
                /// midpoint of that range, with 64 values below it and 63 above.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _53 = new CompressionKneepoint2ByChannelStep_2_4(53, "53");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _54 = new CompressionKneepoint2ByChannelStep_2_4(54, "54");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _55 = new CompressionKneepoint2ByChannelStep_2_4(55, "55");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _56 = new CompressionKneepoint2ByChannelStep_2_4(56, "56");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _57 = new CompressionKneepoint2ByChannelStep_2_4(57, "57");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _58 = new CompressionKneepoint2ByChannelStep_2_4(58, "58");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _59 = new CompressionKneepoint2ByChannelStep_2_4(59, "59");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _60 = new CompressionKneepoint2ByChannelStep_2_4(60, "60");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _61 = new CompressionKneepoint2ByChannelStep_2_4(61, "61");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _62 = new CompressionKneepoint2ByChannelStep_2_4(62, "62");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _63 = new CompressionKneepoint2ByChannelStep_2_4(63, "63");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _64 = new CompressionKneepoint2ByChannelStep_2_4(64, "64");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _65 = new CompressionKneepoint2ByChannelStep_2_4(65, "65");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _66 = new CompressionKneepoint2ByChannelStep_2_4(66, "66");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _67 = new CompressionKneepoint2ByChannelStep_2_4(67, "67");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _68 = new CompressionKneepoint2ByChannelStep_2_4(68, "68");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _69 = new CompressionKneepoint2ByChannelStep_2_4(69, "69");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _70 = new CompressionKneepoint2ByChannelStep_2_4(70, "70");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _71 = new CompressionKneepoint2ByChannelStep_2_4(71, "71");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _72 = new CompressionKneepoint2ByChannelStep_2_4(72, "72");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _73 = new CompressionKneepoint2ByChannelStep_2_4(73, "73");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _74 = new CompressionKneepoint2ByChannelStep_2_4(74, "74");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _75 = new CompressionKneepoint2ByChannelStep_2_4(75, "75");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _76 = new CompressionKneepoint2ByChannelStep_2_4(76, "76");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _77 = new CompressionKneepoint2ByChannelStep_2_4(77, "77");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _78 = new CompressionKneepoint2ByChannelStep_2_4(78, "78");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _79 = new CompressionKneepoint2ByChannelStep_2_4(79, "79");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _80 = new CompressionKneepoint2ByChannelStep_2_4(80, "80");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _81 = new CompressionKneepoint2ByChannelStep_2_4(81, "81");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _82 = new CompressionKneepoint2ByChannelStep_2_4(82, "82");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _83 = new CompressionKneepoint2ByChannelStep_2_4(83, "83");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _84 = new CompressionKneepoint2ByChannelStep_2_4(84, "84");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _85 = new CompressionKneepoint2ByChannelStep_2_4(85, "85");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _86 = new CompressionKneepoint2ByChannelStep_2_4(86, "86");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _87 = new CompressionKneepoint2ByChannelStep_2_4(87, "87");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _88 = new CompressionKneepoint2ByChannelStep_2_4(88, "88");
                /// <summary>
                /// From here on the names are three characters long. Names are plain decimal with
                /// no zero padding, so lower fields are named "7" or "42", never "007" or "042".
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _89 = new CompressionKneepoint2ByChannelStep_2_4(89, "89");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _90 = new CompressionKneepoint2ByChannelStep_2_4(90, "90");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _91 = new CompressionKneepoint2ByChannelStep_2_4(91, "91");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _92 = new CompressionKneepoint2ByChannelStep_2_4(92, "92");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _93 = new CompressionKneepoint2ByChannelStep_2_4(93, "93");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _94 = new CompressionKneepoint2ByChannelStep_2_4(94, "94");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _95 = new CompressionKneepoint2ByChannelStep_2_4(95, "95");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _96 = new CompressionKneepoint2ByChannelStep_2_4(96, "96");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _97 = new CompressionKneepoint2ByChannelStep_2_4(97, "97");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _98 = new CompressionKneepoint2ByChannelStep_2_4(98, "98");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _99 = new CompressionKneepoint2ByChannelStep_2_4(99, "99");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _100 = new CompressionKneepoint2ByChannelStep_2_4(100, "100");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _101 = new CompressionKneepoint2ByChannelStep_2_4(101, "101");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _102 = new CompressionKneepoint2ByChannelStep_2_4(102, "102");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _103 = new CompressionKneepoint2ByChannelStep_2_4(103, "103");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _104 = new CompressionKneepoint2ByChannelStep_2_4(104, "104");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _105 = new CompressionKneepoint2ByChannelStep_2_4(105, "105");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _106 = new CompressionKneepoint2ByChannelStep_2_4(106, "106");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _107 = new CompressionKneepoint2ByChannelStep_2_4(107, "107");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _108 = new CompressionKneepoint2ByChannelStep_2_4(108, "108");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _109 = new CompressionKneepoint2ByChannelStep_2_4(109, "109");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _110 = new CompressionKneepoint2ByChannelStep_2_4(110, "110");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _111 = new CompressionKneepoint2ByChannelStep_2_4(111, "111");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _112 = new CompressionKneepoint2ByChannelStep_2_4(112, "112");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _113 = new CompressionKneepoint2ByChannelStep_2_4(113, "113");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _114 = new CompressionKneepoint2ByChannelStep_2_4(114, "114");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _115 = new CompressionKneepoint2ByChannelStep_2_4(115, "115");
                /// <summary>
                /// Largest id in the set. No field is declared for 128 or above, and no negative id
                /// other than the -1 held by UnknownStepValue is used. Such inputs to the int cast
                /// therefore match no numbered member.
                /// </summary>
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _116 = new CompressionKneepoint2ByChannelStep_2_4(116, "116");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _117 = new CompressionKneepoint2ByChannelStep_2_4(117, "117");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _118 = new CompressionKneepoint2ByChannelStep_2_4(118, "118");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _119 = new CompressionKneepoint2ByChannelStep_2_4(119, "119");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _120 = new CompressionKneepoint2ByChannelStep_2_4(120, "120");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _121 = new CompressionKneepoint2ByChannelStep_2_4(121, "121");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _122 = new CompressionKneepoint2ByChannelStep_2_4(122, "122");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _123 = new CompressionKneepoint2ByChannelStep_2_4(123, "123");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _124 = new CompressionKneepoint2ByChannelStep_2_4(124, "124");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _125 = new CompressionKneepoint2ByChannelStep_2_4(125, "125");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _126 = new CompressionKneepoint2ByChannelStep_2_4(126, "126");
                public static readonly CompressionKneepoint2ByChannelStep_2_4 _127 = new CompressionKneepoint2ByChannelStep_2_4(127, "127");

                /// <summary>
                /// Lookup table that both cast operators consult. C# runs static field initializers
                /// in textual order, so every numbered field and UnknownStepValue is already
                /// assigned by the time this initializer reads them. Moving this declaration above
                /// them would hand the table null references. The array lists the 128 numbered
                /// fields in the same ascending order as their declarations, and new[] infers the
                /// element type from them. A numbered field left out of this array would still
                /// exist but could not be reached through either cast, so a new value needs both a
                /// field and an entry here.
                /// </summary>
                public static readonly Steps<CompressionKneepoint2ByChannelStep_2_4> Steps = new Steps<CompressionKneepoint2ByChannelStep_2_4>(
                    UnknownStepValue,
                        new[] 
                    { 
                            _0,
                            _1,
                            _2,
                            _3,
                            _4,
                            _5,
                            _6,
                            _7,
                            _8,
                            _9,
                            _10,
                            _11,
                            _12,
                            _13,
                            _14,
                            _15,
                            _16,
                            _17,
                            _18,
                            _19,
                            _20,
                            _21,
                            _22,
                            _23,
                            _24,
                            _25,
                            _26,
                            _27,
                            _28,
                            _29,
                            _30,
                            _31,
                            _32,
                            _33,
                            _34,
                            _35,
                            _36,
                            _37,
                            _38,
                            _39,
                            _40,
                            _41,
                            _42,
                            _43,
                            _44,
                            _45,
                            _46,
                            _47,
                            _48,
                            _49,
                            _50,
                            _51,
                            _52,
                            _53,
                            _54,
                            _55,
                            _56,
                            _57,
                            _58,
                            _59,
                            _60,
                            _61,
                            _62,
                            _63,
                            _64,
                            _65,
                            _66,
                            _67,
                            _68,
                            _69,
                            _70,
                            _71,
                            _72,
                            _73,
                            _74,
                            _75,
                            _76,
                            _77,
                            _78,
                            _79,
                            _80,
                            _81,
                            _82,
                            _83,
                            _84,
                            _85,
                            _86,
                            _87,
                            _88,
                            _89,
                            _90,
                            _91,
                            _92,
                            _93,
                            _94,
                            _95,
                            _96,
                            _97,
                            _98,
                            _99,
                            _100,
                            _101,
                            _102,
                            _103,
                            _104,
                            _105,
                            _106,
                            _107,
                            _108,
                            _109,
                            _110,
                            _111,
                            _112,
                            _113,
                            _114,
                            _115,
                            _116,
                            _117,
                            _118,
                            _119,
                            _120,
                            _121,
                            _122,
                            _123,
                            _124,
                            _125,
                            _126,
                            _127
                    });

            /// <summary>
            /// Private, so the static fields above are the only place instances are made, and
            /// callers obtain them through those fields or the casts. The constructor does no range
            /// or format check. The ids and names it receives are exactly the literals written in
            /// the field initializers.
            /// </summary>
            private CompressionKneepoint2ByChannelStep_2_4(int id, string name)
                : base(id, name)
            {
            }
            
            /// <summary>
            /// Explicit rather than implicit, so turning a raw int into a step always shows up as a
            /// visible cast at the call site. No instance is constructed here, and the result comes
            /// from the shared table.
            /// </summary>
            public static explicit operator CompressionKneepoint2ByChannelStep_2_4(int id)
            {
                // Delegates entirely to Steps.GetStepByID. What is returned for an id with no
                // entry, such as 128 or -5, is decided there, not in this operator.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// String counterpart of the int cast. It works from the names given in the field
            /// initializers, which are plain decimal text for the numbered values and the composite
            /// text for UnknownStepValue.
            /// </summary>
            public static explicit operator CompressionKneepoint2ByChannelStep_2_4(string name)
            {
                // Delegates to Steps.GetStepByName. Each numbered name is the decimal form of its
                // id, so (CompressionKneepoint2ByChannelStep_2_4)"5" and
                // (CompressionKneepoint2ByChannelStep_2_4)5 both correspond to the field _5, whose
                // id is 5 and whose name is "5".
                return Steps.GetStepByName(name);
            }
        };
    }
}
