/*
 * Defines a fixed set of step values: 128 numbered steps with ids 0 to 127, plus one sentinel with
 * id -1. Each value is a single shared instance of a sealed Step subclass, built by a static field
 * initializer when the class is first used. All numbered instances are then gathered, together
 * with the sentinel, into one shared Steps collection. The two explicit conversion operators send
 * int ids and string names through that collection, so callers get one of these shared instances
 * back instead of creating new ones. The private constructor keeps the set of values at what is
 * declared here.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Threading;
	using global::System.Threading.Tasks;
	using global::System.Numerics;

	using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

	public partial class Compression
	{
		#region Steps
        /// <summary>
        /// Works as a typed enumeration. Each value is an object carrying an integer id and a name,
        /// both handed to the Step base class, so a parameter of this type can hold only one of the
        /// instances declared below, or null. Because the class is sealed, no subclass can add more
        /// values. The enclosing Compression partial class only hosts it as a nested type; the
        /// nested class itself is not partial, so all of its members are in this one declaration.
        /// </summary>
        public sealed class CompressionKneepoint2ByChannelStep_2_3 : Step
        {
			/// <summary>
			/// Sentinel with id -1, below the 0 to 127 range of the numbered steps, and a
			/// descriptive text name instead of a number. It is not an element of the numbered
			/// array given to Steps; it is passed to the Steps constructor as a separate first
			/// argument. Its name is not "-1", so, unlike every numbered step, its id written as a
			/// string does not match its name.
			/// </summary>
			public static readonly CompressionKneepoint2ByChannelStep_2_3 UnknownStepValue = new CompressionKneepoint2ByChannelStep_2_3(-1, "UnknownStepValue - Compression 2.3 - CompressionKneepoint2ByChannel");
			/// <summary>
			/// Every numbered step follows one pattern: the field suffix, the id and the name all
			/// carry the same decimal number. For example, _0 has id 0 and name "0", and _42 has id
			/// 42 and name "42". Ids run without gaps from 0 to 127, giving 128 values in all. A
			/// new step must keep this pattern and must also be added to the array passed to Steps,
			/// or the collection will not list it.
			/// </summary>
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _0 = new CompressionKneepoint2ByChannelStep_2_3(0, "0");
			/// <summary>
			/// Each field is static readonly, so it cannot be reassigned once the type initializer
			/// has run. Every use of _1 anywhere in the program therefore refers to the same
			/// object.
			/// </summary>
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _1 = new CompressionKneepoint2ByChannelStep_2_3(1, "1");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _2 = new CompressionKneepoint2ByChannelStep_2_3(2, "2");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _3 = new CompressionKneepoint2ByChannelStep_2_3(3, "3");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _4 = new CompressionKneepoint2ByChannelStep_2_3(4, "4");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _5 = new CompressionKneepoint2ByChannelStep_2_3(5, "5");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _6 = new CompressionKneepoint2ByChannelStep_2_3(6, "6");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _7 = new CompressionKneepoint2ByChannelStep_2_3(7, "7");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _8 = new CompressionKneepoint2ByChannelStep_2_3(8, "8");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _9 = new CompressionKneepoint2ByChannelStep_2_3(9, "9");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _10 = new CompressionKneepoint2ByChannelStep_2_3(10, "10");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _11 = new CompressionKneepoint2ByChannelStep_2_3(11, "11");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _12 = new CompressionKneepoint2ByChannelStep_2_3(12, "12");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _13 = new CompressionKneepoint2ByChannelStep_2_3(13, "13");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _14 = new CompressionKneepoint2ByChannelStep_2_3(14, "14");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _15 = new CompressionKneepoint2ByChannelStep_2_3(15, "15");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _16 = new CompressionKneepoint2ByChannelStep_2_3(16, "16");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _17 = new CompressionKneepoint2ByChannelStep_2_3(17, "17");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _18 = new CompressionKneepoint2ByChannelStep_2_3(18, "18");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _19 = new CompressionKneepoint2ByChannelStep_2_3(19, "19");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _20 = new CompressionKneepoint2ByChannelStep_2_3(20, "20");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _21 = new CompressionKneepoint2ByChannelStep_2_3(21, "21");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _22 = new CompressionKneepoint2ByChannelStep_2_3(22, "22");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _23 = new CompressionKneepoint2ByChannelStep_2_3(23, "23");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _24 = new CompressionKneepoint2ByChannelStep_2_3(24, "24");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _25 = new CompressionKneepoint2ByChannelStep_2_3(25, "25");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _26 = new CompressionKneepoint2ByChannelStep_2_3(26, "26");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _27 = new CompressionKneepoint2ByChannelStep_2_3(27, "27");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _28 = new CompressionKneepoint2ByChannelStep_2_3(28, "28");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _29 = new CompressionKneepoint2ByChannelStep_2_3(29, "29");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _30 = new CompressionKneepoint2ByChannelStep_2_3(30, "30");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _31 = new CompressionKneepoint2ByChannelStep_2_3(31, "31");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _32 = new CompressionKneepoint2ByChannelStep_2_3(32, "32");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _33 = new CompressionKneepoint2ByChannelStep_2_3(33, "33");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _34 = new CompressionKneepoint2ByChannelStep_2_3(34, "34");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _35 = new CompressionKneepoint2ByChannelStep_2_3(35, "35");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _36 = new CompressionKneepoint2ByChannelStep_2_3(36, "36");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _37 = new CompressionKneepoint2ByChannelStep_2_3(37, "37");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _38 = new CompressionKneepoint2ByChannelStep_2_3(38, "38");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _39 = new CompressionKneepoint2ByChannelStep_2_3(39, "39");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _40 = new CompressionKneepoint2ByChannelStep_2_3(40, "40");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _41 = new CompressionKneepoint2ByChannelStep_2_3(41, "41");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _42 = new CompressionKneepoint2ByChannelStep_2_3(42, "42");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _43 = new CompressionKneepoint2ByChannelStep_2_3(43, "43");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _44 = new CompressionKneepoint2ByChannelStep_2_3(44, "44");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _45 = new CompressionKneepoint2ByChannelStep_2_3(45, "45");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _46 = new CompressionKneepoint2ByChannelStep_2_3(46, "46");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _47 = new CompressionKneepoint2ByChannelStep_2_3(47, "47");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _48 = new CompressionKneepoint2ByChannelStep_2_3(48, "48");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _49 = new CompressionKneepoint2ByChannelStep_2_3(49, "49");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _50 = new CompressionKneepoint2ByChannelStep_2_3(50, "50");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _51 = new CompressionKneepoint2ByChannelStep_2_3(51, "51");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _52 = new CompressionKneepoint2ByChannelStep_2_3(52, "52");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _53 = new CompressionKneepoint2ByChannelStep_2_3(53, "53");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _54 = new CompressionKneepoint2ByChannelStep_2_3(54, "54");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _55 = new CompressionKneepoint2ByChannelStep_2_3(55, "55");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _56 = new CompressionKneepoint2ByChannelStep_2_3(56, "56");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _57 = new CompressionKneepoint2ByChannelStep_2_3(57, "57");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _58 = new CompressionKneepoint2ByChannelStep_2_3(58, "58");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _59 = new CompressionKneepoint2ByChannelStep_2_3(59, "59");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _60 = new CompressionKneepoint2ByChannelStep_2_3(60, "60");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _61 = new CompressionKneepoint2ByChannelStep_2_3(61, "61");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _62 = new CompressionKneepoint2ByChannelStep_2_3(62, "62");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _63 = new CompressionKneepoint2ByChannelStep_2_3(63, "63");
			/// <summary>
			/// Midpoint of the numbered range: 64 steps lie below this one (ids 0 to 63) and 63 lie
			/// above it (ids 65 to 127).
			/// </summary>
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _64 = new CompressionKneepoint2ByChannelStep_2_3(64, "64");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _65 = new CompressionKneepoint2ByChannelStep_2_3(65, "65");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _66 = new CompressionKneepoint2ByChannelStep_2_3(66, "66");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _67 = new CompressionKneepoint2ByChannelStep_2_3(67, "67");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _68 = new CompressionKneepoint2ByChannelStep_2_3(68, "68");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _69 = new CompressionKneepoint2ByChannelStep_2_3(69, "69");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _70 = new CompressionKneepoint2ByChannelStep_2_3(70, "70");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _71 = new CompressionKneepoint2ByChannelStep_2_3(71, "71");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _72 = new CompressionKneepoint2ByChannelStep_2_3(72, "72");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _73 = new CompressionKneepoint2ByChannelStep_2_3(73, "73");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _74 = new CompressionKneepoint2ByChannelStep_2_3(74, "74");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _75 = new CompressionKneepoint2ByChannelStep_2_3(75, "75");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _76 = new CompressionKneepoint2ByChannelStep_2_3(76, "76");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _77 = new CompressionKneepoint2ByChannelStep_2_3(77, "77");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _78 = new CompressionKneepoint2ByChannelStep_2_3(78, "78");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _79 = new CompressionKneepoint2ByChannelStep_2_3(79, "79");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _80 = new CompressionKneepoint2ByChannelStep_2_3(80, "80");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _81 = new CompressionKneepoint2ByChannelStep_2_3(81, "81");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _82 = new CompressionKneepoint2ByChannelStep_2_3(82, "82");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _83 = new CompressionKneepoint2ByChannelStep_2_3(83, "83");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _84 = new CompressionKneepoint2ByChannelStep_2_3(84, "84");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _85 = new CompressionKneepoint2ByChannelStep_2_3(85, "85");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _86 = new CompressionKneepoint2ByChannelStep_2_3(86, "86");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _87 = new CompressionKneepoint2ByChannelStep_2_3(87, "87");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _88 = new CompressionKneepoint2ByChannelStep_2_3(88, "88");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _89 = new CompressionKneepoint2ByChannelStep_2_3(89, "89");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _90 = new CompressionKneepoint2ByChannelStep_2_3(90, "90");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _91 = new CompressionKneepoint2ByChannelStep_2_3(91, "91");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _92 = new CompressionKneepoint2ByChannelStep_2_3(92, "92");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _93 = new CompressionKneepoint2ByChannelStep_2_3(93, "93");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _94 = new CompressionKneepoint2ByChannelStep_2_3(94, "94");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _95 = new CompressionKneepoint2ByChannelStep_2_3(95, "95");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _96 = new CompressionKneepoint2ByChannelStep_2_3(96, "96");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _97 = new CompressionKneepoint2ByChannelStep_2_3(97, "97");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _98 = new CompressionKneepoint2ByChannelStep_2_3(98, "98");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _99 = new CompressionKneepoint2ByChannelStep_2_3(99, "99");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _100 = new CompressionKneepoint2ByChannelStep_2_3(100, "100");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _101 = new CompressionKneepoint2ByChannelStep_2_3(101, "101");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _102 = new CompressionKneepoint2ByChannelStep_2_3(102, "102");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _103 = new CompressionKneepoint2ByChannelStep_2_3(103, "103");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _104 = new CompressionKneepoint2ByChannelStep_2_3(104, "104");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _105 = new CompressionKneepoint2ByChannelStep_2_3(105, "105");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _106 = new CompressionKneepoint2ByChannelStep_2_3(106, "106");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _107 = new CompressionKneepoint2ByChannelStep_2_3(107, "107");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _108 = new CompressionKneepoint2ByChannelStep_2_3(108, "108");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _109 = new CompressionKneepoint2ByChannelStep_2_3(109, "109");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _110 = new CompressionKneepoint2ByChannelStep_2_3(110, "110");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _111 = new CompressionKneepoint2ByChannelStep_2_3(111, "111");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _112 = new CompressionKneepoint2ByChannelStep_2_3(112, "112");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _113 = new CompressionKneepoint2ByChannelStep_2_3(113, "113");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _114 = new CompressionKneepoint2ByChannelStep_2_3(114, "114");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _115 = new CompressionKneepoint2ByChannelStep_2_3(115, "115");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _116 = new CompressionKneepoint2ByChannelStep_2_3(116, "116");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _117 = new CompressionKneepoint2ByChannelStep_2_3(117, "117");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _118 = new CompressionKneepoint2ByChannelStep_2_3(118, "118");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _119 = new CompressionKneepoint2ByChannelStep_2_3(119, "119");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _120 = new CompressionKneepoint2ByChannelStep_2_3(120, "120");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _121 = new CompressionKneepoint2ByChannelStep_2_3(121, "121");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _122 = new CompressionKneepoint2ByChannelStep_2_3(122, "122");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _123 = new CompressionKneepoint2ByChannelStep_2_3(123, "123");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _124 = new CompressionKneepoint2ByChannelStep_2_3(124, "124");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _125 = new CompressionKneepoint2ByChannelStep_2_3(125, "125");
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _126 = new CompressionKneepoint2ByChannelStep_2_3(126, "126");
			/// <summary>
			/// Highest numbered step, and the last element of the array passed to Steps. No step
			/// with an id above 127 is declared, so no integer of 128 or more belongs to a distinct
			/// numbered instance of this class.
			/// </summary>
			public static readonly CompressionKneepoint2ByChannelStep_2_3 _127 = new CompressionKneepoint2ByChannelStep_2_3(127, "127");

			/// <summary>
			/// Static field initializers run in the order they appear in the source. This
			/// collection must therefore stay after every field it references. If it were moved
			/// above them, it would be built while those fields were still null and would capture
			/// nulls instead of the step objects. The array lists the steps in ascending id order,
			/// so position i holds the step whose id is i; for example, index 5 holds _5 and index
			/// 127 holds _127. The sentinel is passed as its own argument, separate from the array.
			/// </summary>
			public static readonly Steps<CompressionKneepoint2ByChannelStep_2_3> Steps = new Steps<CompressionKneepoint2ByChannelStep_2_3>(UnknownStepValue,
			    new CompressionKneepoint2ByChannelStep_2_3[] {_0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63, _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127});
        
			/// <summary>
			/// Explicit conversion from an integer id. The cast
			/// (CompressionKneepoint2ByChannelStep_2_3)5 passes 5 to GetStepByID on the shared
			/// Steps collection, and that result is returned unchanged. Because the operator is
			/// explicit, a plain int never turns into a step without a written cast. The result for
			/// an id outside 0 to 127, such as -1 or 128, is decided by GetStepByID, not here.
			/// </summary>
			public static explicit operator CompressionKneepoint2ByChannelStep_2_3(int id) { return CompressionKneepoint2ByChannelStep_2_3.Steps.GetStepByID(id); }
			
			/// <summary>
			/// Explicit conversion from a name, delegated to GetStepByName on the same shared
			/// collection. Each numbered step's name is its id written as a decimal string, so the
			/// string "5" is the name of _5, just as 5 is its id. The sentinel's name is its long
			/// descriptive text, not "-1". How null, unknown or differently formatted strings such
			/// as "05" are handled is left to GetStepByName.
			/// </summary>
			public static explicit operator CompressionKneepoint2ByChannelStep_2_3(string name) { return CompressionKneepoint2ByChannelStep_2_3.Steps.GetStepByName(name); }
        
			/// <summary>
			/// Private, so only this class's own static initializers create instances. Together
			/// with the sealed modifier, this keeps the set of values at the 129 declared above:
			/// 128 numbered steps and the sentinel. The id and name go straight to the Step base
			/// constructor, and this class stores no other state.
			/// </summary>
			private CompressionKneepoint2ByChannelStep_2_3(int id, string name) : base(id, name) { }
        }
        
		#endregion Steps
	}
}
