/*
 * Defines five fixed sets of compression setting values. Each set is a sealed Step subclass nested
 * in Compression, and its only instances are built in its own static constructor. That constructor
 * creates a marker with id -1 and then the valid entries, stores each one in a public static
 * readonly field, and passes them all to a Steps<T> registry kept in the static Steps field.
 * Callers either read the fields directly or cast an int id or a string name explicitly, and the
 * cast asks that registry for the entry. The runtime runs a type's static constructor before the
 * first access to any of its static members, so a cast or field read from outside sees the fields
 * and the registry already filled.
 */
namespace FapiAccessLayer.ProductFapiConfiguration {
    public partial class Compression {
        /// <summary>
        /// Offset steps with ids 0 through 127, which gives 128 valid entries plus the -1 marker.
        /// Each entry's name is its id written in decimal, so the field _42 holds id 42 and name
        /// "42", and the field suffix, id and name all agree.
        /// </summary>
        public sealed class CompressionKneepointOffsetStep_2_3 : Step {
            /// <summary>
            /// Hands the id straight to the registry without any range check here. For example,
            /// (CompressionKneepointOffsetStep_2_3)42 asks for id 42. Reading Steps here also
            /// triggers the static constructor if nothing else has touched the type yet.
            /// </summary>
            public static explicit operator CompressionKneepointOffsetStep_2_3(int id) { return Steps.GetStepByID(id); }
    
            /// <summary>
            /// Passes the text to the registry as it is, with no number parsing here. The stored
            /// names are plain decimal ids such as "0" or "127", with no sign, padding or decimal
            /// point.
            /// </summary>
            public static explicit operator CompressionKneepointOffsetStep_2_3(string name) { return Steps.GetStepByName(name); }
    
