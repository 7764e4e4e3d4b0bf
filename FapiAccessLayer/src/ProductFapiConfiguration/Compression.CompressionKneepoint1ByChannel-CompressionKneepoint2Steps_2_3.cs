/*
 * Builds two fixed tables of step values for compression setting 2.3. One table holds 128 plain
 * numeric steps and the other holds 68 steps labelled in dBspl, and each table also has a sentinel
 * with id -1. Each table is built once in a static constructor, which creates every instance
 * through a private constructor, stores it in a public static readonly field, and passes the
 * sentinel and the ordered array to a Steps<T> collection. Callers either read the static fields
 * directly or, for the dBspl table, convert an int id or a name string with explicit operators
 * that delegate the lookup to that collection. Because both constructors are private, code outside
 * each class cannot create further instances.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
        public sealed partial class CompressionKneepoint1ByChannelStep_2_3 : Step
        {
		        /// <summary>
		        /// Runs once, before any static member of the class is first accessed, so Steps,
		        /// UnknownStepValue and every numbered field are set before a caller can read them.
		        /// The Steps constructor call passes the sentinel first and the array second. C#
		        /// evaluates arguments left to right, so UnknownStepValue is assigned before any
		        /// numbered field, and the array elements, with their fields, are assigned in the
		        /// listed order.
		        /// </summary>
		        static CompressionKneepoint1ByChannelStep_2_3()
		        {
			        // Each id equals the element's position in the array, and its name is that id
			        // written in decimal. For example, id 42 sits at index 42, has the name "42"
			        // and is stored in field _42, so the ids run from 0 to 127 with no gaps or
			        // repeats. The sentinel stays outside that range at -1, and its name is
			        // descriptive text rather than a number. Any new element must also be assigned
			        // to a static field here, because the assignment expression inside the
			        // initializer is what sets each field.
			        Steps = new Steps<CompressionKneepoint1ByChannelStep_2_3>(
				        UnknownStepValue = new CompressionKneepoint1ByChannelStep_2_3(-1,"UnknownStepValue - Compression 2.3 - CompressionKneepoint1ByChannel"),
				        new CompressionKneepoint1ByChannelStep_2_3[]
				        {
					        _0 =  new CompressionKneepoint1ByChannelStep_2_3(0,"0"),
					        _1 =  new CompressionKneepoint1ByChannelStep_2_3(1,"1"),
					        _2 =  new CompressionKneepoint1ByChannelStep_2_3(2,"2"),
					        _3 =  new CompressionKneepoint1ByChannelStep_2_3(3,"3"),
					        _4 =  new CompressionKneepoint1ByChannelStep_2_3(4,"4"),
					        _5 =  new CompressionKneepoint1ByChannelStep_2_3(5,"5"),
					        _6 =  new CompressionKneepoint1ByChannelStep_2_3(6,"6"),
					        _7 =  new CompressionKneepoint1ByChannelStep_2_3(7,"7"),
					        _8 =  new CompressionKneepoint1ByChannelStep_2_3(8,"8"),
					        _9 =  new CompressionKneepoint1ByChannelStep_2_3(9,"9"),
					        _10 =  new CompressionKneepoint1ByChannelStep_2_3(10,"10"),
					        _11 =  new CompressionKneepoint1ByChannelStep_2_3(11,"11"),
					        _12 =  new CompressionKneepoint1ByChannelStep_2_3(12,"12"),
					        _13 =  new CompressionKneepoint1ByChannelStep_2_3(13,"13"),
					        _14 =  new CompressionKneepoint1ByChannelStep_2_3(14,"14"),
					        _15 =  new CompressionKneepoint1ByChannelStep_2_3(15,"15"),
					        _16 =  new CompressionKneepoint1ByChannelStep_2_3(16,"16"),
					        _17 =  new CompressionKneepoint1ByChannelStep_2_3(17,"17"),
					        _18 =  new CompressionKneepoint1ByChannelStep_2_3(18,"18"),
					        _19 =  new CompressionKneepoint1ByChannelStep_2_3(19,"19"),
					        _20 =  new CompressionKneepoint1ByChannelStep_2_3(20,"20"),
					        _21 =  new CompressionKneepoint1ByChannelStep_2_3(21,"21"),
					        _22 =  new CompressionKneepoint1ByChannelStep_2_3(22,"22"),
					        _23 =  new CompressionKneepoint1ByChannelStep_2_3(23,"23"),
					        _24 =  new CompressionKneepoint1ByChannelStep_2_3(24,"24"),
					        _25 =  new CompressionKneepoint1ByChannelStep_2_3(25,"25"),
					        _26 =  new CompressionKneepoint1ByChannelStep_2_3(26,"26"),
					        _27 =  new CompressionKneepoint1ByChannelStep_2_3(27,"27"),
					        _28 =  new CompressionKneepoint1ByChannelStep_2_3(28,"28"),
					        _29 =  new CompressionKneepoint1ByChannelStep_2_3(29,"29"),
					        _30 =  new CompressionKneepoint1ByChannelStep_2_3(30,"30"),
					        _31 =  new CompressionKneepoint1ByChannelStep_2_3(31,"31"),
					        _32 =  new CompressionKneepoint1ByChannelStep_2_3(32,"32"),
					        _33 =  new CompressionKneepoint1ByChannelStep_2_3(33,"33"),
					        _34 =  new CompressionKneepoint1ByChannelStep_2_3(34,"34"),
					        _35 =  new CompressionKneepoint1ByChannelStep_2_3(35,"35"),
					        _36 =  new CompressionKneepoint1ByChannelStep_2_3(36,"36"),
					        _37 =  new CompressionKneepoint1ByChannelStep_2_3(37,"37"),
					        _38 =  new CompressionKneepoint1ByChannelStep_2_3(38,"38"),
					        _39 =  new CompressionKneepoint1ByChannelStep_2_3(39,"39"),
					        _40 =  new CompressionKneepoint1ByChannelStep_2_3(40,"40"),
					        _41 =  new CompressionKneepoint1ByChannelStep_2_3(41,"41"),
					        _42 =  new CompressionKneepoint1ByChannelStep_2_3(42,"42"),
					        _43 =  new CompressionKneepoint1ByChannelStep_2_3(43,"43"),
					        _44 =  new CompressionKneepoint1ByChannelStep_2_3(44,"44"),
					        _45 =  new CompressionKneepoint1ByChannelStep_2_3(45,"45"),
					        _46 =  new CompressionKneepoint1ByChannelStep_2_3(46,"46"),
					        _47 =  new CompressionKneepoint1ByChannelStep_2_3(47,"47"),
					        _48 =  new CompressionKneepoint1ByChannelStep_2_3(48,"48"),
					        _49 =  new CompressionKneepoint1ByChannelStep_2_3(49,"49"),
					        _50 =  new CompressionKneepoint1ByChannelStep_2_3(50,"50"),
					        _51 =  new CompressionKneepoint1ByChannelStep_2_3(51,"51"),
					        _52 =  new CompressionKneepoint1ByChannelStep_2_3(52,"52"),
					        _53 =  new CompressionKneepoint1ByChannelStep_2_3(53,"53"),
					        _54 =  new CompressionKneepoint1ByChannelStep_2_3(54,"54"),
					        _55 =  new CompressionKneepoint1ByChannelStep_2_3(55,"55"),
					        _56 =  new CompressionKneepoint1ByChannelStep_2_3(56,"56"),
					        _57 =  new CompressionKneepoint1ByChannelStep_2_3(57,"57"),
					        _58 =  new CompressionKneepoint1ByChannelStep_2_3(58,"58"),
					        _59 =  new CompressionKneepoint1ByChannelStep_2_3(59,"59"),
					        _60 =  new CompressionKneepoint1ByChannelStep_2_3(60,"60"),
					        _61 =  new CompressionKneepoint1ByChannelStep_2_3(61,"61"),
					        _62 =  new CompressionKneepoint1ByChannelStep_2_3(62,"62"),
					        _63 =  new CompressionKneepoint1ByChannelStep_2_3(63,"63"),
					        _64 =  new CompressionKneepoint1ByChannelStep_2_3(64,"64"),
					        _65 =  new CompressionKneepoint1ByChannelStep_2_3(65,"65"),
					        _66 =  new CompressionKneepoint1ByChannelStep_2_3(66,"66"),
					        _67 =  new CompressionKneepoint1ByChannelStep_2_3(67,"67"),
					        _68 =  new CompressionKneepoint1ByChannelStep_2_3(68,"68"),
					        _69 =  new CompressionKneepoint1ByChannelStep_2_3(69,"69"),
					        _70 =  new CompressionKneepoint1ByChannelStep_2_3(70,"70"),
					        _71 =  new CompressionKneepoint1ByChannelStep_2_3(71,"71"),
					        _72 =  new CompressionKneepoint1ByChannelStep_2_3(72,"72"),
					        _73 =  new CompressionKneepoint1ByChannelStep_2_3(73,"73"),
					        _74 =  new CompressionKneepoint1ByChannelStep_2_3(74,"74"),
					        _75 =  new CompressionKneepoint1ByChannelStep_2_3(75,"75"),
					        _76 =  new CompressionKneepoint1ByChannelStep_2_3(76,"76"),
					        _77 =  new CompressionKneepoint1ByChannelStep_2_3(77,"77"),
					        _78 =  new CompressionKneepoint1ByChannelStep_2_3(78,"78"),
					        _79 =  new CompressionKneepoint1ByChannelStep_2_3(79,"79"),
					        _80 =  new CompressionKneepoint1ByChannelStep_2_3(80,"80"),
					        _81 =  new CompressionKneepoint1ByChannelStep_2_3(81,"81"),
					        _82 =  new CompressionKneepoint1ByChannelStep_2_3(82,"82"),
					        _83 =  new CompressionKneepoint1ByChannelStep_2_3(83,"83"),
					        _84 =  new CompressionKneepoint1ByChannelStep_2_3(84,"84"),
					        _85 =  new CompressionKneepoint1ByChannelStep_2_3(85,"85"),
					        _86 =  new CompressionKneepoint1ByChannelStep_2_3(86,"86"),
					        _87 =  new CompressionKneepoint1ByChannelStep_2_3(87,"87"),
					        _88 =  new CompressionKneepoint1ByChannelStep_2_3(88,"88"),
					        _89 =  new CompressionKneepoint1ByChannelStep_2_3(89,"89"),
					        _90 =  new CompressionKneepoint1ByChannelStep_2_3(90,"90"),
					        _91 =  new CompressionKneepoint1ByChannelStep_2_3(91,"91"),
					        _92 =  new CompressionKneepoint1ByChannelStep_2_3(92,"92"),
					        _93 =  new CompressionKneepoint1ByChannelStep_2_3(93,"93"),
					        _94 =  new CompressionKneepoint1ByChannelStep_2_3(94,"94"),
					        _95 =  new CompressionKneepoint1ByChannelStep_2_3(95,"95"),
					        _96 =  new CompressionKneepoint1ByChannelStep_2_3(96,"96"),
					        _97 =  new CompressionKneepoint1ByChannelStep_2_3(97,"97"),
					        _98 =  new CompressionKneepoint1ByChannelStep_2_3(98,"98"),
					        _99 =  new CompressionKneepoint1ByChannelStep_2_3(99,"99"),
					        _100 =  new CompressionKneepoint1ByChannelStep_2_3(100,"100"),
					        _101 =  new CompressionKneepoint1ByChannelStep_2_3(101,"101"),
					        _102 =  new CompressionKneepoint1ByChannelStep_2_3(102,"102"),
					        _103 =  new CompressionKneepoint1ByChannelStep_2_3(103,"103"),
					        _104 =  new CompressionKneepoint1ByChannelStep_2_3(104,"104"),
					        _105 =  new CompressionKneepoint1ByChannelStep_2_3(105,"105"),
					        _106 =  new CompressionKneepoint1ByChannelStep_2_3(106,"106"),
					        _107 =  new CompressionKneepoint1ByChannelStep_2_3(107,"107"),
					        _108 =  new CompressionKneepoint1ByChannelStep_2_3(108,"108"),
					        _109 =  new CompressionKneepoint1ByChannelStep_2_3(109,"109"),
					        _110 =  new CompressionKneepoint1ByChannelStep_2_3(110,"110"),
					        _111 =  new CompressionKneepoint1ByChannelStep_2_3(111,"111"),
					        _112 =  new CompressionKneepoint1ByChannelStep_2_3(112,"112"),
					        _113 =  new CompressionKneepoint1ByChannelStep_2_3(113,"113"),
					        _114 =  new CompressionKneepoint1ByChannelStep_2_3(114,"114"),
					        _115 =  new CompressionKneepoint1ByChannelStep_2_3(115,"115"),
					        _116 =  new CompressionKneepoint1ByChannelStep_2_3(116,"116"),
					        _117 =  new CompressionKneepoint1ByChannelStep_2_3(117,"117"),
					        _118 =  new CompressionKneepoint1ByChannelStep_2_3(118,"118"),
					        _119 =  new CompressionKneepoint1ByChannelStep_2_3(119,"119"),
					        _120 =  new CompressionKneepoint1ByChannelStep_2_3(120,"120"),
					        _121 =  new CompressionKneepoint1ByChannelStep_2_3(121,"121"),
					        _122 =  new CompressionKneepoint1ByChannelStep_2_3(122,"122"),
					        _123 =  new CompressionKneepoint1ByChannelStep_2_3(123,"123"),
					        _124 =  new CompressionKneepoint1ByChannelStep_2_3(124,"124"),
					        _125 =  new CompressionKneepoint1ByChannelStep_2_3(125,"125"),
					        _126 =  new CompressionKneepoint1ByChannelStep_2_3(126,"126"),
					        _127 =  new CompressionKneepoint1ByChannelStep_2_3(127,"127"),
					        
				        });
		        }
            /// <summary>
            /// Private, so only code inside this class can create steps, and in this class the
            /// static constructor is the only caller. The id and name go straight to the Step base
            /// constructor with no checks here, so keeping ids and names unique depends entirely on
            /// the table in the static constructor.
            /// </summary>
            private CompressionKneepoint1ByChannelStep_2_3(int id, string name)
                    : base(id, name)
            {}
        }

        /// <summary>
        /// Sealed table of 68 knee-point levels plus a sentinel. Unlike the numeric table, a step's
        /// name cannot be read off its id for every entry: id 0 breaks the pattern that all other
        /// ids follow, so code that converts between ids and levels should go through this table
        /// rather than compute the level.
        /// </summary>
        public sealed class CompressionKneepoint2Step_2_3 : Step
        {
            /// <summary>
            /// Sentinel with id -1. It is passed to Steps as a separate argument, not as an array
            /// element, so it is not one of the ids 0 to 67. None of these fields has an
            /// initializer, so their declaration order has no effect; every value comes from the
            /// static constructor.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_3 UnknownStepValue;
            /// <summary>
            /// Id 0 and the only entry outside the descending run. The level jumps from 120 here to
            /// 86 at id 1, a gap of 34 dB, whereas every later id lowers the level by exactly 1 dB.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_3 _120_dBspl;
            /// <summary>
            /// Id 1 and the start of the linear run. For ids 1 to 67 the level equals 87 minus the
            /// id: id 1 gives 87 - 1 = 86, and id 12 gives 87 - 12 = 75.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_3 _86_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _85_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _84_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _83_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _82_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _81_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _80_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _79_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _78_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _77_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _76_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _75_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _74_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _73_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _72_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _71_dBspl;
            /// <summary>
            /// Id 17, and 87 - 17 = 70 matches this name, which confirms the linear rule in the
            /// middle of the range.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_3 _70_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _69_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _68_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _67_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _66_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _65_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _64_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _63_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _62_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _61_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _60_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _59_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _58_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _57_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _56_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _55_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _54_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _53_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _52_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _51_dBspl;
            /// <summary>
            /// Id 37, and 87 - 37 = 50; applying the same rule to id 0 would give 87 rather than
            /// 120, which is why id 0 must not be derived this way.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_3 _50_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _49_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _48_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _47_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _46_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _45_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _44_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _43_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _42_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _41_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _40_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _39_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _38_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _37_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _36_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _35_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _34_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _33_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _32_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _31_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _30_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _29_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _28_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _27_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _26_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _25_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _24_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _23_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _22_dBspl;
            public static readonly CompressionKneepoint2Step_2_3 _21_dBspl;
            /// <summary>
            /// Id 67, the highest id and the lowest level (87 - 67 = 20); the table holds nothing
            /// below 20 dBspl.
            /// </summary>
            public static readonly CompressionKneepoint2Step_2_3 _20_dBspl;

            /// <summary>
            /// Collection built from the sentinel and the 68-element array. Both explicit operators
            /// look steps up through it, so it has to be assigned before either of them runs, and
            /// the static constructor guarantees this.
            /// </summary>
            public static readonly Steps<CompressionKneepoint2Step_2_3> Steps;
            /// <summary>
            /// Turns a raw id into its step. For example, (CompressionKneepoint2Step_2_3)12 calls
            /// Steps.GetStepByID(12), and in the table built below id 12 holds _75_dBspl. The
            /// conversion is explicit, so an int becomes a step only where the caller writes the
            /// cast.
            /// </summary>
            public static explicit operator CompressionKneepoint2Step_2_3(int id)
            {
                    // Nothing here checks the range before the call, so the result for -1 or for
                    // an id outside 0 to 67 depends entirely on GetStepByID.
                    return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks a step up by its display name, which is the text given at construction, for
            /// example "75 dBspl" with a space before the unit, not the field name _75_dBspl.
            /// </summary>
            public static explicit operator CompressionKneepoint2Step_2_3(string name)
            {
                    // Works the same way as the id operator: there is no check or conversion here,
                    // and how a name that is absent from the table is handled is left to
                    // GetStepByName.
                    return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Runs once, before the first use of any static member, including either explicit
            /// operator, so a cast never finds Steps unset. The arguments are evaluated left to
            /// right: UnknownStepValue is assigned first, then each array element is created and
            /// stored in its field in the listed order.
            /// </summary>
            static CompressionKneepoint2Step_2_3()
            {
                // Ids equal array positions 0 to 67, and names follow the pattern "<level> dBspl",
                // which the string operator must receive exactly as written. Ids are positional,
                // so inserting an entry anywhere except the end would shift the id of every later
                // entry and change the level each stored id selects. For example, a new entry at
                // position 1 would make id 12 mean 76 dBspl instead of 75, while the sentinel
                // would still be -1.
                Steps = new Steps<CompressionKneepoint2Step_2_3>(
                    UnknownStepValue = new CompressionKneepoint2Step_2_3(-1,"UnknownStepValue - Compression 2.3 - CompressionKneepoint2"),
                    new CompressionKneepoint2Step_2_3[] 
                        {
                            _120_dBspl = new CompressionKneepoint2Step_2_3(0,"120 dBspl"),
                            _86_dBspl = new CompressionKneepoint2Step_2_3(1,"86 dBspl"),
                            _85_dBspl = new CompressionKneepoint2Step_2_3(2,"85 dBspl"),
                            _84_dBspl = new CompressionKneepoint2Step_2_3(3,"84 dBspl"),
                            _83_dBspl = new CompressionKneepoint2Step_2_3(4,"83 dBspl"),
                            _82_dBspl = new CompressionKneepoint2Step_2_3(5,"82 dBspl"),
                            _81_dBspl = new CompressionKneepoint2Step_2_3(6,"81 dBspl"),
                            _80_dBspl = new CompressionKneepoint2Step_2_3(7,"80 dBspl"),
                            _79_dBspl = new CompressionKneepoint2Step_2_3(8,"79 dBspl"),
                            _78_dBspl = new CompressionKneepoint2Step_2_3(9,"78 dBspl"),
                            _77_dBspl = new CompressionKneepoint2Step_2_3(10,"77 dBspl"),
                            _76_dBspl = new CompressionKneepoint2Step_2_3(11,"76 dBspl"),
                            _75_dBspl = new CompressionKneepoint2Step_2_3(12,"75 dBspl"),
                            _74_dBspl = new CompressionKneepoint2Step_2_3(13,"74 dBspl"),
                            _73_dBspl = new CompressionKneepoint2Step_2_3(14,"73 dBspl"),
                            _72_dBspl = new CompressionKneepoint2Step_2_3(15,"72 dBspl"),
                            _71_dBspl = new CompressionKneepoint2Step_2_3(16,"71 dBspl"),
                            _70_dBspl = new CompressionKneepoint2Step_2_3(17,"70 dBspl"),
                            _69_dBspl = new CompressionKneepoint2Step_2_3(18,"69 dBspl"),
                            _68_dBspl = new CompressionKneepoint2Step_2_3(19,"68 dBspl"),
                            _67_dBspl = new CompressionKneepoint2Step_2_3(20,"67 dBspl"),
                            _66_dBspl = new CompressionKneepoint2Step_2_3(21,"66 dBspl"),
                            _65_dBspl = new CompressionKneepoint2Step_2_3(22,"65 dBspl"),
                            _64_dBspl = new CompressionKneepoint2Step_2_3(23,"64 dBspl"),
                            _63_dBspl = new CompressionKneepoint2Step_2_3(24,"63 dBspl"),
                            _62_dBspl = new CompressionKneepoint2Step_2_3(25,"62 dBspl"),
                            _61_dBspl = new CompressionKneepoint2Step_2_3(26,"61 dBspl"),
                            _60_dBspl = new CompressionKneepoint2Step_2_3(27,"60 dBspl"),
                            _59_dBspl = new CompressionKneepoint2Step_2_3(28,"59 dBspl"),
                            _58_dBspl = new CompressionKneepoint2Step_2_3(29,"58 dBspl"),
                            _57_dBspl = new CompressionKneepoint2Step_2_3(30,"57 dBspl"),
                            _56_dBspl = new CompressionKneepoint2Step_2_3(31,"56 dBspl"),
                            _55_dBspl = new CompressionKneepoint2Step_2_3(32,"55 dBspl"),
                            _54_dBspl = new CompressionKneepoint2Step_2_3(33,"54 dBspl"),
                            _53_dBspl = new CompressionKneepoint2Step_2_3(34,"53 dBspl"),
                            _52_dBspl = new CompressionKneepoint2Step_2_3(35,"52 dBspl"),
                            _51_dBspl = new CompressionKneepoint2Step_2_3(36,"51 dBspl"),
                            _50_dBspl = new CompressionKneepoint2Step_2_3(37,"50 dBspl"),
                            _49_dBspl = new CompressionKneepoint2Step_2_3(38,"49 dBspl"),
                            _48_dBspl = new CompressionKneepoint2Step_2_3(39,"48 dBspl"),
                            _47_dBspl = new CompressionKneepoint2Step_2_3(40,"47 dBspl"),
                            _46_dBspl = new CompressionKneepoint2Step_2_3(41,"46 dBspl"),
                            _45_dBspl = new CompressionKneepoint2Step_2_3(42,"45 dBspl"),
                            _44_dBspl = new CompressionKneepoint2Step_2_3(43,"44 dBspl"),
                            _43_dBspl = new CompressionKneepoint2Step_2_3(44,"43 dBspl"),
                            _42_dBspl = new CompressionKneepoint2Step_2_3(45,"42 dBspl"),
                            _41_dBspl = new CompressionKneepoint2Step_2_3(46,"41 dBspl"),
                            _40_dBspl = new CompressionKneepoint2Step_2_3(47,"40 dBspl"),
                            _39_dBspl = new CompressionKneepoint2Step_2_3(48,"39 dBspl"),
                            _38_dBspl = new CompressionKneepoint2Step_2_3(49,"38 dBspl"),
                            _37_dBspl = new CompressionKneepoint2Step_2_3(50,"37 dBspl"),
                            _36_dBspl = new CompressionKneepoint2Step_2_3(51,"36 dBspl"),
                            _35_dBspl = new CompressionKneepoint2Step_2_3(52,"35 dBspl"),
                            _34_dBspl = new CompressionKneepoint2Step_2_3(53,"34 dBspl"),
                            _33_dBspl = new CompressionKneepoint2Step_2_3(54,"33 dBspl"),
                            _32_dBspl = new CompressionKneepoint2Step_2_3(55,"32 dBspl"),
                            _31_dBspl = new CompressionKneepoint2Step_2_3(56,"31 dBspl"),
                            _30_dBspl = new CompressionKneepoint2Step_2_3(57,"30 dBspl"),
                            _29_dBspl = new CompressionKneepoint2Step_2_3(58,"29 dBspl"),
                            _28_dBspl = new CompressionKneepoint2Step_2_3(59,"28 dBspl"),
                            _27_dBspl = new CompressionKneepoint2Step_2_3(60,"27 dBspl"),
                            _26_dBspl = new CompressionKneepoint2Step_2_3(61,"26 dBspl"),
                            _25_dBspl = new CompressionKneepoint2Step_2_3(62,"25 dBspl"),
                            _24_dBspl = new CompressionKneepoint2Step_2_3(63,"24 dBspl"),
                            _23_dBspl = new CompressionKneepoint2Step_2_3(64,"23 dBspl"),
                            _22_dBspl = new CompressionKneepoint2Step_2_3(65,"22 dBspl"),
                            _21_dBspl = new CompressionKneepoint2Step_2_3(66,"21 dBspl"),
                            _20_dBspl = new CompressionKneepoint2Step_2_3(67,"20 dBspl"),
                        });
            }
            /// <summary>
            /// Private, so code outside this sealed class cannot create further steps; the
            /// instances made by the static constructor are the only ones. The id and name are
            /// passed unchanged to the Step base constructor, and no check happens here.
            /// </summary>
            private CompressionKneepoint2Step_2_3(int id, string name)
                : base(id, name)
            {}
        }
     }
}
