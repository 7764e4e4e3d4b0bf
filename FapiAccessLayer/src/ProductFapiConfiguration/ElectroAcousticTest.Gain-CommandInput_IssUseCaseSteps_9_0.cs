/*
 * Defines, nested in the partial ElectroAcousticTest class, eight closed sets of named step values
 * for 9.0, each a sealed Step subclass whose only instances are its own static readonly fields.
 * Each set pairs an integer id with a name string, keeps a sentinel with id -1, and ends with a
 * Steps<T> registry built from that sentinel and the ordered list of real members. Explicit casts
 * from Int32 or String pass the raw value to that registry's GetStepByID or GetStepByName, so
 * callers turn numbers or text into the shared instances. Because static fields initialize in
 * textual order, each registry must stay declared after the members it lists.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	#region IntegrationType Partial classes
	public partial class ElectroAcousticTest
	{
		#region Steps classes

		#region Steps for Configuration GainStep of Type Product

		/// <summary>
		/// Gain set of 128 members, ids 0 through 127, where each member's name is the decimal text
		/// of its id, so id 42 and name "42" both describe _42. The same layout repeats in every
		/// class below: private constructor, two explicit casts, a sentinel, the members, then the
		/// registry.
		/// </summary>
		public sealed class GainStep_9_0 : Step
		{
			/// <summary>
			/// Private, so no code outside this class can create further instances; the set is
			/// fixed to the static fields below, and two references to the same step are the same
			/// object.
			/// </summary>
			private GainStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			/// <summary>
			/// Explicit rather than implicit, so converting a raw number needs a visible cast such
			/// as (GainStep_9_0)5. The lookup and its handling of an id outside 0 to 127 belong
			/// entirely to the Steps registry.
			/// </summary>
			public static explicit operator GainStep_9_0(Int32 id)
			{
				// Reading Steps here starts the class's static initialization if it has not run
				// yet, so every member exists before the registry is queried.
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Text counterpart of the id cast; the string goes unchanged to GetStepByName, so it
			/// has to match a member's name as written, for example "17" rather than "_17".
			/// </summary>
			public static explicit operator GainStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Sentinel with id -1, outside the 0 to 127 range of real members. It is passed to the
			/// registry as a separate first argument and is not in the member array. Its name
			/// carries the class and 9.0 in plain text.
			/// </summary>
			public static readonly GainStep_9_0 UnknownStepValue = new GainStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - Gain");

			/// <summary>
			/// First real member. Field names take a leading underscore because C# identifiers
			/// cannot start with a digit; the underscore is not part of the name string.
			/// </summary>
			public static readonly GainStep_9_0 _0 = new GainStep_9_0(0, "0");

			public static readonly GainStep_9_0 _1 = new GainStep_9_0(1, "1");

			public static readonly GainStep_9_0 _2 = new GainStep_9_0(2, "2");

			public static readonly GainStep_9_0 _3 = new GainStep_9_0(3, "3");

			public static readonly GainStep_9_0 _4 = new GainStep_9_0(4, "4");

			public static readonly GainStep_9_0 _5 = new GainStep_9_0(5, "5");

			public static readonly GainStep_9_0 _6 = new GainStep_9_0(6, "6");

			public static readonly GainStep_9_0 _7 = new GainStep_9_0(7, "7");

			public static readonly GainStep_9_0 _8 = new GainStep_9_0(8, "8");

			public static readonly GainStep_9_0 _9 = new GainStep_9_0(9, "9");

			public static readonly GainStep_9_0 _10 = new GainStep_9_0(10, "10");

			public static readonly GainStep_9_0 _11 = new GainStep_9_0(11, "11");

			public static readonly GainStep_9_0 _12 = new GainStep_9_0(12, "12");

			public static readonly GainStep_9_0 _13 = new GainStep_9_0(13, "13");

			public static readonly GainStep_9_0 _14 = new GainStep_9_0(14, "14");

			public static readonly GainStep_9_0 _15 = new GainStep_9_0(15, "15");

			public static readonly GainStep_9_0 _16 = new GainStep_9_0(16, "16");

			public static readonly GainStep_9_0 _17 = new GainStep_9_0(17, "17");

			public static readonly GainStep_9_0 _18 = new GainStep_9_0(18, "18");

			public static readonly GainStep_9_0 _19 = new GainStep_9_0(19, "19");

			public static readonly GainStep_9_0 _20 = new GainStep_9_0(20, "20");

			public static readonly GainStep_9_0 _21 = new GainStep_9_0(21, "21");

			public static readonly GainStep_9_0 _22 = new GainStep_9_0(22, "22");

			public static readonly GainStep_9_0 _23 = new GainStep_9_0(23, "23");

			public static readonly GainStep_9_0 _24 = new GainStep_9_0(24, "24");

			public static readonly GainStep_9_0 _25 = new GainStep_9_0(25, "25");

			public static readonly GainStep_9_0 _26 = new GainStep_9_0(26, "26");

			public static readonly GainStep_9_0 _27 = new GainStep_9_0(27, "27");

			public static readonly GainStep_9_0 _28 = new GainStep_9_0(28, "28");

			public static readonly GainStep_9_0 _29 = new GainStep_9_0(29, "29");

			public static readonly GainStep_9_0 _30 = new GainStep_9_0(30, "30");

			public static readonly GainStep_9_0 _31 = new GainStep_9_0(31, "31");

			public static readonly GainStep_9_0 _32 = new GainStep_9_0(32, "32");

			public static readonly GainStep_9_0 _33 = new GainStep_9_0(33, "33");

			public static readonly GainStep_9_0 _34 = new GainStep_9_0(34, "34");

			public static readonly GainStep_9_0 _35 = new GainStep_9_0(35, "35");

			public static readonly GainStep_9_0 _36 = new GainStep_9_0(36, "36");

			public static readonly GainStep_9_0 _37 = new GainStep_9_0(37, "37");

			public static readonly GainStep_9_0 _38 = new GainStep_9_0(38, "38");

			public static readonly GainStep_9_0 _39 = new GainStep_9_0(39, "39");

			public static readonly GainStep_9_0 _40 = new GainStep_9_0(40, "40");

			public static readonly GainStep_9_0 _41 = new GainStep_9_0(41, "41");

			public static readonly GainStep_9_0 _42 = new GainStep_9_0(42, "42");

			public static readonly GainStep_9_0 _43 = new GainStep_9_0(43, "43");

			public static readonly GainStep_9_0 _44 = new GainStep_9_0(44, "44");

			public static readonly GainStep_9_0 _45 = new GainStep_9_0(45, "45");

			public static readonly GainStep_9_0 _46 = new GainStep_9_0(46, "46");

			public static readonly GainStep_9_0 _47 = new GainStep_9_0(47, "47");

			public static readonly GainStep_9_0 _48 = new GainStep_9_0(48, "48");

			public static readonly GainStep_9_0 _49 = new GainStep_9_0(49, "49");

			public static readonly GainStep_9_0 _50 = new GainStep_9_0(50, "50");

			public static readonly GainStep_9_0 _51 = new GainStep_9_0(51, "51");

			public static readonly GainStep_9_0 _52 = new GainStep_9_0(52, "52");

			public static readonly GainStep_9_0 _53 = new GainStep_9_0(53, "53");

			public static readonly GainStep_9_0 _54 = new GainStep_9_0(54, "54");

			public static readonly GainStep_9_0 _55 = new GainStep_9_0(55, "55");

			public static readonly GainStep_9_0 _56 = new GainStep_9_0(56, "56");

			public static readonly GainStep_9_0 _57 = new GainStep_9_0(57, "57");

			public static readonly GainStep_9_0 _58 = new GainStep_9_0(58, "58");

			public static readonly GainStep_9_0 _59 = new GainStep_9_0(59, "59");

			public static readonly GainStep_9_0 _60 = new GainStep_9_0(60, "60");

			public static readonly GainStep_9_0 _61 = new GainStep_9_0(61, "61");

			public static readonly GainStep_9_0 _62 = new GainStep_9_0(62, "62");

			public static readonly GainStep_9_0 _63 = new GainStep_9_0(63, "63");

			public static readonly GainStep_9_0 _64 = new GainStep_9_0(64, "64");

			public static readonly GainStep_9_0 _65 = new GainStep_9_0(65, "65");

			public static readonly GainStep_9_0 _66 = new GainStep_9_0(66, "66");

			public static readonly GainStep_9_0 _67 = new GainStep_9_0(67, "67");

			public static readonly GainStep_9_0 _68 = new GainStep_9_0(68, "68");

			public static readonly GainStep_9_0 _69 = new GainStep_9_0(69, "69");

			public static readonly GainStep_9_0 _70 = new GainStep_9_0(70, "70");

			public static readonly GainStep_9_0 _71 = new GainStep_9_0(71, "71");

			public static readonly GainStep_9_0 _72 = new GainStep_9_0(72, "72");

			public static readonly GainStep_9_0 _73 = new GainStep_9_0(73, "73");

			public static readonly GainStep_9_0 _74 = new GainStep_9_0(74, "74");

			public static readonly GainStep_9_0 _75 = new GainStep_9_0(75, "75");

			public static readonly GainStep_9_0 _76 = new GainStep_9_0(76, "76");

			public static readonly GainStep_9_0 _77 = new GainStep_9_0(77, "77");

			public static readonly GainStep_9_0 _78 = new GainStep_9_0(78, "78");

			public static readonly GainStep_9_0 _79 = new GainStep_9_0(79, "79");

			public static readonly GainStep_9_0 _80 = new GainStep_9_0(80, "80");

			public static readonly GainStep_9_0 _81 = new GainStep_9_0(81, "81");

			public static readonly GainStep_9_0 _82 = new GainStep_9_0(82, "82");

			public static readonly GainStep_9_0 _83 = new GainStep_9_0(83, "83");

			public static readonly GainStep_9_0 _84 = new GainStep_9_0(84, "84");

			public static readonly GainStep_9_0 _85 = new GainStep_9_0(85, "85");

			public static readonly GainStep_9_0 _86 = new GainStep_9_0(86, "86");

			public static readonly GainStep_9_0 _87 = new GainStep_9_0(87, "87");

			public static readonly GainStep_9_0 _88 = new GainStep_9_0(88, "88");

			public static readonly GainStep_9_0 _89 = new GainStep_9_0(89, "89");

			public static readonly GainStep_9_0 _90 = new GainStep_9_0(90, "90");

			public static readonly GainStep_9_0 _91 = new GainStep_9_0(91, "91");

			public static readonly GainStep_9_0 _92 = new GainStep_9_0(92, "92");

			public static readonly GainStep_9_0 _93 = new GainStep_9_0(93, "93");

			public static readonly GainStep_9_0 _94 = new GainStep_9_0(94, "94");

			public static readonly GainStep_9_0 _95 = new GainStep_9_0(95, "95");

			public static readonly GainStep_9_0 _96 = new GainStep_9_0(96, "96");

			public static readonly GainStep_9_0 _97 = new GainStep_9_0(97, "97");

			public static readonly GainStep_9_0 _98 = new GainStep_9_0(98, "98");

			public static readonly GainStep_9_0 _99 = new GainStep_9_0(99, "99");

			public static readonly GainStep_9_0 _100 = new GainStep_9_0(100, "100");

			public static readonly GainStep_9_0 _101 = new GainStep_9_0(101, "101");

			public static readonly GainStep_9_0 _102 = new GainStep_9_0(102, "102");

			public static readonly GainStep_9_0 _103 = new GainStep_9_0(103, "103");

			public static readonly GainStep_9_0 _104 = new GainStep_9_0(104, "104");

			public static readonly GainStep_9_0 _105 = new GainStep_9_0(105, "105");

			public static readonly GainStep_9_0 _106 = new GainStep_9_0(106, "106");

			public static readonly GainStep_9_0 _107 = new GainStep_9_0(107, "107");

			public static readonly GainStep_9_0 _108 = new GainStep_9_0(108, "108");

			public static readonly GainStep_9_0 _109 = new GainStep_9_0(109, "109");

			public static readonly GainStep_9_0 _110 = new GainStep_9_0(110, "110");

			public static readonly GainStep_9_0 _111 = new GainStep_9_0(111, "111");

			public static readonly GainStep_9_0 _112 = new GainStep_9_0(112, "112");

			public static readonly GainStep_9_0 _113 = new GainStep_9_0(113, "113");

			public static readonly GainStep_9_0 _114 = new GainStep_9_0(114, "114");

			public static readonly GainStep_9_0 _115 = new GainStep_9_0(115, "115");

			public static readonly GainStep_9_0 _116 = new GainStep_9_0(116, "116");

			public static readonly GainStep_9_0 _117 = new GainStep_9_0(117, "117");

			public static readonly GainStep_9_0 _118 = new GainStep_9_0(118, "118");

			public static readonly GainStep_9_0 _119 = new GainStep_9_0(119, "119");

			public static readonly GainStep_9_0 _120 = new GainStep_9_0(120, "120");

			public static readonly GainStep_9_0 _121 = new GainStep_9_0(121, "121");

			public static readonly GainStep_9_0 _122 = new GainStep_9_0(122, "122");

			public static readonly GainStep_9_0 _123 = new GainStep_9_0(123, "123");

			public static readonly GainStep_9_0 _124 = new GainStep_9_0(124, "124");

			public static readonly GainStep_9_0 _125 = new GainStep_9_0(125, "125");

			public static readonly GainStep_9_0 _126 = new GainStep_9_0(126, "126");

			/// <summary>
			/// Last member, id 127. A new member added after it needs both a field here and an
			/// entry in the registry array, or neither cast can find it.
			/// </summary>
			public static readonly GainStep_9_0 _127 = new GainStep_9_0(127, "127");
			
			/// <summary>
			/// Built last on purpose: static initializers run top to bottom, so if this field moved
			/// above the members the array would hold null references. The array lists every member
			/// in id order, 0 to 127 with no gaps, and new entries should keep that order.
			/// </summary>
			public static readonly Steps<GainStep_9_0> Steps = new Steps<GainStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		_0,_1,_2,_3,_4,_5,_6,_7,_8,_9,_10,_11,_12,_13,_14,_15,_16,_17,_18,_19,_20,_21,_22,_23,_24,_25,_26,_27,_28,_29,_30,_31,_32,_33,_34,_35,_36,_37,_38,_39,_40,_41,_42,_43,_44,_45,_46,_47,_48,_49,_50,_51,_52,_53,_54,_55,_56,_57,_58,_59,_60,_61,_62,_63,_64,_65,_66,_67,_68,_69,_70,_71,_72,_73,_74,_75,_76,_77,_78,_79,_80,_81,_82,_83,_84,_85,_86,_87,_88,_89,_90,_91,_92,_93,_94,_95,_96,_97,_98,_99,_100,_101,_102,_103,_104,_105,_106,_107,_108,_109,_110,_111,_112,_113,_114,_115,_116,_117,_118,_119,_120,_121,_122,_123,_124,_125,_126,_127
			                                                                                             	});
		}
		#endregion Steps for Configuration GainStep of Type Product

		#region Steps for Configuration MatchingRefFrequencyStep of Type Product

		/// <summary>
		/// Four reference frequencies, with ids 0 to 3 as positions in the list rather than the
		/// frequency itself: id 2 is the member named "68Hz", not a value of 2 Hz.
		/// </summary>
		public sealed class MatchingRefFrequencyStep_9_0 : Step
		{
			private MatchingRefFrequencyStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator MatchingRefFrequencyStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator MatchingRefFrequencyStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Sentinel with id -1, the value the registry receives for lookups outside the four
			/// listed frequencies.
			/// </summary>
			public static readonly MatchingRefFrequencyStep_9_0 UnknownStepValue = new MatchingRefFrequencyStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - MatchingRefFrequency");

			/// <summary>
			/// The name string "53Hz" includes the unit with no space, so a name cast must pass
			/// exactly that text; "53" or "53 Hz" is a different string.
			/// </summary>
			public static readonly MatchingRefFrequencyStep_9_0 _53Hz = new MatchingRefFrequencyStep_9_0(0, "53Hz");

			public static readonly MatchingRefFrequencyStep_9_0 _61Hz = new MatchingRefFrequencyStep_9_0(1, "61Hz");

			public static readonly MatchingRefFrequencyStep_9_0 _68Hz = new MatchingRefFrequencyStep_9_0(2, "68Hz");

			public static readonly MatchingRefFrequencyStep_9_0 _75Hz = new MatchingRefFrequencyStep_9_0(3, "75Hz");
			
			/// <summary>
			/// Members are listed in ascending id and ascending frequency order, 0 for 53Hz up to 3
			/// for 75Hz.
			/// </summary>
			public static readonly Steps<MatchingRefFrequencyStep_9_0> Steps = new Steps<MatchingRefFrequencyStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		_53Hz,_61Hz,_68Hz,_75Hz
			                                                                                             	});
		}
		#endregion Steps for Configuration MatchingRefFrequencyStep of Type Product

		#region Steps for Configuration MicConnectionStep of Type Product

		/// <summary>
		/// Five microphone wiring choices, ids 0 to 4, from no microphone through front only, rear
		/// only and both, to both with the ADC inputs swapped.
		/// </summary>
		public sealed class MicConnectionStep_9_0 : Step
		{
			private MicConnectionStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator MicConnectionStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator MicConnectionStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			public static readonly MicConnectionStep_9_0 UnknownStepValue = new MicConnectionStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - MicConnection");

			/// <summary>
			/// Id 0 is the no-microphone case, so a zero read from a device maps to NoMic here, not
			/// to the sentinel.
			/// </summary>
			public static readonly MicConnectionStep_9_0 NoMic = new MicConnectionStep_9_0(0, "NoMic");

			public static readonly MicConnectionStep_9_0 FrontOnly = new MicConnectionStep_9_0(1, "FrontOnly");

			public static readonly MicConnectionStep_9_0 RearOnly = new MicConnectionStep_9_0(2, "RearOnly");

			public static readonly MicConnectionStep_9_0 Both = new MicConnectionStep_9_0(3, "Both");

			/// <summary>
			/// Highest id in this set, 4; it differs from Both only in its id and name as far as
			/// this class is concerned.
			/// </summary>
			public static readonly MicConnectionStep_9_0 BothExchangedAdc = new MicConnectionStep_9_0(4, "BothExchangedAdc");
			
			/// <summary>
			/// Array order follows the ids 0 to 4 exactly; inserting a member in the middle would
			/// break the match between list position and id.
			/// </summary>
			public static readonly Steps<MicConnectionStep_9_0> Steps = new Steps<MicConnectionStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		NoMic,FrontOnly,RearOnly,Both,BothExchangedAdc
			                                                                                             	});
		}
		#endregion Steps for Configuration MicConnectionStep of Type Product

		#region Steps for Configuration TCoilTypeStep of Type Product

		/// <summary>
		/// Two-member set, Passive with id 0 and Active with id 1, plus the usual -1 sentinel.
		/// </summary>
		public sealed class TCoilTypeStep_9_0 : Step
		{
			private TCoilTypeStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator TCoilTypeStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator TCoilTypeStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			public static readonly TCoilTypeStep_9_0 UnknownStepValue = new TCoilTypeStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - TCoilType");

			/// <summary>
			/// Passive takes id 0, so a zero value converts to Passive rather than being treated as
			/// missing.
			/// </summary>
			public static readonly TCoilTypeStep_9_0 Passive = new TCoilTypeStep_9_0(0, "Passive");

			public static readonly TCoilTypeStep_9_0 Active = new TCoilTypeStep_9_0(1, "Active");
			
			/// <summary>
			/// Only two entries; any other id or name falls to the registry's handling, which has
			/// this class's sentinel at hand.
			/// </summary>
			public static readonly Steps<TCoilTypeStep_9_0> Steps = new Steps<TCoilTypeStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		Passive,Active
			                                                                                             	});
		}
		#endregion Steps for Configuration TCoilTypeStep of Type Product

		#region Steps for Configuration TrimmingLevelDoneStep of Type Product

		/// <summary>
		/// Progress states for level trimming, ids 0 to 3: idle, level trimming done, amplitude
		/// matching done, and both done. Id 3 is a separate member, not the sum of bits 1 and 2 as
		/// far as this class shows.
		/// </summary>
		public sealed class TrimmingLevelDoneStep_9_0 : Step
		{
			private TrimmingLevelDoneStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator TrimmingLevelDoneStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator TrimmingLevelDoneStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Sentinel id -1 keeps it clear of the four real states, whose ids start at 0.
			/// </summary>
			public static readonly TrimmingLevelDoneStep_9_0 UnknownStepValue = new TrimmingLevelDoneStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - TrimmingLevelDone");

			public static readonly TrimmingLevelDoneStep_9_0 Idle = new TrimmingLevelDoneStep_9_0(0, "Idle");

			/// <summary>
			/// Name strings here contain spaces, so the field identifiers use underscores while the
			/// names keep the spaced text, for example "Level Trimming done".
			/// </summary>
			public static readonly TrimmingLevelDoneStep_9_0 Level_Trimming_done = new TrimmingLevelDoneStep_9_0(1, "Level Trimming done");

			public static readonly TrimmingLevelDoneStep_9_0 Amplitude_Matching_done = new TrimmingLevelDoneStep_9_0(2, "Amplitude Matching done");

			/// <summary>
			/// The name string is "both done" with a lowercase b, unlike the field name and its
			/// neighbours, and a name cast passes text straight to GetStepByName, so callers should
			/// use this exact spelling.
			/// </summary>
			public static readonly TrimmingLevelDoneStep_9_0 Both_done = new TrimmingLevelDoneStep_9_0(3, "both done");
			
			/// <summary>
			/// Registry over the four states in id order 0 to 3.
			/// </summary>
			public static readonly Steps<TrimmingLevelDoneStep_9_0> Steps = new Steps<TrimmingLevelDoneStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		Idle,Level_Trimming_done,Amplitude_Matching_done,Both_done
			                                                                                             	});
		}
		#endregion Steps for Configuration TrimmingLevelDoneStep of Type Product

		#region Steps for Configuration TrimmingPhaseDoneStep of Type Product

		/// <summary>
		/// Three phase trimming states, ids 0 to 2: Idle, Running, Successful. The set has no
		/// member for a failed result; any other id is left to the registry.
		/// </summary>
		public sealed class TrimmingPhaseDoneStep_9_0 : Step
		{
			private TrimmingPhaseDoneStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator TrimmingPhaseDoneStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator TrimmingPhaseDoneStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			public static readonly TrimmingPhaseDoneStep_9_0 UnknownStepValue = new TrimmingPhaseDoneStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - TrimmingPhaseDone");

			/// <summary>
			/// Idle shares the name "Idle" with the member of TrimmingLevelDoneStep_9_0, but each
			/// class has its own registry, so a name cast resolves only within the class being cast
			/// to.
			/// </summary>
			public static readonly TrimmingPhaseDoneStep_9_0 Idle = new TrimmingPhaseDoneStep_9_0(0, "Idle");

			public static readonly TrimmingPhaseDoneStep_9_0 Running = new TrimmingPhaseDoneStep_9_0(1, "Running");

			public static readonly TrimmingPhaseDoneStep_9_0 Successful = new TrimmingPhaseDoneStep_9_0(2, "Successful");
			
			/// <summary>
			/// Lists the three states in id order; the sentinel stays outside the array here as in
			/// every other set.
			/// </summary>
			public static readonly Steps<TrimmingPhaseDoneStep_9_0> Steps = new Steps<TrimmingPhaseDoneStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		Idle,Running,Successful
			                                                                                             	});
		}
		#endregion Steps for Configuration TrimmingPhaseDoneStep of Type Product

		#region Steps for Configuration CommandInput_IssClientStep of Type Product

		/// <summary>
		/// Two-member set naming which client issued the command, with ids 0 and 1.
		/// </summary>
		public sealed class CommandInput_IssClientStep_9_0 : Step
		{
			private CommandInput_IssClientStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator CommandInput_IssClientStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_IssClientStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// The sentinel name ends in "IssClient" rather than the full class name; it is only
			/// display text and plays no part in lookups by a real member's name.
			/// </summary>
			public static readonly CommandInput_IssClientStep_9_0 UnknownStepValue = new CommandInput_IssClientStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - IssClient");

			/// <summary>
			/// Id 0 member; its name string keeps spaces, "Torronix Use Case", while the field uses
			/// underscores.
			/// </summary>
			public static readonly CommandInput_IssClientStep_9_0 Torronix_Use_Case = new CommandInput_IssClientStep_9_0(0, "Torronix Use Case");

			public static readonly CommandInput_IssClientStep_9_0 App_Use_Case = new CommandInput_IssClientStep_9_0(1, "App Use Case");
			
			/// <summary>
			/// Registry for the two client values in id order 0 and 1.
			/// </summary>
			public static readonly Steps<CommandInput_IssClientStep_9_0> Steps = new Steps<CommandInput_IssClientStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		Torronix_Use_Case,App_Use_Case
			                                                                                             	});
		}
		#endregion Steps for Configuration CommandInput_IssClientStep of Type Product

		#region Steps for Configuration CommandInput_IssUseCaseStep of Type Product

		/// <summary>
		/// Two-member set naming the use case a command targets, ids 0 and 1, with the usual
		/// sentinel and registry.
		/// </summary>
		public sealed class CommandInput_IssUseCaseStep_9_0 : Step
		{
			private CommandInput_IssUseCaseStep_9_0(Int32 id, String name)
				: base(id, name)
			{
			}

			public static explicit operator CommandInput_IssUseCaseStep_9_0(Int32 id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator CommandInput_IssUseCaseStep_9_0(String name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Sentinel with id -1; like the other sentinels, it is given to the registry as its
			/// own argument rather than listed among the members.
			/// </summary>
			public static readonly CommandInput_IssUseCaseStep_9_0 UnknownStepValue = new CommandInput_IssUseCaseStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - IssUseCase");

			/// <summary>
			/// Id 0 member; the name string "Insitugram and HLA" is the text a name cast must
			/// match.
			/// </summary>
			public static readonly CommandInput_IssUseCaseStep_9_0 Insitugram_and_HLA = new CommandInput_IssUseCaseStep_9_0(0, "Insitugram and HLA");

			public static readonly CommandInput_IssUseCaseStep_9_0 Notched_Tinnitus_Therapy = new CommandInput_IssUseCaseStep_9_0(1, "Notched Tinnitus Therapy");
			
			/// <summary>
			/// Final registry of the file, again built after its members so the array holds
			/// initialized instances, listed in id order.
			/// </summary>
			public static readonly Steps<CommandInput_IssUseCaseStep_9_0> Steps = new Steps<CommandInput_IssUseCaseStep_9_0>(UnknownStepValue, new[]
			                                                                                             	{
			                                                                                             		Insitugram_and_HLA,Notched_Tinnitus_Therapy
			                                                                                             	});
		}
		#endregion Steps for Configuration CommandInput_IssUseCaseStep of Type Product

		#endregion Steps classes
	}
	#endregion
}