            /// <summary>
            /// Created with id -1, below every valid id. It goes to the registry as its own first
            /// argument, not inside the array of valid entries. Its name carries the group, version
            /// and setting, unlike the bare numbers used as names for the valid entries.
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_2_3 UnknownStepValue;
            /// <summary>
            /// These fields have no initializers, so each one stays null until the static
            /// constructor assigns it inside the registry's argument list. Code outside the class
            /// triggers that constructor before it can read a field.
            /// </summary>
            public static readonly CompressionKneepointOffsetStep_2_3 _0;
            public static readonly CompressionKneepointOffsetStep_2_3 _1;
            public static readonly CompressionKneepointOffsetStep_2_3 _2;
            public static readonly CompressionKneepointOffsetStep_2_3 _3;
            public static readonly CompressionKneepointOffsetStep_2_3 _4;
            public static readonly CompressionKneepointOffsetStep_2_3 _5;
            public static readonly CompressionKneepointOffsetStep_2_3 _6;
            public static readonly CompressionKneepointOffsetStep_2_3 _7;
            public static readonly CompressionKneepointOffsetStep_2_3 _8;
            public static readonly CompressionKneepointOffsetStep_2_3 _9;
            public static readonly CompressionKneepointOffsetStep_2_3 _10;
            public static readonly CompressionKneepointOffsetStep_2_3 _11;
            public static readonly CompressionKneepointOffsetStep_2_3 _12;
            public static readonly CompressionKneepointOffsetStep_2_3 _13;
            public static readonly CompressionKneepointOffsetStep_2_3 _14;
            public static readonly CompressionKneepointOffsetStep_2_3 _15;
            public static readonly CompressionKneepointOffsetStep_2_3 _16;
            public static readonly CompressionKneepointOffsetStep_2_3 _17;
            public static readonly CompressionKneepointOffsetStep_2_3 _18;
            public static readonly CompressionKneepointOffsetStep_2_3 _19;
            public static readonly CompressionKneepointOffsetStep_2_3 _20;
            public static readonly CompressionKneepointOffsetStep_2_3 _21;
            public static readonly CompressionKneepointOffsetStep_2_3 _22;
            public static readonly CompressionKneepointOffsetStep_2_3 _23;
            public static readonly CompressionKneepointOffsetStep_2_3 _24;
            public static readonly CompressionKneepointOffsetStep_2_3 _25;
            public static readonly CompressionKneepointOffsetStep_2_3 _26;
            public static readonly CompressionKneepointOffsetStep_2_3 _27;
            public static readonly CompressionKneepointOffsetStep_2_3 _28;
            public static readonly CompressionKneepointOffsetStep_2_3 _29;
            public static readonly CompressionKneepointOffsetStep_2_3 _30;
            public static readonly CompressionKneepointOffsetStep_2_3 _31;
            public static readonly CompressionKneepointOffsetStep_2_3 _32;
            public static readonly CompressionKneepointOffsetStep_2_3 _33;
            public static readonly CompressionKneepointOffsetStep_2_3 _34;
            public static readonly CompressionKneepointOffsetStep_2_3 _35;
            public static readonly CompressionKneepointOffsetStep_2_3 _36;
            public static readonly CompressionKneepointOffsetStep_2_3 _37;
            public static readonly CompressionKneepointOffsetStep_2_3 _38;
            public static readonly CompressionKneepointOffsetStep_2_3 _39;
            public static readonly CompressionKneepointOffsetStep_2_3 _40;
            public static readonly CompressionKneepointOffsetStep_2_3 _41;
            public static readonly CompressionKneepointOffsetStep_2_3 _42;
            public static readonly CompressionKneepointOffsetStep_2_3 _43;
            public static readonly CompressionKneepointOffsetStep_2_3 _44;
            public static readonly CompressionKneepointOffsetStep_2_3 _45;
            public static readonly CompressionKneepointOffsetStep_2_3 _46;
            public static readonly CompressionKneepointOffsetStep_2_3 _47;
            public static readonly CompressionKneepointOffsetStep_2_3 _48;
            public static readonly CompressionKneepointOffsetStep_2_3 _49;
            public static readonly CompressionKneepointOffsetStep_2_3 _50;
            public static readonly CompressionKneepointOffsetStep_2_3 _51;
            public static readonly CompressionKneepointOffsetStep_2_3 _52;
            public static readonly CompressionKneepointOffsetStep_2_3 _53;
            public static readonly CompressionKneepointOffsetStep_2_3 _54;
            public static readonly CompressionKneepointOffsetStep_2_3 _55;
            public static readonly CompressionKneepointOffsetStep_2_3 _56;
            public static readonly CompressionKneepointOffsetStep_2_3 _57;
            public static readonly CompressionKneepointOffsetStep_2_3 _58;
            public static readonly CompressionKneepointOffsetStep_2_3 _59;
            public static readonly CompressionKneepointOffsetStep_2_3 _60;
            public static readonly CompressionKneepointOffsetStep_2_3 _61;
            public static readonly CompressionKneepointOffsetStep_2_3 _62;
            public static readonly CompressionKneepointOffsetStep_2_3 _63;
            public static readonly CompressionKneepointOffsetStep_2_3 _64;
            public static readonly CompressionKneepointOffsetStep_2_3 _65;
            public static readonly CompressionKneepointOffsetStep_2_3 _66;
            public static readonly CompressionKneepointOffsetStep_2_3 _67;
            public static readonly CompressionKneepointOffsetStep_2_3 _68;
            public static readonly CompressionKneepointOffsetStep_2_3 _69;
            public static readonly CompressionKneepointOffsetStep_2_3 _70;
            public static readonly CompressionKneepointOffsetStep_2_3 _71;
            public static readonly CompressionKneepointOffsetStep_2_3 _72;
            public static readonly CompressionKneepointOffsetStep_2_3 _73;
            public static readonly CompressionKneepointOffsetStep_2_3 _74;
            public static readonly CompressionKneepointOffsetStep_2_3 _75;
            public static readonly CompressionKneepointOffsetStep_2_3 _76;
            public static readonly CompressionKneepointOffsetStep_2_3 _77;
            public static readonly CompressionKneepointOffsetStep_2_3 _78;
            public static readonly CompressionKneepointOffsetStep_2_3 _79;
            public static readonly CompressionKneepointOffsetStep_2_3 _80;
            public static readonly CompressionKneepointOffsetStep_2_3 _81;
            public static readonly CompressionKneepointOffsetStep_2_3 _82;
            public static readonly CompressionKneepointOffsetStep_2_3 _83;
            public static readonly CompressionKneepointOffsetStep_2_3 _84;
            public static readonly CompressionKneepointOffsetStep_2_3 _85;
            public static readonly CompressionKneepointOffsetStep_2_3 _86;
            public static readonly CompressionKneepointOffsetStep_2_3 _87;
            public static readonly CompressionKneepointOffsetStep_2_3 _88;
            public static readonly CompressionKneepointOffsetStep_2_3 _89;
            public static readonly CompressionKneepointOffsetStep_2_3 _90;
            public static readonly CompressionKneepointOffsetStep_2_3 _91;
            public static readonly CompressionKneepointOffsetStep_2_3 _92;
            public static readonly CompressionKneepointOffsetStep_2_3 _93;
            public static readonly CompressionKneepointOffsetStep_2_3 _94;
            public static readonly CompressionKneepointOffsetStep_2_3 _95;
            public static readonly CompressionKneepointOffsetStep_2_3 _96;
            public static readonly CompressionKneepointOffsetStep_2_3 _97;
            public static readonly CompressionKneepointOffsetStep_2_3 _98;
            public static readonly CompressionKneepointOffsetStep_2_3 _99;
            public static readonly CompressionKneepointOffsetStep_2_3 _100;
            public static readonly CompressionKneepointOffsetStep_2_3 _101;
            public static readonly CompressionKneepointOffsetStep_2_3 _102;
            public static readonly CompressionKneepointOffsetStep_2_3 _103;
            public static readonly CompressionKneepointOffsetStep_2_3 _104;
            public static readonly CompressionKneepointOffsetStep_2_3 _105;
            public static readonly CompressionKneepointOffsetStep_2_3 _106;
            public static readonly CompressionKneepointOffsetStep_2_3 _107;
            public static readonly CompressionKneepointOffsetStep_2_3 _108;
            public static readonly CompressionKneepointOffsetStep_2_3 _109;
            public static readonly CompressionKneepointOffsetStep_2_3 _110;
            public static readonly CompressionKneepointOffsetStep_2_3 _111;
            public static readonly CompressionKneepointOffsetStep_2_3 _112;
            public static readonly CompressionKneepointOffsetStep_2_3 _113;
            public static readonly CompressionKneepointOffsetStep_2_3 _114;
            public static readonly CompressionKneepointOffsetStep_2_3 _115;
            public static readonly CompressionKneepointOffsetStep_2_3 _116;
            public static readonly CompressionKneepointOffsetStep_2_3 _117;
            public static readonly CompressionKneepointOffsetStep_2_3 _118;
            public static readonly CompressionKneepointOffsetStep_2_3 _119;
            public static readonly CompressionKneepointOffsetStep_2_3 _120;
            public static readonly CompressionKneepointOffsetStep_2_3 _121;
            public static readonly CompressionKneepointOffsetStep_2_3 _122;
            public static readonly CompressionKneepointOffsetStep_2_3 _123;
            public static readonly CompressionKneepointOffsetStep_2_3 _124;
            public static readonly CompressionKneepointOffsetStep_2_3 _125;
            public static readonly CompressionKneepointOffsetStep_2_3 _126;
            public static readonly CompressionKneepointOffsetStep_2_3 _127;
            /// <summary>
            /// Registry that receives the -1 marker and the 128 valid entries in id order. Both
            /// explicit casts read this field, so it must be assigned in the static constructor
            /// before any lookup can work.
            /// </summary>
            public static readonly Steps<CompressionKneepointOffsetStep_2_3> Steps;
    
