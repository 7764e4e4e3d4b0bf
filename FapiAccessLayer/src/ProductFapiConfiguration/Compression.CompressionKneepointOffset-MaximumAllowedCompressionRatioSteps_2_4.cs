/*
 * Defines fixed lookup tables of named parameter values for the Compression 2.4 product, with one
 * nested Step subclass for each of four parameters. Each class builds its values once in its
 * static constructor. It stores each value in a public static readonly field and hands them all to
 * a Steps collection, together with a sentinel that carries ID -1. Callers either read the fields
 * directly or convert a raw integer ID or a name string through the explicit cast operators, which
 * delegate to that Steps collection. The constructors are private and the classes sealed, so apart
 * from reflection the static constructors are the only places that create these values.
 */
using System.Numerics;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	////////////////////////////////////////////////////////
	/// * THIS FILE IS GENERATED DO NOT MODIFY IT BY HAND!
	////////////////////////////////////////////////////////
	
	public partial class Compression
	{
		/// <summary>
		/// Holds the 128 kneepoint offset steps. The regular IDs run from 0 to 127, and each step's
		/// name is the same number written in decimal, so ID 42 and name "42" both identify the
		/// step stored in _42. The class is sealed and its constructor private, so no further
		/// instances can be made outside the static constructor below.
		/// </summary>
		public sealed class CompressionKneepointOffsetStep_2_4 : Step
		{
			/// <summary>
			/// A special <see cref="Step"/> of the  containing the value
			/// which is returned in the event that the current value of the 
			/// requested parameter does not match any other <see cref="Step"/>
			/// of the <see cref="Steps"/> objects.
			/// </summary>
			public static readonly CompressionKneepointOffsetStep_2_4 UnknownStepValue;
			
			/// <summary>
			/// One field per step. The digits after the underscore are the step's ID, and the
			/// underscore is there because C# identifiers cannot start with a digit. The fields
			/// have no initializers and are set only in the static constructor, which C# runs
			/// before any static member of the class is first used.
			/// </summary>
			public static readonly CompressionKneepointOffsetStep_2_4 _0;
			public static readonly CompressionKneepointOffsetStep_2_4 _1;
			public static readonly CompressionKneepointOffsetStep_2_4 _2;
			public static readonly CompressionKneepointOffsetStep_2_4 _3;
			public static readonly CompressionKneepointOffsetStep_2_4 _4;
			public static readonly CompressionKneepointOffsetStep_2_4 _5;
			public static readonly CompressionKneepointOffsetStep_2_4 _6;
			public static readonly CompressionKneepointOffsetStep_2_4 _7;
			public static readonly CompressionKneepointOffsetStep_2_4 _8;
			public static readonly CompressionKneepointOffsetStep_2_4 _9;
			public static readonly CompressionKneepointOffsetStep_2_4 _10;
			public static readonly CompressionKneepointOffsetStep_2_4 _11;
			public static readonly CompressionKneepointOffsetStep_2_4 _12;
			public static readonly CompressionKneepointOffsetStep_2_4 _13;
			public static readonly CompressionKneepointOffsetStep_2_4 _14;
			public static readonly CompressionKneepointOffsetStep_2_4 _15;
			public static readonly CompressionKneepointOffsetStep_2_4 _16;
			public static readonly CompressionKneepointOffsetStep_2_4 _17;
			public static readonly CompressionKneepointOffsetStep_2_4 _18;
			public static readonly CompressionKneepointOffsetStep_2_4 _19;
			public static readonly CompressionKneepointOffsetStep_2_4 _20;
			public static readonly CompressionKneepointOffsetStep_2_4 _21;
			public static readonly CompressionKneepointOffsetStep_2_4 _22;
			public static readonly CompressionKneepointOffsetStep_2_4 _23;
			public static readonly CompressionKneepointOffsetStep_2_4 _24;
			public static readonly CompressionKneepointOffsetStep_2_4 _25;
			public static readonly CompressionKneepointOffsetStep_2_4 _26;
			public static readonly CompressionKneepointOffsetStep_2_4 _27;
			public static readonly CompressionKneepointOffsetStep_2_4 _28;
			public static readonly CompressionKneepointOffsetStep_2_4 _29;
			public static readonly CompressionKneepointOffsetStep_2_4 _30;
			public static readonly CompressionKneepointOffsetStep_2_4 _31;
			public static readonly CompressionKneepointOffsetStep_2_4 _32;
			public static readonly CompressionKneepointOffsetStep_2_4 _33;
			public static readonly CompressionKneepointOffsetStep_2_4 _34;
			public static readonly CompressionKneepointOffsetStep_2_4 _35;
			public static readonly CompressionKneepointOffsetStep_2_4 _36;
			public static readonly CompressionKneepointOffsetStep_2_4 _37;
			public static readonly CompressionKneepointOffsetStep_2_4 _38;
			public static readonly CompressionKneepointOffsetStep_2_4 _39;
			public static readonly CompressionKneepointOffsetStep_2_4 _40;
			public static readonly CompressionKneepointOffsetStep_2_4 _41;
			public static readonly CompressionKneepointOffsetStep_2_4 _42;
			public static readonly CompressionKneepointOffsetStep_2_4 _43;
			public static readonly CompressionKneepointOffsetStep_2_4 _44;
			public static readonly CompressionKneepointOffsetStep_2_4 _45;
			public static readonly CompressionKneepointOffsetStep_2_4 _46;
			public static readonly CompressionKneepointOffsetStep_2_4 _47;
			public static readonly CompressionKneepointOffsetStep_2_4 _48;
			public static readonly CompressionKneepointOffsetStep_2_4 _49;
			public static readonly CompressionKneepointOffsetStep_2_4 _50;
			public static readonly CompressionKneepointOffsetStep_2_4 _51;
			public static readonly CompressionKneepointOffsetStep_2_4 _52;
			public static readonly CompressionKneepointOffsetStep_2_4 _53;
			public static readonly CompressionKneepointOffsetStep_2_4 _54;
			public static readonly CompressionKneepointOffsetStep_2_4 _55;
			public static readonly CompressionKneepointOffsetStep_2_4 _56;
			public static readonly CompressionKneepointOffsetStep_2_4 _57;
			public static readonly CompressionKneepointOffsetStep_2_4 _58;
			public static readonly CompressionKneepointOffsetStep_2_4 _59;
			public static readonly CompressionKneepointOffsetStep_2_4 _60;
			public static readonly CompressionKneepointOffsetStep_2_4 _61;
			public static readonly CompressionKneepointOffsetStep_2_4 _62;
			public static readonly CompressionKneepointOffsetStep_2_4 _63;
			public static readonly CompressionKneepointOffsetStep_2_4 _64;
			public static readonly CompressionKneepointOffsetStep_2_4 _65;
			public static readonly CompressionKneepointOffsetStep_2_4 _66;
			public static readonly CompressionKneepointOffsetStep_2_4 _67;
			public static readonly CompressionKneepointOffsetStep_2_4 _68;
			public static readonly CompressionKneepointOffsetStep_2_4 _69;
			public static readonly CompressionKneepointOffsetStep_2_4 _70;
			public static readonly CompressionKneepointOffsetStep_2_4 _71;
			public static readonly CompressionKneepointOffsetStep_2_4 _72;
			public static readonly CompressionKneepointOffsetStep_2_4 _73;
			public static readonly CompressionKneepointOffsetStep_2_4 _74;
			public static readonly CompressionKneepointOffsetStep_2_4 _75;
			public static readonly CompressionKneepointOffsetStep_2_4 _76;
			public static readonly CompressionKneepointOffsetStep_2_4 _77;
			public static readonly CompressionKneepointOffsetStep_2_4 _78;
			public static readonly CompressionKneepointOffsetStep_2_4 _79;
			public static readonly CompressionKneepointOffsetStep_2_4 _80;
			public static readonly CompressionKneepointOffsetStep_2_4 _81;
			public static readonly CompressionKneepointOffsetStep_2_4 _82;
			public static readonly CompressionKneepointOffsetStep_2_4 _83;
			public static readonly CompressionKneepointOffsetStep_2_4 _84;
			public static readonly CompressionKneepointOffsetStep_2_4 _85;
			public static readonly CompressionKneepointOffsetStep_2_4 _86;
			public static readonly CompressionKneepointOffsetStep_2_4 _87;
			public static readonly CompressionKneepointOffsetStep_2_4 _88;
			public static readonly CompressionKneepointOffsetStep_2_4 _89;
			public static readonly CompressionKneepointOffsetStep_2_4 _90;
			public static readonly CompressionKneepointOffsetStep_2_4 _91;
			public static readonly CompressionKneepointOffsetStep_2_4 _92;
			public static readonly CompressionKneepointOffsetStep_2_4 _93;
			public static readonly CompressionKneepointOffsetStep_2_4 _94;
			public static readonly CompressionKneepointOffsetStep_2_4 _95;
			public static readonly CompressionKneepointOffsetStep_2_4 _96;
			public static readonly CompressionKneepointOffsetStep_2_4 _97;
			public static readonly CompressionKneepointOffsetStep_2_4 _98;
			public static readonly CompressionKneepointOffsetStep_2_4 _99;
			public static readonly CompressionKneepointOffsetStep_2_4 _100;
			public static readonly CompressionKneepointOffsetStep_2_4 _101;
			public static readonly CompressionKneepointOffsetStep_2_4 _102;
			public static readonly CompressionKneepointOffsetStep_2_4 _103;
			public static readonly CompressionKneepointOffsetStep_2_4 _104;
			public static readonly CompressionKneepointOffsetStep_2_4 _105;
			public static readonly CompressionKneepointOffsetStep_2_4 _106;
			public static readonly CompressionKneepointOffsetStep_2_4 _107;
			public static readonly CompressionKneepointOffsetStep_2_4 _108;
			public static readonly CompressionKneepointOffsetStep_2_4 _109;
			public static readonly CompressionKneepointOffsetStep_2_4 _110;
			public static readonly CompressionKneepointOffsetStep_2_4 _111;
			public static readonly CompressionKneepointOffsetStep_2_4 _112;
			public static readonly CompressionKneepointOffsetStep_2_4 _113;
			public static readonly CompressionKneepointOffsetStep_2_4 _114;
			public static readonly CompressionKneepointOffsetStep_2_4 _115;
			public static readonly CompressionKneepointOffsetStep_2_4 _116;
			public static readonly CompressionKneepointOffsetStep_2_4 _117;
			public static readonly CompressionKneepointOffsetStep_2_4 _118;
			public static readonly CompressionKneepointOffsetStep_2_4 _119;
			public static readonly CompressionKneepointOffsetStep_2_4 _120;
			public static readonly CompressionKneepointOffsetStep_2_4 _121;
			public static readonly CompressionKneepointOffsetStep_2_4 _122;
			public static readonly CompressionKneepointOffsetStep_2_4 _123;
			public static readonly CompressionKneepointOffsetStep_2_4 _124;
			public static readonly CompressionKneepointOffsetStep_2_4 _125;
			public static readonly CompressionKneepointOffsetStep_2_4 _126;
			/// <summary>
			/// Top of the offset range. Adding a step means adding a field here and an entry with
			/// the next ID, 128, to the array in the static constructor; one without the other
			/// leaves a null field or an unreachable instance.
			/// </summary>
			public static readonly CompressionKneepointOffsetStep_2_4 _127;
			
			/// <summary>
			/// Contains all the possible <see cref="Step.Name"/> and
			/// <see cref="Step.ID"/> for the <see cref="
			/// Compression.CompressionKneepointOffsetStep_2_4"/>
			/// parameter of the product "Compression 2.4".
			/// </summary>
			public static readonly Steps<CompressionKneepointOffsetStep_2_4> Steps;
			
			/// <summary>
			/// Explicit conversion from a raw ID. For example,
			/// (CompressionKneepointOffsetStep_2_4)5 looks up ID 5, which belongs to the instance
			/// stored in _5. An ID outside 0..127 has no regular step in this class, and what comes
			/// back then is decided by Steps.GetStepByID.
			/// </summary>
			public static explicit operator CompressionKneepointOffsetStep_2_4 (int id)
			{
				// Reading Steps requires the static constructor to have finished, so the table is
				// filled before the lookup runs.
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Explicit conversion from a name string. The names here are plain decimal digits, so
			/// "7" is the name of _7, while "07" or " 7" are not among the listed names.
			/// </summary>
			public static explicit operator CompressionKneepointOffsetStep_2_4 (string name)
			{
				// The result depends only on the stored name strings, not on the C# field names.
				return Steps.GetStepByName(name);
			}
			
			/// <summary>
			/// Runs once, before first use of the class, and creates every offset step plus the
			/// sentinel.
			/// </summary>
			static CompressionKneepointOffsetStep_2_4()
			{
				// Each assignment expression inside the argument list stores the new instance in
				// its readonly field and also yields it as an argument. Because of this, a field
				// and its entry in the collection are the same object. UnknownStepValue is
				// evaluated first and passed apart from the array. Its ID of -1 lies below the
				// regular IDs, which start at 0. The array lists the steps in ascending ID order
				// with no gaps.
				Steps = new Steps<CompressionKneepointOffsetStep_2_4>(
					
					UnknownStepValue =
						new CompressionKneepointOffsetStep_2_4(-1,"UnknownStepValue - Compression 2.4 - CompressionKneepointOffset"),
					
					new CompressionKneepointOffsetStep_2_4[]
					{
						_0 = new CompressionKneepointOffsetStep_2_4 (0, "0"),
						_1 = new CompressionKneepointOffsetStep_2_4 (1, "1"),
						_2 = new CompressionKneepointOffsetStep_2_4 (2, "2"),
						_3 = new CompressionKneepointOffsetStep_2_4 (3, "3"),
						_4 = new CompressionKneepointOffsetStep_2_4 (4, "4"),
						_5 = new CompressionKneepointOffsetStep_2_4 (5, "5"),
						_6 = new CompressionKneepointOffsetStep_2_4 (6, "6"),
						_7 = new CompressionKneepointOffsetStep_2_4 (7, "7"),
						_8 = new CompressionKneepointOffsetStep_2_4 (8, "8"),
						_9 = new CompressionKneepointOffsetStep_2_4 (9, "9"),
						_10 = new CompressionKneepointOffsetStep_2_4 (10, "10"),
						_11 = new CompressionKneepointOffsetStep_2_4 (11, "11"),
						_12 = new CompressionKneepointOffsetStep_2_4 (12, "12"),
						_13 = new CompressionKneepointOffsetStep_2_4 (13, "13"),
						_14 = new CompressionKneepointOffsetStep_2_4 (14, "14"),
						_15 = new CompressionKneepointOffsetStep_2_4 (15, "15"),
						_16 = new CompressionKneepointOffsetStep_2_4 (16, "16"),
						_17 = new CompressionKneepointOffsetStep_2_4 (17, "17"),
						_18 = new CompressionKneepointOffsetStep_2_4 (18, "18"),
						_19 = new CompressionKneepointOffsetStep_2_4 (19, "19"),
						_20 = new CompressionKneepointOffsetStep_2_4 (20, "20"),
						_21 = new CompressionKneepointOffsetStep_2_4 (21, "21"),
						_22 = new CompressionKneepointOffsetStep_2_4 (22, "22"),
						_23 = new CompressionKneepointOffsetStep_2_4 (23, "23"),
						_24 = new CompressionKneepointOffsetStep_2_4 (24, "24"),
						_25 = new CompressionKneepointOffsetStep_2_4 (25, "25"),
						_26 = new CompressionKneepointOffsetStep_2_4 (26, "26"),
						_27 = new CompressionKneepointOffsetStep_2_4 (27, "27"),
						_28 = new CompressionKneepointOffsetStep_2_4 (28, "28"),
						_29 = new CompressionKneepointOffsetStep_2_4 (29, "29"),
						_30 = new CompressionKneepointOffsetStep_2_4 (30, "30"),
						_31 = new CompressionKneepointOffsetStep_2_4 (31, "31"),
						_32 = new CompressionKneepointOffsetStep_2_4 (32, "32"),
						_33 = new CompressionKneepointOffsetStep_2_4 (33, "33"),
						_34 = new CompressionKneepointOffsetStep_2_4 (34, "34"),
						_35 = new CompressionKneepointOffsetStep_2_4 (35, "35"),
						_36 = new CompressionKneepointOffsetStep_2_4 (36, "36"),
						_37 = new CompressionKneepointOffsetStep_2_4 (37, "37"),
						_38 = new CompressionKneepointOffsetStep_2_4 (38, "38"),
						_39 = new CompressionKneepointOffsetStep_2_4 (39, "39"),
						_40 = new CompressionKneepointOffsetStep_2_4 (40, "40"),
						_41 = new CompressionKneepointOffsetStep_2_4 (41, "41"),
						_42 = new CompressionKneepointOffsetStep_2_4 (42, "42"),
						_43 = new CompressionKneepointOffsetStep_2_4 (43, "43"),
						_44 = new CompressionKneepointOffsetStep_2_4 (44, "44"),
						_45 = new CompressionKneepointOffsetStep_2_4 (45, "45"),
						_46 = new CompressionKneepointOffsetStep_2_4 (46, "46"),
						_47 = new CompressionKneepointOffsetStep_2_4 (47, "47"),
						_48 = new CompressionKneepointOffsetStep_2_4 (48, "48"),
						_49 = new CompressionKneepointOffsetStep_2_4 (49, "49"),
						_50 = new CompressionKneepointOffsetStep_2_4 (50, "50"),
						_51 = new CompressionKneepointOffsetStep_2_4 (51, "51"),
						_52 = new CompressionKneepointOffsetStep_2_4 (52, "52"),
						_53 = new CompressionKneepointOffsetStep_2_4 (53, "53"),
						_54 = new CompressionKneepointOffsetStep_2_4 (54, "54"),
						_55 = new CompressionKneepointOffsetStep_2_4 (55, "55"),
						_56 = new CompressionKneepointOffsetStep_2_4 (56, "56"),
						_57 = new CompressionKneepointOffsetStep_2_4 (57, "57"),
						_58 = new CompressionKneepointOffsetStep_2_4 (58, "58"),
						_59 = new CompressionKneepointOffsetStep_2_4 (59, "59"),
						_60 = new CompressionKneepointOffsetStep_2_4 (60, "60"),
						_61 = new CompressionKneepointOffsetStep_2_4 (61, "61"),
						_62 = new CompressionKneepointOffsetStep_2_4 (62, "62"),
						_63 = new CompressionKneepointOffsetStep_2_4 (63, "63"),
						_64 = new CompressionKneepointOffsetStep_2_4 (64, "64"),
						_65 = new CompressionKneepointOffsetStep_2_4 (65, "65"),
						_66 = new CompressionKneepointOffsetStep_2_4 (66, "66"),
						_67 = new CompressionKneepointOffsetStep_2_4 (67, "67"),
						_68 = new CompressionKneepointOffsetStep_2_4 (68, "68"),
						_69 = new CompressionKneepointOffsetStep_2_4 (69, "69"),
						_70 = new CompressionKneepointOffsetStep_2_4 (70, "70"),
						_71 = new CompressionKneepointOffsetStep_2_4 (71, "71"),
						_72 = new CompressionKneepointOffsetStep_2_4 (72, "72"),
						_73 = new CompressionKneepointOffsetStep_2_4 (73, "73"),
						_74 = new CompressionKneepointOffsetStep_2_4 (74, "74"),
						_75 = new CompressionKneepointOffsetStep_2_4 (75, "75"),
						_76 = new CompressionKneepointOffsetStep_2_4 (76, "76"),
						_77 = new CompressionKneepointOffsetStep_2_4 (77, "77"),
						_78 = new CompressionKneepointOffsetStep_2_4 (78, "78"),
						_79 = new CompressionKneepointOffsetStep_2_4 (79, "79"),
						_80 = new CompressionKneepointOffsetStep_2_4 (80, "80"),
						_81 = new CompressionKneepointOffsetStep_2_4 (81, "81"),
						_82 = new CompressionKneepointOffsetStep_2_4 (82, "82"),
						_83 = new CompressionKneepointOffsetStep_2_4 (83, "83"),
						_84 = new CompressionKneepointOffsetStep_2_4 (84, "84"),
						_85 = new CompressionKneepointOffsetStep_2_4 (85, "85"),
						_86 = new CompressionKneepointOffsetStep_2_4 (86, "86"),
						_87 = new CompressionKneepointOffsetStep_2_4 (87, "87"),
						_88 = new CompressionKneepointOffsetStep_2_4 (88, "88"),
						_89 = new CompressionKneepointOffsetStep_2_4 (89, "89"),
						_90 = new CompressionKneepointOffsetStep_2_4 (90, "90"),
						_91 = new CompressionKneepointOffsetStep_2_4 (91, "91"),
						_92 = new CompressionKneepointOffsetStep_2_4 (92, "92"),
						_93 = new CompressionKneepointOffsetStep_2_4 (93, "93"),
						_94 = new CompressionKneepointOffsetStep_2_4 (94, "94"),
						_95 = new CompressionKneepointOffsetStep_2_4 (95, "95"),
						_96 = new CompressionKneepointOffsetStep_2_4 (96, "96"),
						_97 = new CompressionKneepointOffsetStep_2_4 (97, "97"),
						_98 = new CompressionKneepointOffsetStep_2_4 (98, "98"),
						_99 = new CompressionKneepointOffsetStep_2_4 (99, "99"),
						_100 = new CompressionKneepointOffsetStep_2_4 (100, "100"),
						_101 = new CompressionKneepointOffsetStep_2_4 (101, "101"),
						_102 = new CompressionKneepointOffsetStep_2_4 (102, "102"),
						_103 = new CompressionKneepointOffsetStep_2_4 (103, "103"),
						_104 = new CompressionKneepointOffsetStep_2_4 (104, "104"),
						_105 = new CompressionKneepointOffsetStep_2_4 (105, "105"),
						_106 = new CompressionKneepointOffsetStep_2_4 (106, "106"),
						_107 = new CompressionKneepointOffsetStep_2_4 (107, "107"),
						_108 = new CompressionKneepointOffsetStep_2_4 (108, "108"),
						_109 = new CompressionKneepointOffsetStep_2_4 (109, "109"),
						_110 = new CompressionKneepointOffsetStep_2_4 (110, "110"),
						_111 = new CompressionKneepointOffsetStep_2_4 (111, "111"),
						_112 = new CompressionKneepointOffsetStep_2_4 (112, "112"),
						_113 = new CompressionKneepointOffsetStep_2_4 (113, "113"),
						_114 = new CompressionKneepointOffsetStep_2_4 (114, "114"),
						_115 = new CompressionKneepointOffsetStep_2_4 (115, "115"),
						_116 = new CompressionKneepointOffsetStep_2_4 (116, "116"),
						_117 = new CompressionKneepointOffsetStep_2_4 (117, "117"),
						_118 = new CompressionKneepointOffsetStep_2_4 (118, "118"),
						_119 = new CompressionKneepointOffsetStep_2_4 (119, "119"),
						_120 = new CompressionKneepointOffsetStep_2_4 (120, "120"),
						_121 = new CompressionKneepointOffsetStep_2_4 (121, "121"),
						_122 = new CompressionKneepointOffsetStep_2_4 (122, "122"),
						_123 = new CompressionKneepointOffsetStep_2_4 (123, "123"),
						_124 = new CompressionKneepointOffsetStep_2_4 (124, "124"),
						_125 = new CompressionKneepointOffsetStep_2_4 (125, "125"),
						_126 = new CompressionKneepointOffsetStep_2_4 (126, "126"),
						_127 = new CompressionKneepointOffsetStep_2_4 (127, "127")
						
					});
			}
			
			/// <summary>
			/// Passes the ID and name straight to the Step base without checks, so keeping IDs and
			/// names unique depends entirely on the table above.
			/// </summary>
			private CompressionKneepointOffsetStep_2_4(int id,string name) : base(id,name)
			{}
		}
		
		/// <summary>
		/// Holds the two compression type steps: ID 0 named "syllabic" and ID 1 named "dual". It is
		/// built the same way as the kneepoint class, with its own sentinel at ID -1.
		/// </summary>
		public sealed class CompressionTypeStep_2_4 : Step
		{
			/// <summary>
			/// A special <see cref="Step"/> of the  containing the value
			/// which is returned in the event that the current value of the 
			/// requested parameter does not match any other <see cref="Step"/>
			/// of the <see cref="Steps"/> objects.
			/// </summary>
			public static readonly CompressionTypeStep_2_4 UnknownStepValue;
			
			/// <summary>
			/// The field name is capitalised, but the name stored in the step is lowercase. A
			/// string cast must therefore use "syllabic" rather than "Syllabic", unless
			/// Steps.GetStepByName ignores case.
			/// </summary>
			public static readonly CompressionTypeStep_2_4 Syllabic;
			/// <summary>
			/// ID 1, the last regular type step. A cast from 1 and a cast from "dual" both look up
			/// this entry.
			/// </summary>
			public static readonly CompressionTypeStep_2_4 Dual;
			
			/// <summary>
			/// Contains all the possible <see cref="Step.Name"/> and
			/// <see cref="Step.ID"/> for the <see cref="
			/// Compression.CompressionTypeStep_2_4"/>
			/// parameter of the product "Compression 2.4".
			/// </summary>
			public static readonly Steps<CompressionTypeStep_2_4> Steps;
			
			/// <summary>
			/// Maps a stored ID to a type step; for example, 0 is the ID of Syllabic. Any integer
			/// other than 0 or 1 has no regular step here and is left to Steps.GetStepByID.
			/// </summary>
			public static explicit operator CompressionTypeStep_2_4 (int id)
			{
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Maps a name string. The lookup key is the lowercase text from the table, not the C#
			/// field name.
			/// </summary>
			public static explicit operator CompressionTypeStep_2_4 (string name)
			{
				return Steps.GetStepByName(name);
			}
			
			/// <summary>
			/// Runs once before first use and fills Syllabic, Dual and UnknownStepValue through the
			/// same assignment-inside-argument pattern as the kneepoint table.
			/// </summary>
			static CompressionTypeStep_2_4()
			{
				// The sentinel's name carries the product version and the parameter name. This
				// tells the sentinels of the four classes apart by name even though all of them
				// use ID -1.
				Steps = new Steps<CompressionTypeStep_2_4>(
					
					UnknownStepValue =
						new CompressionTypeStep_2_4(-1,"UnknownStepValue - Compression 2.4 - CompressionType"),
					
					new CompressionTypeStep_2_4[]
					{
						Syllabic = new CompressionTypeStep_2_4 (0, "syllabic"),
						Dual = new CompressionTypeStep_2_4 (1, "dual")
						
					});
			}
			
			/// <summary>
			/// Private, so the type steps are limited to the two built above plus the sentinel.
			/// </summary>
			private CompressionTypeStep_2_4(int id,string name) : base(id,name)
			{}
		}
		
		/// <summary>
		/// Holds seven ratio steps with IDs 0 to 6 and names written as decimal ratio text, from
		/// "1.143" to "8.0". The ID is only the position in the list, not the ratio itself: ID 3 is
		/// the step named "2.0".
		/// </summary>
		public sealed class MaxCompressionRatioStep_2_4 : Step
		{
			/// <summary>
			/// A special <see cref="Step"/> of the  containing the value
			/// which is returned in the event that the current value of the 
			/// requested parameter does not match any other <see cref="Step"/>
			/// of the <see cref="Steps"/> objects.
			/// </summary>
			public static readonly MaxCompressionRatioStep_2_4 UnknownStepValue;
			
			/// <summary>
			/// Field names are the ratio text with the dot replaced by an underscore and a leading
			/// underscore added, so _1_143 carries the name "1.143".
			/// </summary>
			public static readonly MaxCompressionRatioStep_2_4 _1_143;
			public static readonly MaxCompressionRatioStep_2_4 _1_333;
			public static readonly MaxCompressionRatioStep_2_4 _1_6;
			public static readonly MaxCompressionRatioStep_2_4 _2_0;
			public static readonly MaxCompressionRatioStep_2_4 _2_667;
			public static readonly MaxCompressionRatioStep_2_4 _4_0;
			/// <summary>
			/// Largest ratio, with ID 6. The names rise with the ID through the whole list (1.143,
			/// 1.333, 1.6, 2.0, 2.667, 4.0, 8.0), so in this table a higher ID means a higher
			/// ratio.
			/// </summary>
			public static readonly MaxCompressionRatioStep_2_4 _8_0;
			
			/// <summary>
			/// Contains all the possible <see cref="Step.Name"/> and
			/// <see cref="Step.ID"/> for the <see cref="
			/// Compression.MaxCompressionRatioStep_2_4"/>
			/// parameter of the product "Compression 2.4".
			/// </summary>
			public static readonly Steps<MaxCompressionRatioStep_2_4> Steps;
			
			/// <summary>
			/// Converts an ID, not a ratio. (MaxCompressionRatioStep_2_4)4 looks up _2_667, while
			/// the step named "4.0" has ID 5.
			/// </summary>
			public static explicit operator MaxCompressionRatioStep_2_4 (int id)
			{
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Converts the exact ratio text. "2.0" is the name of _2_0, but "2" and "2.00" are not
			/// among the listed names.
			/// </summary>
			public static explicit operator MaxCompressionRatioStep_2_4 (string name)
			{
				// The lookup uses the name strings from the static constructor, so the text a
				// caller passes must match them.
				return Steps.GetStepByName(name);
			}
			
			/// <summary>
			/// Runs once before first use and fills the seven ratio fields and the sentinel.
			/// </summary>
			static MaxCompressionRatioStep_2_4()
			{
				// Renaming a C# field here does not change the text accepted by string casts.
				// Changing a name string does change it, and changing an ID changes what integer
				// casts accept.
				Steps = new Steps<MaxCompressionRatioStep_2_4>(
					
					UnknownStepValue =
						new MaxCompressionRatioStep_2_4(-1,"UnknownStepValue - Compression 2.4 - MaxCompressionRatio"),
					
					new MaxCompressionRatioStep_2_4[]
					{
						_1_143 = new MaxCompressionRatioStep_2_4 (0, "1.143"),
						_1_333 = new MaxCompressionRatioStep_2_4 (1, "1.333"),
						_1_6 = new MaxCompressionRatioStep_2_4 (2, "1.6"),
						_2_0 = new MaxCompressionRatioStep_2_4 (3, "2.0"),
						_2_667 = new MaxCompressionRatioStep_2_4 (4, "2.667"),
						_4_0 = new MaxCompressionRatioStep_2_4 (5, "4.0"),
						_8_0 = new MaxCompressionRatioStep_2_4 (6, "8.0")
						
					});
			}
			
			/// <summary>
			/// Private; it keeps the ratio steps to the seven built above plus the sentinel.
			/// </summary>
			private MaxCompressionRatioStep_2_4(int id,string name) : base(id,name)
			{}
		}
		
		/// <summary>
		/// Has the same seven ratios, with the same IDs and names, as MaxCompressionRatioStep_2_4,
		/// but it is a distinct type with its own instances and its own Steps table. A step of one
		/// type therefore cannot be passed where the other is expected, and editing one table
		/// leaves the other unchanged.
		/// </summary>
		public sealed class MaximumAllowedCompressionRatioStep_2_4 : Step
		{
			/// <summary>
			/// A special <see cref="Step"/> of the  containing the value
			/// which is returned in the event that the current value of the 
			/// requested parameter does not match any other <see cref="Step"/>
			/// of the <see cref="Steps"/> objects.
			/// </summary>
			public static readonly MaximumAllowedCompressionRatioStep_2_4 UnknownStepValue;
			
			/// <summary>
			/// Matches MaxCompressionRatioStep_2_4._1_143 in ID and name, yet it is a different
			/// object of a different type.
			/// </summary>
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _1_143;
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _1_333;
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _1_6;
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _2_0;
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _2_667;
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _4_0;
			/// <summary>
			/// Largest ratio, ID 6, the last regular step of this type.
			/// </summary>
			public static readonly MaximumAllowedCompressionRatioStep_2_4 _8_0;
			
			/// <summary>
			/// Contains all the possible <see cref="Step.Name"/> and
			/// <see cref="Step.ID"/> for the <see cref="
			/// Compression.MaximumAllowedCompressionRatioStep_2_4"/>
			/// parameter of the product "Compression 2.4".
			/// </summary>
			public static readonly Steps<MaximumAllowedCompressionRatioStep_2_4> Steps;
			
			/// <summary>
			/// Converts an ID into this type's own step; for example, 6 looks up _8_0 here. The
			/// same ID cast to MaxCompressionRatioStep_2_4 looks up that class's separate _8_0.
			/// </summary>
			public static explicit operator MaximumAllowedCompressionRatioStep_2_4 (int id)
			{
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Converts exact ratio text such as "1.6" into this type's step. The text is matched
			/// against this class's table only.
			/// </summary>
			public static explicit operator MaximumAllowedCompressionRatioStep_2_4 (string name)
			{
				return Steps.GetStepByName(name);
			}
			
			/// <summary>
			/// Runs once before first use and creates this type's seven ratio steps and its
			/// sentinel. The sentinel's name ends with MaximumAllowedCompressionRatio, which
			/// separates it from the sentinel of the similar ratio class.
			/// </summary>
			static MaximumAllowedCompressionRatioStep_2_4()
			{
				// The argument order is the same as in the other tables: the sentinel first, then
				// the regular steps in ascending ID order.
				Steps = new Steps<MaximumAllowedCompressionRatioStep_2_4>(
					
					UnknownStepValue =
						new MaximumAllowedCompressionRatioStep_2_4(-1,"UnknownStepValue - Compression 2.4 - MaximumAllowedCompressionRatio"),
					
					new MaximumAllowedCompressionRatioStep_2_4[]
					{
						_1_143 = new MaximumAllowedCompressionRatioStep_2_4 (0, "1.143"),
						_1_333 = new MaximumAllowedCompressionRatioStep_2_4 (1, "1.333"),
						_1_6 = new MaximumAllowedCompressionRatioStep_2_4 (2, "1.6"),
						_2_0 = new MaximumAllowedCompressionRatioStep_2_4 (3, "2.0"),
						_2_667 = new MaximumAllowedCompressionRatioStep_2_4 (4, "2.667"),
						_4_0 = new MaximumAllowedCompressionRatioStep_2_4 (5, "4.0"),
						_8_0 = new MaximumAllowedCompressionRatioStep_2_4 (6, "8.0")
						
					});
			}
			
			/// <summary>
			/// Private, so only the static constructor above creates steps of this type.
			/// </summary>
			private MaximumAllowedCompressionRatioStep_2_4(int id,string name) : base(id,name)
			{}
		}
	} // end of FapiAccessLayer.ProductFapiConfiguration.Compression class
} // end of namespace FapiAccessLayer.ProductFapiConfiguration
