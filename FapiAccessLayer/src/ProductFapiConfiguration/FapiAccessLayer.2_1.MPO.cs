/*
 * Defines the fixed value sets for five maximum-power-output settings of revision 2.1, each as a
 * sealed Step subclass whose instances are its only legal values. In every class the static
 * constructor creates each instance through the private constructor and stores it in a public
 * static field. It then hands a separate UnknownStepValue with id -1, plus an array of the
 * ordinary steps, to a Steps registry. The explicit conversions from int and string forward to
 * that registry, so callers turn a raw id or a display name back into the shared instance. C# runs
 * a static constructor before any static member is used, so the fields and the registry are filled
 * before the first conversion runs.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MaximumPowerOutput
	{
		public sealed partial class ChannelMpoOffsetStep_2_1 : Step
		{
			/// <summary>
			/// Converts a raw id into its step by asking the Steps registry. For example,
			/// (ChannelMpoOffsetStep_2_1)3 asks for id 3, which the static constructor gave to
			/// Minus3_dB with the name "-3 dB".
			/// </summary>
			public static explicit operator ChannelMpoOffsetStep_2_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up by display name instead of id, so the text must match a name registered
			/// below, such as "-12 dB" with its minus sign and space, not the field name
			/// Minus12_dB.
			/// </summary>
			public static explicit operator ChannelMpoOffsetStep_2_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Builds the offset values: id n, for n from 1 to 32, carries the name "-n dB", and id
			/// 0 is "0 dB". This gives 33 ordinary steps 1 dB apart, plus the unknown marker.
			/// </summary>
			static ChannelMpoOffsetStep_2_1()
			{
				// Each assignment inside the argument list both sets a static field and yields the
				// instance for the registry, so a field and its registry entry are the same
				// object. The unknown marker is assigned first because arguments are evaluated
				// left to right.
				Steps = new Steps<ChannelMpoOffsetStep_2_1>(
					UnknownStepValue = new ChannelMpoOffsetStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoOffset"),
					new ChannelMpoOffsetStep_2_1[]
					{
						_0_dB = new ChannelMpoOffsetStep_2_1(0, "0 dB"),
						Minus1_dB = new ChannelMpoOffsetStep_2_1(1, "-1 dB"),
						Minus2_dB = new ChannelMpoOffsetStep_2_1(2, "-2 dB"),
						Minus3_dB = new ChannelMpoOffsetStep_2_1(3, "-3 dB"),
						Minus4_dB = new ChannelMpoOffsetStep_2_1(4, "-4 dB"),
						Minus5_dB = new ChannelMpoOffsetStep_2_1(5, "-5 dB"),
						Minus6_dB = new ChannelMpoOffsetStep_2_1(6, "-6 dB"),
						Minus7_dB = new ChannelMpoOffsetStep_2_1(7, "-7 dB"),
						Minus8_dB = new ChannelMpoOffsetStep_2_1(8, "-8 dB"),
						Minus9_dB = new ChannelMpoOffsetStep_2_1(9, "-9 dB"),
						Minus10_dB = new ChannelMpoOffsetStep_2_1(10, "-10 dB"),
						Minus11_dB = new ChannelMpoOffsetStep_2_1(11, "-11 dB"),
						Minus12_dB = new ChannelMpoOffsetStep_2_1(12, "-12 dB"),
						Minus13_dB = new ChannelMpoOffsetStep_2_1(13, "-13 dB"),
						Minus14_dB = new ChannelMpoOffsetStep_2_1(14, "-14 dB"),
						Minus15_dB = new ChannelMpoOffsetStep_2_1(15, "-15 dB"),
						Minus16_dB = new ChannelMpoOffsetStep_2_1(16, "-16 dB"),
						Minus17_dB = new ChannelMpoOffsetStep_2_1(17, "-17 dB"),
						Minus18_dB = new ChannelMpoOffsetStep_2_1(18, "-18 dB"),
						Minus19_dB = new ChannelMpoOffsetStep_2_1(19, "-19 dB"),
						Minus20_dB = new ChannelMpoOffsetStep_2_1(20, "-20 dB"),
						Minus21_dB = new ChannelMpoOffsetStep_2_1(21, "-21 dB"),
						Minus22_dB = new ChannelMpoOffsetStep_2_1(22, "-22 dB"),
						Minus23_dB = new ChannelMpoOffsetStep_2_1(23, "-23 dB"),
						Minus24_dB = new ChannelMpoOffsetStep_2_1(24, "-24 dB"),
						Minus25_dB = new ChannelMpoOffsetStep_2_1(25, "-25 dB"),
						Minus26_dB = new ChannelMpoOffsetStep_2_1(26, "-26 dB"),
						Minus27_dB = new ChannelMpoOffsetStep_2_1(27, "-27 dB"),
						Minus28_dB = new ChannelMpoOffsetStep_2_1(28, "-28 dB"),
						Minus29_dB = new ChannelMpoOffsetStep_2_1(29, "-29 dB"),
						Minus30_dB = new ChannelMpoOffsetStep_2_1(30, "-30 dB"),
						Minus31_dB = new ChannelMpoOffsetStep_2_1(31, "-31 dB"),
						Minus32_dB = new ChannelMpoOffsetStep_2_1(32, "-32 dB")
					});
			}

			/// <summary>
			/// Private, so the static constructor is the only place instances are created. A new
			/// value must be added there, with both a field and a registry entry, or the
			/// conversions cannot return it.
			/// </summary>
			private ChannelMpoOffsetStep_2_1(int id, string name)
				: base(id, name)
			{
			}
		}

		/// <summary>
		/// Threshold values with no unit: 64 ordinary steps whose ids run from 0 to 63 and whose
		/// names are the same numbers written as text.
		/// </summary>
		public sealed class ChannelMpoThresholdsStep_2_1 : Step
		{
			/// <summary>
			/// Marker with id -1, outside the 0 to 63 range, kept apart from the ordinary steps
			/// when the registry is built.
			/// </summary>
			public static readonly ChannelMpoThresholdsStep_2_1 UnknownStepValue;
			public static readonly ChannelMpoThresholdsStep_2_1 _0;
			public static readonly ChannelMpoThresholdsStep_2_1 _1;
			public static readonly ChannelMpoThresholdsStep_2_1 _2;
			public static readonly ChannelMpoThresholdsStep_2_1 _3;
			public static readonly ChannelMpoThresholdsStep_2_1 _4;
			public static readonly ChannelMpoThresholdsStep_2_1 _5;
			public static readonly ChannelMpoThresholdsStep_2_1 _6;
			public static readonly ChannelMpoThresholdsStep_2_1 _7;
			public static readonly ChannelMpoThresholdsStep_2_1 _8;
			public static readonly ChannelMpoThresholdsStep_2_1 _9;
			public static readonly ChannelMpoThresholdsStep_2_1 _10;
			public static readonly ChannelMpoThresholdsStep_2_1 _11;
			public static readonly ChannelMpoThresholdsStep_2_1 _12;
			public static readonly ChannelMpoThresholdsStep_2_1 _13;
			public static readonly ChannelMpoThresholdsStep_2_1 _14;
			public static readonly ChannelMpoThresholdsStep_2_1 _15;
			public static readonly ChannelMpoThresholdsStep_2_1 _16;
			public static readonly ChannelMpoThresholdsStep_2_1 _17;
			public static readonly ChannelMpoThresholdsStep_2_1 _18;
			public static readonly ChannelMpoThresholdsStep_2_1 _19;
			public static readonly ChannelMpoThresholdsStep_2_1 _20;
			public static readonly ChannelMpoThresholdsStep_2_1 _21;
			public static readonly ChannelMpoThresholdsStep_2_1 _22;
			public static readonly ChannelMpoThresholdsStep_2_1 _23;
			public static readonly ChannelMpoThresholdsStep_2_1 _24;
			public static readonly ChannelMpoThresholdsStep_2_1 _25;
			public static readonly ChannelMpoThresholdsStep_2_1 _26;
			public static readonly ChannelMpoThresholdsStep_2_1 _27;
			public static readonly ChannelMpoThresholdsStep_2_1 _28;
			public static readonly ChannelMpoThresholdsStep_2_1 _29;
			public static readonly ChannelMpoThresholdsStep_2_1 _30;
			public static readonly ChannelMpoThresholdsStep_2_1 _31;
			public static readonly ChannelMpoThresholdsStep_2_1 _32;
			public static readonly ChannelMpoThresholdsStep_2_1 _33;
			public static readonly ChannelMpoThresholdsStep_2_1 _34;
			public static readonly ChannelMpoThresholdsStep_2_1 _35;
			public static readonly ChannelMpoThresholdsStep_2_1 _36;
			public static readonly ChannelMpoThresholdsStep_2_1 _37;
			public static readonly ChannelMpoThresholdsStep_2_1 _38;
			public static readonly ChannelMpoThresholdsStep_2_1 _39;
			public static readonly ChannelMpoThresholdsStep_2_1 _40;
			public static readonly ChannelMpoThresholdsStep_2_1 _41;
			public static readonly ChannelMpoThresholdsStep_2_1 _42;
			public static readonly ChannelMpoThresholdsStep_2_1 _43;
			public static readonly ChannelMpoThresholdsStep_2_1 _44;
			public static readonly ChannelMpoThresholdsStep_2_1 _45;
			public static readonly ChannelMpoThresholdsStep_2_1 _46;
			public static readonly ChannelMpoThresholdsStep_2_1 _47;
			public static readonly ChannelMpoThresholdsStep_2_1 _48;
			public static readonly ChannelMpoThresholdsStep_2_1 _49;
			public static readonly ChannelMpoThresholdsStep_2_1 _50;
			public static readonly ChannelMpoThresholdsStep_2_1 _51;
			public static readonly ChannelMpoThresholdsStep_2_1 _52;
			public static readonly ChannelMpoThresholdsStep_2_1 _53;
			public static readonly ChannelMpoThresholdsStep_2_1 _54;
			public static readonly ChannelMpoThresholdsStep_2_1 _55;
			public static readonly ChannelMpoThresholdsStep_2_1 _56;
			public static readonly ChannelMpoThresholdsStep_2_1 _57;
			public static readonly ChannelMpoThresholdsStep_2_1 _58;
			public static readonly ChannelMpoThresholdsStep_2_1 _59;
			public static readonly ChannelMpoThresholdsStep_2_1 _60;
			public static readonly ChannelMpoThresholdsStep_2_1 _61;
			public static readonly ChannelMpoThresholdsStep_2_1 _62;
			public static readonly ChannelMpoThresholdsStep_2_1 _63;
			/// <summary>
			/// Registry of every instance below; both conversions read it, and it is set once in
			/// the static constructor.
			/// </summary>
			public static readonly Steps<ChannelMpoThresholdsStep_2_1> Steps;

			/// <summary>
			/// Each name is the decimal text of its id, so (ChannelMpoThresholdsStep_2_1)17 and
			/// (ChannelMpoThresholdsStep_2_1)"17" both ask the registry for _17.
			/// </summary>
			public static explicit operator ChannelMpoThresholdsStep_2_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator ChannelMpoThresholdsStep_2_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Creates the 64 ordinary steps in id order, so each step's array index equals its id;
			/// for example, index 40 holds _40 with id 40.
			/// </summary>
			static ChannelMpoThresholdsStep_2_1()
			{
				Steps = new Steps<ChannelMpoThresholdsStep_2_1>(
					UnknownStepValue = new ChannelMpoThresholdsStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ChannelMpoThresholds"),
					new ChannelMpoThresholdsStep_2_1[]
					{
						_0 = new ChannelMpoThresholdsStep_2_1(0, "0"),
						_1 = new ChannelMpoThresholdsStep_2_1(1, "1"),
						_2 = new ChannelMpoThresholdsStep_2_1(2, "2"),
						_3 = new ChannelMpoThresholdsStep_2_1(3, "3"),
						_4 = new ChannelMpoThresholdsStep_2_1(4, "4"),
						_5 = new ChannelMpoThresholdsStep_2_1(5, "5"),
						_6 = new ChannelMpoThresholdsStep_2_1(6, "6"),
						_7 = new ChannelMpoThresholdsStep_2_1(7, "7"),
						_8 = new ChannelMpoThresholdsStep_2_1(8, "8"),
						_9 = new ChannelMpoThresholdsStep_2_1(9, "9"),
						_10 = new ChannelMpoThresholdsStep_2_1(10, "10"),
						_11 = new ChannelMpoThresholdsStep_2_1(11, "11"),
						_12 = new ChannelMpoThresholdsStep_2_1(12, "12"),
						_13 = new ChannelMpoThresholdsStep_2_1(13, "13"),
						_14 = new ChannelMpoThresholdsStep_2_1(14, "14"),
						_15 = new ChannelMpoThresholdsStep_2_1(15, "15"),
						_16 = new ChannelMpoThresholdsStep_2_1(16, "16"),
						_17 = new ChannelMpoThresholdsStep_2_1(17, "17"),
						_18 = new ChannelMpoThresholdsStep_2_1(18, "18"),
						_19 = new ChannelMpoThresholdsStep_2_1(19, "19"),
						_20 = new ChannelMpoThresholdsStep_2_1(20, "20"),
						_21 = new ChannelMpoThresholdsStep_2_1(21, "21"),
						_22 = new ChannelMpoThresholdsStep_2_1(22, "22"),
						_23 = new ChannelMpoThresholdsStep_2_1(23, "23"),
						_24 = new ChannelMpoThresholdsStep_2_1(24, "24"),
						_25 = new ChannelMpoThresholdsStep_2_1(25, "25"),
						_26 = new ChannelMpoThresholdsStep_2_1(26, "26"),
						_27 = new ChannelMpoThresholdsStep_2_1(27, "27"),
						_28 = new ChannelMpoThresholdsStep_2_1(28, "28"),
						_29 = new ChannelMpoThresholdsStep_2_1(29, "29"),
						_30 = new ChannelMpoThresholdsStep_2_1(30, "30"),
						_31 = new ChannelMpoThresholdsStep_2_1(31, "31"),
						_32 = new ChannelMpoThresholdsStep_2_1(32, "32"),
						_33 = new ChannelMpoThresholdsStep_2_1(33, "33"),
						_34 = new ChannelMpoThresholdsStep_2_1(34, "34"),
						_35 = new ChannelMpoThresholdsStep_2_1(35, "35"),
						_36 = new ChannelMpoThresholdsStep_2_1(36, "36"),
						_37 = new ChannelMpoThresholdsStep_2_1(37, "37"),
						_38 = new ChannelMpoThresholdsStep_2_1(38, "38"),
						_39 = new ChannelMpoThresholdsStep_2_1(39, "39"),
						_40 = new ChannelMpoThresholdsStep_2_1(40, "40"),
						_41 = new ChannelMpoThresholdsStep_2_1(41, "41"),
						_42 = new ChannelMpoThresholdsStep_2_1(42, "42"),
						_43 = new ChannelMpoThresholdsStep_2_1(43, "43"),
						_44 = new ChannelMpoThresholdsStep_2_1(44, "44"),
						_45 = new ChannelMpoThresholdsStep_2_1(45, "45"),
						_46 = new ChannelMpoThresholdsStep_2_1(46, "46"),
						_47 = new ChannelMpoThresholdsStep_2_1(47, "47"),
						_48 = new ChannelMpoThresholdsStep_2_1(48, "48"),
						_49 = new ChannelMpoThresholdsStep_2_1(49, "49"),
						_50 = new ChannelMpoThresholdsStep_2_1(50, "50"),
						_51 = new ChannelMpoThresholdsStep_2_1(51, "51"),
						_52 = new ChannelMpoThresholdsStep_2_1(52, "52"),
						_53 = new ChannelMpoThresholdsStep_2_1(53, "53"),
						_54 = new ChannelMpoThresholdsStep_2_1(54, "54"),
						_55 = new ChannelMpoThresholdsStep_2_1(55, "55"),
						_56 = new ChannelMpoThresholdsStep_2_1(56, "56"),
						_57 = new ChannelMpoThresholdsStep_2_1(57, "57"),
						_58 = new ChannelMpoThresholdsStep_2_1(58, "58"),
						_59 = new ChannelMpoThresholdsStep_2_1(59, "59"),
						_60 = new ChannelMpoThresholdsStep_2_1(60, "60"),
						_61 = new ChannelMpoThresholdsStep_2_1(61, "61"),
						_62 = new ChannelMpoThresholdsStep_2_1(62, "62"),
						_63 = new ChannelMpoThresholdsStep_2_1(63, "63")
					});
			}

			/// <summary>
			/// Reachable only from the static constructor, which keeps the set closed at these 65
			/// instances, the marker included.
			/// </summary>
			private ChannelMpoThresholdsStep_2_1(int id, string name)
				: base(id, name)
			{
			}
		}

		/// <summary>
		/// Four reserve levels in which a higher id means a smaller reserve: id 0 is 1.94 dB and id
		/// 3 is 0.27 dB, each roughly half the one before.
		/// </summary>
		public sealed class ConfiguredAgcoReserveStep_2_1 : Step
		{
			/// <summary>
			/// Marker with id -1, registered separately from the four levels so it cannot share an
			/// id with them.
			/// </summary>
			public static readonly ConfiguredAgcoReserveStep_2_1 UnknownStepValue;
			public static readonly ConfiguredAgcoReserveStep_2_1 _1_94_dB;
			public static readonly ConfiguredAgcoReserveStep_2_1 _1_02_dB;
			public static readonly ConfiguredAgcoReserveStep_2_1 _0_53_dB;
			public static readonly ConfiguredAgcoReserveStep_2_1 _0_27_dB;
			/// <summary>
			/// Shared registry read by both conversions; the static constructor fills it once with
			/// the unknown marker and the four levels.
			/// </summary>
			public static readonly Steps<ConfiguredAgcoReserveStep_2_1> Steps;

			public static explicit operator ConfiguredAgcoReserveStep_2_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The registered names use a dot for the decimal point, so "0.53 dB" reaches _0_53_dB;
			/// the underscore spelling of the field name is not among the names.
			/// </summary>
			public static explicit operator ConfiguredAgcoReserveStep_2_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Lists the levels in id order from 0 to 3. Inserting a level in the middle would
			/// shift the ids of those after it, and ids are what the int conversion takes.
			/// </summary>
			static ConfiguredAgcoReserveStep_2_1()
			{
				Steps = new Steps<ConfiguredAgcoReserveStep_2_1>(
					UnknownStepValue = new ConfiguredAgcoReserveStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - ConfiguredAgcoReserve"),
					new ConfiguredAgcoReserveStep_2_1[]
					{
						_1_94_dB = new ConfiguredAgcoReserveStep_2_1(0, "1.94 dB"),
						_1_02_dB = new ConfiguredAgcoReserveStep_2_1(1, "1.02 dB"),
						_0_53_dB = new ConfiguredAgcoReserveStep_2_1(2, "0.53 dB"),
						_0_27_dB = new ConfiguredAgcoReserveStep_2_1(3, "0.27 dB")
					});
			}

			private ConfiguredAgcoReserveStep_2_1(int id, string name)
				: base(id, name)
			{
			}
		}

		/// <summary>
		/// Four filter frequencies whose ids rise with the frequency, from id 0 at 543 Hz to id 3
		/// at 1371 Hz.
		/// </summary>
		public sealed class LowFrequencySplitbandFilterFrequencyStep_2_1 : Step
		{
			public static readonly LowFrequencySplitbandFilterFrequencyStep_2_1 UnknownStepValue;
			public static readonly LowFrequencySplitbandFilterFrequencyStep_2_1 _543_Hz;
			public static readonly LowFrequencySplitbandFilterFrequencyStep_2_1 _881_Hz;
			public static readonly LowFrequencySplitbandFilterFrequencyStep_2_1 _1123_Hz;
			public static readonly LowFrequencySplitbandFilterFrequencyStep_2_1 _1371_Hz;
			/// <summary>
			/// Registry behind both conversions, holding the marker and the four frequencies
			/// created in the static constructor.
			/// </summary>
			public static readonly Steps<LowFrequencySplitbandFilterFrequencyStep_2_1> Steps;

			/// <summary>
			/// Turns a stored id into a frequency step; for example, id 2 gives _1123_Hz, named
			/// "1123 Hz".
			/// </summary>
			public static explicit operator LowFrequencySplitbandFilterFrequencyStep_2_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			public static explicit operator LowFrequencySplitbandFilterFrequencyStep_2_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Registers the unknown marker with id -1 and the four frequencies with ids 0 to 3 in
			/// ascending order.
			/// </summary>
			static LowFrequencySplitbandFilterFrequencyStep_2_1()
			{
				Steps = new Steps<LowFrequencySplitbandFilterFrequencyStep_2_1>(
					UnknownStepValue = new LowFrequencySplitbandFilterFrequencyStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - LowFrequencySplitbandFilterFrequency"),
					new LowFrequencySplitbandFilterFrequencyStep_2_1[]
					{
						_543_Hz = new LowFrequencySplitbandFilterFrequencyStep_2_1(0, "543 Hz"),
						_881_Hz = new LowFrequencySplitbandFilterFrequencyStep_2_1(1, "881 Hz"),
						_1123_Hz = new LowFrequencySplitbandFilterFrequencyStep_2_1(2, "1123 Hz"),
						_1371_Hz = new LowFrequencySplitbandFilterFrequencyStep_2_1(3, "1371 Hz")
					});
			}

			/// <summary>
			/// Private, so these five instances are the whole set and no other frequency can be
			/// constructed.
			/// </summary>
			private LowFrequencySplitbandFilterFrequencyStep_2_1(int id, string name)
				: base(id, name)
			{
			}
		}

		/// <summary>
		/// Eight threshold choices: id 0 is named "off", and ids 1 to 7 rise from -12 dB to -1.5 dB
		/// in uneven gaps of 2.5 dB, then 2 dB, then 1.5 dB four times.
		/// </summary>
		public sealed class LowFrequencyThresholdStep_2_1 : Step
		{
			public static readonly LowFrequencyThresholdStep_2_1 UnknownStepValue;
			/// <summary>
			/// Registered under the lowercase name "off", which is the text that must be given to
			/// the string conversion.
			/// </summary>
			public static readonly LowFrequencyThresholdStep_2_1 Off;
			public static readonly LowFrequencyThresholdStep_2_1 Minus12_dB;
			public static readonly LowFrequencyThresholdStep_2_1 Minus9_5_dB;
			public static readonly LowFrequencyThresholdStep_2_1 Minus7_5_dB;
			public static readonly LowFrequencyThresholdStep_2_1 Minus6_dB;
			public static readonly LowFrequencyThresholdStep_2_1 Minus4_5_dB;
			public static readonly LowFrequencyThresholdStep_2_1 Minus3_dB;
			public static readonly LowFrequencyThresholdStep_2_1 Minus1_5_dB;
			/// <summary>
			/// Registry read by both conversions, holding the marker and the eight choices.
			/// </summary>
			public static readonly Steps<LowFrequencyThresholdStep_2_1> Steps;

			/// <summary>
			/// Maps an id to its threshold; for example, id 1 gives Minus12_dB, the lowest level,
			/// and id 7 gives Minus1_5_dB, the highest.
			/// </summary>
			public static explicit operator LowFrequencyThresholdStep_2_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup: "-9.5 dB" maps to Minus9_5_dB, whose field name writes the decimal
			/// point as an underscore.
			/// </summary>
			public static explicit operator LowFrequencyThresholdStep_2_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Creates the "off" entry first so that it takes id 0, then the seven dB levels with
			/// ids 1 to 7 from lowest to highest.
			/// </summary>
			static LowFrequencyThresholdStep_2_1()
			{
				Steps = new Steps<LowFrequencyThresholdStep_2_1>(
					UnknownStepValue = new LowFrequencyThresholdStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - LowFrequencyThreshold"),
					new LowFrequencyThresholdStep_2_1[]
					{
						Off = new LowFrequencyThresholdStep_2_1(0, "off"),
						Minus12_dB = new LowFrequencyThresholdStep_2_1(1, "-12 dB"),
						Minus9_5_dB = new LowFrequencyThresholdStep_2_1(2, "-9.5 dB"),
						Minus7_5_dB = new LowFrequencyThresholdStep_2_1(3, "-7.5 dB"),
						Minus6_dB = new LowFrequencyThresholdStep_2_1(4, "-6 dB"),
						Minus4_5_dB = new LowFrequencyThresholdStep_2_1(5, "-4.5 dB"),
						Minus3_dB = new LowFrequencyThresholdStep_2_1(6, "-3 dB"),
						Minus1_5_dB = new LowFrequencyThresholdStep_2_1(7, "-1.5 dB")
					});
			}

			/// <summary>
			/// Private constructor, so every legal value is one of the nine instances made in the
			/// static constructor.
			/// </summary>
			private LowFrequencyThresholdStep_2_1(int id, string name)
				: base(id, name)
			{
			}
		}
	}
}