            /// <summary>
            /// Builds every instance inside one constructor call. C# evaluates arguments left to
            /// right, so UnknownStepValue is created first and then the array elements from _0 to
            /// _127, and each nested assignment fills its public field as a side effect. A new
            /// value needs both a field and an entry in this array. A field left out of the array
            /// stays null and is never handed to the registry.
            /// </summary>
            static CompressionKneepointOffsetStep_2_3() {
                Steps = new Steps<CompressionKneepointOffsetStep_2_3>(
                    UnknownStepValue = new CompressionKneepointOffsetStep_2_3(-1, "UnknownStepValue - Compression 2.3 - CompressionKneepointOffset"),
                    new CompressionKneepointOffsetStep_2_3[] {
                        _0 = new CompressionKneepointOffsetStep_2_3(0, "0"),
                        _1 = new CompressionKneepointOffsetStep_2_3(1, "1"),
                        _2 = new CompressionKneepointOffsetStep_2_3(2, "2"),
                        _3 = new CompressionKneepointOffsetStep_2_3(3, "3"),
                        _4 = new CompressionKneepointOffsetStep_2_3(4, "4"),
                        _5 = new CompressionKneepointOffsetStep_2_3(5, "5"),
                        _6 = new CompressionKneepointOffsetStep_2_3(6, "6"),
                        _7 = new CompressionKneepointOffsetStep_2_3(7, "7"),
                        _8 = new CompressionKneepointOffsetStep_2_3(8, "8"),
                        _9 = new CompressionKneepointOffsetStep_2_3(9, "9"),
                        _10 = new CompressionKneepointOffsetStep_2_3(10, "10"),
                        _11 = new CompressionKneepointOffsetStep_2_3(11, "11"),
                        _12 = new CompressionKneepointOffsetStep_2_3(12, "12"),
                        _13 = new CompressionKneepointOffsetStep_2_3(13, "13"),
                        _14 = new CompressionKneepointOffsetStep_2_3(14, "14"),
                        _15 = new CompressionKneepointOffsetStep_2_3(15, "15"),
                        _16 = new CompressionKneepointOffsetStep_2_3(16, "16"),
                        _17 = new CompressionKneepointOffsetStep_2_3(17, "17"),
                        _18 = new CompressionKneepointOffsetStep_2_3(18, "18"),
                        _19 = new CompressionKneepointOffsetStep_2_3(19, "19"),
                        _20 = new CompressionKneepointOffsetStep_2_3(20, "20"),
                        _21 = new CompressionKneepointOffsetStep_2_3(21, "21"),
                        _22 = new CompressionKneepointOffsetStep_2_3(22, "22"),
                        _23 = new CompressionKneepointOffsetStep_2_3(23, "23"),
                        _24 = new CompressionKneepointOffsetStep_2_3(24, "24"),
                        _25 = new CompressionKneepointOffsetStep_2_3(25, "25"),
                        _26 = new CompressionKneepointOffsetStep_2_3(26, "26"),
                        _27 = new CompressionKneepointOffsetStep_2_3(27, "27"),
                        _28 = new CompressionKneepointOffsetStep_2_3(28, "28"),
                        _29 = new CompressionKneepointOffsetStep_2_3(29, "29"),
                        _30 = new CompressionKneepointOffsetStep_2_3(30, "30"),
                        _31 = new CompressionKneepointOffsetStep_2_3(31, "31"),
                        _32 = new CompressionKneepointOffsetStep_2_3(32, "32"),
                        _33 = new CompressionKneepointOffsetStep_2_3(33, "33"),
                        _34 = new CompressionKneepointOffsetStep_2_3(34, "34"),
                        _35 = new CompressionKneepointOffsetStep_2_3(35, "35"),
                        _36 = new CompressionKneepointOffsetStep_2_3(36, "36"),
                        _37 = new CompressionKneepointOffsetStep_2_3(37, "37"),
                        _38 = new CompressionKneepointOffsetStep_2_3(38, "38"),
                        _39 = new CompressionKneepointOffsetStep_2_3(39, "39"),
                        _40 = new CompressionKneepointOffsetStep_2_3(40, "40"),
                        _41 = new CompressionKneepointOffsetStep_2_3(41, "41"),
                        _42 = new CompressionKneepointOffsetStep_2_3(42, "42"),
                        _43 = new CompressionKneepointOffsetStep_2_3(43, "43"),
                        _44 = new CompressionKneepointOffsetStep_2_3(44, "44"),
                        _45 = new CompressionKneepointOffsetStep_2_3(45, "45"),
                        _46 = new CompressionKneepointOffsetStep_2_3(46, "46"),
                        _47 = new CompressionKneepointOffsetStep_2_3(47, "47"),
                        _48 = new CompressionKneepointOffsetStep_2_3(48, "48"),
                        _49 = new CompressionKneepointOffsetStep_2_3(49, "49"),
                        _50 = new CompressionKneepointOffsetStep_2_3(50, "50"),
                        _51 = new CompressionKneepointOffsetStep_2_3(51, "51"),
                        _52 = new CompressionKneepointOffsetStep_2_3(52, "52"),
                        _53 = new CompressionKneepointOffsetStep_2_3(53, "53"),
                        _54 = new CompressionKneepointOffsetStep_2_3(54, "54"),
                        _55 = new CompressionKneepointOffsetStep_2_3(55, "55"),
                        _56 = new CompressionKneepointOffsetStep_2_3(56, "56"),
                        _57 = new CompressionKneepointOffsetStep_2_3(57, "57"),
                        _58 = new CompressionKneepointOffsetStep_2_3(58, "58"),
                        _59 = new CompressionKneepointOffsetStep_2_3(59, "59"),
                        _60 = new CompressionKneepointOffsetStep_2_3(60, "60"),
                        _61 = new CompressionKneepointOffsetStep_2_3(61, "61"),
                        _62 = new CompressionKneepointOffsetStep_2_3(62, "62"),
                        _63 = new CompressionKneepointOffsetStep_2_3(63, "63"),
                        _64 = new CompressionKneepointOffsetStep_2_3(64, "64"),
                        _65 = new CompressionKneepointOffsetStep_2_3(65, "65"),
                        _66 = new CompressionKneepointOffsetStep_2_3(66, "66"),
                        _67 = new CompressionKneepointOffsetStep_2_3(67, "67"),
                        _68 = new CompressionKneepointOffsetStep_2_3(68, "68"),
                        _69 = new CompressionKneepointOffsetStep_2_3(69, "69"),
                        _70 = new CompressionKneepointOffsetStep_2_3(70, "70"),
                        _71 = new CompressionKneepointOffsetStep_2_3(71, "71"),
                        _72 = new CompressionKneepointOffsetStep_2_3(72, "72"),
                        _73 = new CompressionKneepointOffsetStep_2_3(73, "73"),
                        _74 = new CompressionKneepointOffsetStep_2_3(74, "74"),
                        _75 = new CompressionKneepointOffsetStep_2_3(75, "75"),
                        _76 = new CompressionKneepointOffsetStep_2_3(76, "76"),
                        _77 = new CompressionKneepointOffsetStep_2_3(77, "77"),
                        _78 = new CompressionKneepointOffsetStep_2_3(78, "78"),
                        _79 = new CompressionKneepointOffsetStep_2_3(79, "79"),
                        _80 = new CompressionKneepointOffsetStep_2_3(80, "80"),
                        _81 = new CompressionKneepointOffsetStep_2_3(81, "81"),
                        _82 = new CompressionKneepointOffsetStep_2_3(82, "82"),
                        _83 = new CompressionKneepointOffsetStep_2_3(83, "83"),
                        _84 = new CompressionKneepointOffsetStep_2_3(84, "84"),
                        _85 = new CompressionKneepointOffsetStep_2_3(85, "85"),
                        _86 = new CompressionKneepointOffsetStep_2_3(86, "86"),
                        _87 = new CompressionKneepointOffsetStep_2_3(87, "87"),
                        _88 = new CompressionKneepointOffsetStep_2_3(88, "88"),
                        _89 = new CompressionKneepointOffsetStep_2_3(89, "89"),
                        _90 = new CompressionKneepointOffsetStep_2_3(90, "90"),
                        _91 = new CompressionKneepointOffsetStep_2_3(91, "91"),
                        _92 = new CompressionKneepointOffsetStep_2_3(92, "92"),
                        _93 = new CompressionKneepointOffsetStep_2_3(93, "93"),
                        _94 = new CompressionKneepointOffsetStep_2_3(94, "94"),
                        _95 = new CompressionKneepointOffsetStep_2_3(95, "95"),
                        _96 = new CompressionKneepointOffsetStep_2_3(96, "96"),
                        _97 = new CompressionKneepointOffsetStep_2_3(97, "97"),
                        _98 = new CompressionKneepointOffsetStep_2_3(98, "98"),
                        _99 = new CompressionKneepointOffsetStep_2_3(99, "99"),
                        _100 = new CompressionKneepointOffsetStep_2_3(100, "100"),
                        _101 = new CompressionKneepointOffsetStep_2_3(101, "101"),
                        _102 = new CompressionKneepointOffsetStep_2_3(102, "102"),
                        _103 = new CompressionKneepointOffsetStep_2_3(103, "103"),
                        _104 = new CompressionKneepointOffsetStep_2_3(104, "104"),
                        _105 = new CompressionKneepointOffsetStep_2_3(105, "105"),
                        _106 = new CompressionKneepointOffsetStep_2_3(106, "106"),
                        _107 = new CompressionKneepointOffsetStep_2_3(107, "107"),
                        _108 = new CompressionKneepointOffsetStep_2_3(108, "108"),
                        _109 = new CompressionKneepointOffsetStep_2_3(109, "109"),
                        _110 = new CompressionKneepointOffsetStep_2_3(110, "110"),
                        _111 = new CompressionKneepointOffsetStep_2_3(111, "111"),
                        _112 = new CompressionKneepointOffsetStep_2_3(112, "112"),
                        _113 = new CompressionKneepointOffsetStep_2_3(113, "113"),
                        _114 = new CompressionKneepointOffsetStep_2_3(114, "114"),
                        _115 = new CompressionKneepointOffsetStep_2_3(115, "115"),
                        _116 = new CompressionKneepointOffsetStep_2_3(116, "116"),
                        _117 = new CompressionKneepointOffsetStep_2_3(117, "117"),
                        _118 = new CompressionKneepointOffsetStep_2_3(118, "118"),
                        _119 = new CompressionKneepointOffsetStep_2_3(119, "119"),
                        _120 = new CompressionKneepointOffsetStep_2_3(120, "120"),
                        _121 = new CompressionKneepointOffsetStep_2_3(121, "121"),
                        _122 = new CompressionKneepointOffsetStep_2_3(122, "122"),
                        _123 = new CompressionKneepointOffsetStep_2_3(123, "123"),
                        _124 = new CompressionKneepointOffsetStep_2_3(124, "124"),
                        _125 = new CompressionKneepointOffsetStep_2_3(125, "125"),
                        _126 = new CompressionKneepointOffsetStep_2_3(126, "126"),
                        _127 = new CompressionKneepointOffsetStep_2_3(127, "127")
                    });
            }
            
            /// <summary>
            /// Private, so only the static constructor above can create instances, and the set
            /// stays fixed at the entries listed there. The id and name are passed to the Step base
            /// unchanged.
            /// </summary>
            private CompressionKneepointOffsetStep_2_3(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Two-valued setting with ids 0 and 1. The stored names are lowercase, "syllabic" and
        /// "dual", while the fields are PascalCase, so the stored name of Dual is "dual" and not
        /// the field name.
        /// </summary>
        public sealed class CompressionTypeStep_2_3 : Step {
            /// <summary>
            /// Takes the numeric id, so 0 is the id of Syllabic and 1 is the id of Dual. Any other
            /// number is passed to the registry unchanged.
            /// </summary>
            public static explicit operator CompressionTypeStep_2_3(int id) { return Steps.GetStepByID(id); }
    
            /// <summary>
            /// Passes the text to the registry as it is. The names held there are the lowercase
            /// strings set in the static constructor, not the field identifiers.
            /// </summary>
            public static explicit operator CompressionTypeStep_2_3(string name) { return Steps.GetStepByName(name); }
    
            /// <summary>
            /// Marker with id -1, outside the 0..1 range of the valid entries. It goes to the
            /// registry separately from the array.
            /// </summary>
            public static readonly CompressionTypeStep_2_3 UnknownStepValue;
            public static readonly CompressionTypeStep_2_3 Syllabic;
            public static readonly CompressionTypeStep_2_3 Dual;
            /// <summary>
            /// Registry built from the marker and the two valid entries; both casts above read it.
            /// </summary>
            public static readonly Steps<CompressionTypeStep_2_3> Steps;
    
            /// <summary>
            /// Creates the marker first, then Syllabic (id 0) and then Dual (id 1), assigning each
            /// field as it builds the argument list. Array order follows the ids.
            /// </summary>
            static CompressionTypeStep_2_3() {
                Steps = new Steps<CompressionTypeStep_2_3>(
                    UnknownStepValue = new CompressionTypeStep_2_3(-1, "UnknownStepValue - Compression 2.3 - CompressionType"),
                    new CompressionTypeStep_2_3[] {
                        Syllabic = new CompressionTypeStep_2_3(0, "syllabic"),
                        Dual = new CompressionTypeStep_2_3(1, "dual")
                    });
            }
            
            /// <summary>
            /// Private, so Syllabic and Dual are the only valid instances that can exist.
            /// </summary>
            private CompressionTypeStep_2_3(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Seven ratio steps. The id is the position 0 to 6 and the name is the ratio text, while
        /// the field names replace the dot with an underscore. For example, _2_667 has id 4 and
        /// name "2.667". So id 2 belongs to the entry named "1.6", not to a ratio of two, which is
        /// _2_0 with id 3.
        /// </summary>
        public sealed class MaxCompressionRatioStep_2_3 : Step {
            /// <summary>
            /// Takes the position id and not the ratio value, so (MaxCompressionRatioStep_2_3)5
            /// asks for id 5, whose stored name is "4.0".
            /// </summary>
            public static explicit operator MaxCompressionRatioStep_2_3(int id) { return Steps.GetStepByID(id); }
    
            /// <summary>
            /// Passes the ratio text as it is. The stored names keep a trailing ".0" on whole
            /// ratios, so 2.0.ToString() gives "2", which differs from the stored name "2.0".
            /// </summary>
            public static explicit operator MaxCompressionRatioStep_2_3(string name) { return Steps.GetStepByName(name); }
    
            /// <summary>
            /// Marker with id -1, below the 0..6 positions, passed to the registry apart from the
            /// seven ratio entries.
            /// </summary>
            public static readonly MaxCompressionRatioStep_2_3 UnknownStepValue;
            /// <summary>
            /// The ratio fields run from smallest to largest in the same order as their ids, 0 for
            /// "1.143" up to 6 for "8.0".
            /// </summary>
            public static readonly MaxCompressionRatioStep_2_3 _1_143;
            public static readonly MaxCompressionRatioStep_2_3 _1_333;
            public static readonly MaxCompressionRatioStep_2_3 _1_6;
            public static readonly MaxCompressionRatioStep_2_3 _2_0;
            public static readonly MaxCompressionRatioStep_2_3 _2_667;
            public static readonly MaxCompressionRatioStep_2_3 _4_0;
            public static readonly MaxCompressionRatioStep_2_3 _8_0;
            /// <summary>
            /// Registry built from the marker and the seven ratio entries in id order.
            /// </summary>
            public static readonly Steps<MaxCompressionRatioStep_2_3> Steps;
    
            /// <summary>
            /// Evaluates the arguments left to right, so the marker is built first and then the
            /// entries from id 0 to id 6, each assignment filling its field. Inserting a ratio in
            /// the middle shifts every later id, and that changes what each int cast returns.
            /// </summary>
            static MaxCompressionRatioStep_2_3() {
                Steps = new Steps<MaxCompressionRatioStep_2_3>(
                    UnknownStepValue = new MaxCompressionRatioStep_2_3(-1, "UnknownStepValue - Compression 2.3 - MaxCompressionRatio"),
                    new MaxCompressionRatioStep_2_3[] {
                        _1_143 = new MaxCompressionRatioStep_2_3(0, "1.143"),
                        _1_333 = new MaxCompressionRatioStep_2_3(1, "1.333"),
                        _1_6 = new MaxCompressionRatioStep_2_3(2, "1.6"),
                        _2_0 = new MaxCompressionRatioStep_2_3(3, "2.0"),
                        _2_667 = new MaxCompressionRatioStep_2_3(4, "2.667"),
                        _4_0 = new MaxCompressionRatioStep_2_3(5, "4.0"),
                        _8_0 = new MaxCompressionRatioStep_2_3(6, "8.0")
                    });
            }
            
            /// <summary>
            /// Private, so the seven listed ratios and the marker are the only instances.
            /// </summary>
            private MaxCompressionRatioStep_2_3(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Uses the same id and name table as MaxCompressionRatioStep_2_3, but it is a separate
        /// type with its own objects and its own registry. An instance of one cannot be passed
        /// where the other is expected. A value moves across through its id or name, which match in
        /// both tables: id 5 is "4.0" in each.
        /// </summary>
        public sealed class MaximumAllowedCompressionRatioStep_2_3 : Step {
            /// <summary>
            /// Takes the position id 0 to 6, in the same order as the other ratio type. For
            /// example, 6 is the id of _8_0.
            /// </summary>
            public static explicit operator MaximumAllowedCompressionRatioStep_2_3(int id) { return Steps.GetStepByID(id); }
    
            /// <summary>
            /// Passes the ratio text as stored in this type's registry. Its names are the same
            /// strings as in the other ratio type, such as "1.333".
            /// </summary>
            public static explicit operator MaximumAllowedCompressionRatioStep_2_3(string name) { return Steps.GetStepByName(name); }
    
            /// <summary>
            /// Marker with id -1. Its label names MaximumAllowedCompressionRatio, so it can be told
            /// apart from the other ratio type's marker.
            /// </summary>
            public static readonly MaximumAllowedCompressionRatioStep_2_3 UnknownStepValue;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _1_143;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _1_333;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _1_6;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _2_0;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _2_667;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _4_0;
            public static readonly MaximumAllowedCompressionRatioStep_2_3 _8_0;
            /// <summary>
            /// Registry for this type alone. It holds the marker and seven entries that are
            /// separate from those of MaxCompressionRatioStep_2_3.
            /// </summary>
            public static readonly Steps<MaximumAllowedCompressionRatioStep_2_3> Steps;
    
            /// <summary>
            /// Builds the marker first, then ids 0 to 6 in array order, and assigns each field as a
            /// side effect of building the arguments.
            /// </summary>
            static MaximumAllowedCompressionRatioStep_2_3() {
                Steps = new Steps<MaximumAllowedCompressionRatioStep_2_3>(
                    UnknownStepValue = new MaximumAllowedCompressionRatioStep_2_3(-1, "UnknownStepValue - Compression 2.3 - MaximumAllowedCompressionRatio"),
                    new MaximumAllowedCompressionRatioStep_2_3[] {
                        _1_143 = new MaximumAllowedCompressionRatioStep_2_3(0, "1.143"),
                        _1_333 = new MaximumAllowedCompressionRatioStep_2_3(1, "1.333"),
                        _1_6 = new MaximumAllowedCompressionRatioStep_2_3(2, "1.6"),
                        _2_0 = new MaximumAllowedCompressionRatioStep_2_3(3, "2.0"),
                        _2_667 = new MaximumAllowedCompressionRatioStep_2_3(4, "2.667"),
                        _4_0 = new MaximumAllowedCompressionRatioStep_2_3(5, "4.0"),
                        _8_0 = new MaximumAllowedCompressionRatioStep_2_3(6, "8.0")
                    });
            }
            
            /// <summary>
            /// Private, so only the static constructor can create instances of this type.
            /// </summary>
            private MaximumAllowedCompressionRatioStep_2_3(int id, string name) : base(id, name) { }
        }
        
        /// <summary>
        /// Setting from group version 2.4 with three configurations, ids 0 to 2. Here each stored
        /// name is exactly its field name, so MusicPlus has name "MusicPlus" and id 2.
        /// </summary>
        public sealed class AlmCompressionConfigurationStep_2_4 : Step {
            /// <summary>
            /// Takes the numeric id, so 1 is the id of Dereverberation. Other numbers are passed to
            /// the registry unchanged.
            /// </summary>
            public static explicit operator AlmCompressionConfigurationStep_2_4(int id) { return Steps.GetStepByID(id); }
    
            /// <summary>
            /// Passes the text as it is. The stored names here match the field identifiers, for
            /// example "Default".
            /// </summary>
            public static explicit operator AlmCompressionConfigurationStep_2_4(string name) { return Steps.GetStepByName(name); }
    
            /// <summary>
            /// Marker with id -1. Its label names version 2.4 where the other four types say 2.3,
            /// so the markers carry the version of their setting.
            /// </summary>
            public static readonly AlmCompressionConfigurationStep_2_4 UnknownStepValue;
            public static readonly AlmCompressionConfigurationStep_2_4 Default;
            public static readonly AlmCompressionConfigurationStep_2_4 Dereverberation;
            public static readonly AlmCompressionConfigurationStep_2_4 MusicPlus;
            /// <summary>
            /// Registry built from the marker and the three configuration entries in id order.
            /// </summary>
            public static readonly Steps<AlmCompressionConfigurationStep_2_4> Steps;
    
            /// <summary>
            /// Creates the marker first, then Default (0), Dereverberation (1) and MusicPlus (2).
            /// Each field is filled while the argument list is built, before the registry receives
            /// it.
            /// </summary>
            static AlmCompressionConfigurationStep_2_4() {
                Steps = new Steps<AlmCompressionConfigurationStep_2_4>(
                    UnknownStepValue = new AlmCompressionConfigurationStep_2_4(-1, "UnknownStepValue - Compression 2.4 - AlmCompressionConfiguration"),
                    new AlmCompressionConfigurationStep_2_4[] {
                        Default = new AlmCompressionConfigurationStep_2_4(0, "Default"),
                        Dereverberation = new AlmCompressionConfigurationStep_2_4(1, "Dereverberation"),
                        MusicPlus = new AlmCompressionConfigurationStep_2_4(2, "MusicPlus")
                    });
            }
            
            /// <summary>
            /// Private, so the three configurations and the marker are the only instances of this
            /// type.
            /// </summary>
            private AlmCompressionConfigurationStep_2_4(int id, string name) : base(id, name) { }
        }
    }
}
