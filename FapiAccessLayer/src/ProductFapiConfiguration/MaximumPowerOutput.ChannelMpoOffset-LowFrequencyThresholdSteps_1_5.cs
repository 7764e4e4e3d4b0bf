/*
 * Defines closed sets of allowed values for settings of a maximum power output block: a channel
 * offset, channel thresholds, a reserve, a split-band filter frequency and a low-frequency
 * threshold. Each type holds one static instance per allowed value, pairing an integer ID with
 * display text. It also holds a separate unknown instance with ID -1 and gathers the listed
 * instances into a Steps table. Callers turn a raw integer or a name into an instance through
 * explicit casts, which hand the lookup to the table's GetStepByID or GetStepByName. Private
 * constructors keep each set fixed, and each table must be built only after every instance it
 * lists exists.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        public sealed partial class ChannelMpoOffsetStep_1_5 : Step
        {
            /// <summary>
            /// The cast is explicit, so an integer never becomes an offset by accident. For
            /// example, (ChannelMpoOffsetStep_1_5)7 asks the table for ID 7, which the static
            /// constructor below gives to Minus7_dB, "-7 dB".
            /// </summary>
            public static explicit operator ChannelMpoOffsetStep_1_5(int id)
            {
                // The result is whatever the Steps table returns for the ID. This class adds no
                // range check, so IDs outside 0 to 32 are handled entirely by the table.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The lookup is by display text, so the string must match the names below, such as
            /// "-12 dB" with its space and minus sign, not the field name Minus12_dB.
            /// </summary>
            public static explicit operator ChannelMpoOffsetStep_1_5(string name)
            {
                // Returns the table's answer unchanged; this operator does no trimming or case
                // handling of its own.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once, before the type is first used, and assigns every step before the table.
            /// Keeping all assignments here and in this order is what guarantees that the table's
            /// array sees constructed instances.
            /// </summary>
            static ChannelMpoOffsetStep_1_5()
            {
                // The unknown value has ID -1, outside the 0-based range of real steps. Its name
                // carries the block and parameter labels, so it can be told apart from other
                // types' unknown values in text.
                UnknownStepValue = new ChannelMpoOffsetStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoOffset");
                // For every n from 1 to 32, ID n is named "-n dB", and ID 0 is "0 dB". The ID
                // therefore counts decibels of reduction; for example, ID 20 is "-20 dB".
                _0_dB = new ChannelMpoOffsetStep_1_5(0, "0 dB");
                Minus1_dB = new ChannelMpoOffsetStep_1_5(1, "-1 dB");
                Minus2_dB = new ChannelMpoOffsetStep_1_5(2, "-2 dB");
                Minus3_dB = new ChannelMpoOffsetStep_1_5(3, "-3 dB");
                Minus4_dB = new ChannelMpoOffsetStep_1_5(4, "-4 dB");
                Minus5_dB = new ChannelMpoOffsetStep_1_5(5, "-5 dB");
                Minus6_dB = new ChannelMpoOffsetStep_1_5(6, "-6 dB");
                Minus7_dB = new ChannelMpoOffsetStep_1_5(7, "-7 dB");
                Minus8_dB = new ChannelMpoOffsetStep_1_5(8, "-8 dB");
                Minus9_dB = new ChannelMpoOffsetStep_1_5(9, "-9 dB");
                Minus10_dB = new ChannelMpoOffsetStep_1_5(10, "-10 dB");
                Minus11_dB = new ChannelMpoOffsetStep_1_5(11, "-11 dB");
                Minus12_dB = new ChannelMpoOffsetStep_1_5(12, "-12 dB");
                Minus13_dB = new ChannelMpoOffsetStep_1_5(13, "-13 dB");
                Minus14_dB = new ChannelMpoOffsetStep_1_5(14, "-14 dB");
                Minus15_dB = new ChannelMpoOffsetStep_1_5(15, "-15 dB");
                Minus16_dB = new ChannelMpoOffsetStep_1_5(16, "-16 dB");
                Minus17_dB = new ChannelMpoOffsetStep_1_5(17, "-17 dB");
                Minus18_dB = new ChannelMpoOffsetStep_1_5(18, "-18 dB");
                Minus19_dB = new ChannelMpoOffsetStep_1_5(19, "-19 dB");
                Minus20_dB = new ChannelMpoOffsetStep_1_5(20, "-20 dB");
                Minus21_dB = new ChannelMpoOffsetStep_1_5(21, "-21 dB");
                Minus22_dB = new ChannelMpoOffsetStep_1_5(22, "-22 dB");
                Minus23_dB = new ChannelMpoOffsetStep_1_5(23, "-23 dB");
                Minus24_dB = new ChannelMpoOffsetStep_1_5(24, "-24 dB");
                Minus25_dB = new ChannelMpoOffsetStep_1_5(25, "-25 dB");
                Minus26_dB = new ChannelMpoOffsetStep_1_5(26, "-26 dB");
                Minus27_dB = new ChannelMpoOffsetStep_1_5(27, "-27 dB");
                Minus28_dB = new ChannelMpoOffsetStep_1_5(28, "-28 dB");
                Minus29_dB = new ChannelMpoOffsetStep_1_5(29, "-29 dB");
                Minus30_dB = new ChannelMpoOffsetStep_1_5(30, "-30 dB");
                Minus31_dB = new ChannelMpoOffsetStep_1_5(31, "-31 dB");
                Minus32_dB = new ChannelMpoOffsetStep_1_5(32, "-32 dB");
                // This line must stay last because the array reads the step fields; placed above
                // the assignments, it would hold nulls. The array follows ID order 0 to 32, and
                // the unknown value is passed on its own rather than listed.
                Steps = new Steps<ChannelMpoOffsetStep_1_5>(UnknownStepValue, new[]{ _0_dB, Minus1_dB, Minus2_dB, Minus3_dB, Minus4_dB, Minus5_dB, Minus6_dB, Minus7_dB, Minus8_dB, Minus9_dB, Minus10_dB, Minus11_dB, Minus12_dB, Minus13_dB, Minus14_dB, Minus15_dB, Minus16_dB, Minus17_dB, Minus18_dB, Minus19_dB, Minus20_dB, Minus21_dB, Minus22_dB, Minus23_dB, Minus24_dB, Minus25_dB, Minus26_dB, Minus27_dB, Minus28_dB, Minus29_dB, Minus30_dB, Minus31_dB, Minus32_dB});
            }

            /// <summary>
            /// The constructor is private, so the 34 instances created above are the only ones that
            /// can exist; the base Step receives the ID and the name.
            /// </summary>
            private ChannelMpoOffsetStep_1_5(int id, String name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Unlike the offset type, this one is not partial and uses field initializers, which C#
        /// runs in textual order. The table field is therefore declared after every step it lists.
        /// </summary>
        public sealed class ChannelMpoThresholdsStep_1_5 : Step
        {
            /// <summary>
            /// ID -1 lies outside the listed range and the name names this parameter, matching the
            /// pattern used by every type in this block.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_1_5 UnknownStepValue = new ChannelMpoThresholdsStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ChannelMpoThresholds");

            /// <summary>
            /// The name is just the ID written in decimal, so ID 0 is "0" and ID 63 is "63". The 64
            /// steps fill IDs 0 to 63 with no gaps.
            /// </summary>
            public static readonly ChannelMpoThresholdsStep_1_5 _0 = new ChannelMpoThresholdsStep_1_5(0, "0");

            public static readonly ChannelMpoThresholdsStep_1_5 _1 = new ChannelMpoThresholdsStep_1_5(1, "1");

            public static readonly ChannelMpoThresholdsStep_1_5 _2 = new ChannelMpoThresholdsStep_1_5(2, "2");

            public static readonly ChannelMpoThresholdsStep_1_5 _3 = new ChannelMpoThresholdsStep_1_5(3, "3");

            public static readonly ChannelMpoThresholdsStep_1_5 _4 = new ChannelMpoThresholdsStep_1_5(4, "4");

            public static readonly ChannelMpoThresholdsStep_1_5 _5 = new ChannelMpoThresholdsStep_1_5(5, "5");

            public static readonly ChannelMpoThresholdsStep_1_5 _6 = new ChannelMpoThresholdsStep_1_5(6, "6");

            public static readonly ChannelMpoThresholdsStep_1_5 _7 = new ChannelMpoThresholdsStep_1_5(7, "7");

            public static readonly ChannelMpoThresholdsStep_1_5 _8 = new ChannelMpoThresholdsStep_1_5(8, "8");

            public static readonly ChannelMpoThresholdsStep_1_5 _9 = new ChannelMpoThresholdsStep_1_5(9, "9");

            public static readonly ChannelMpoThresholdsStep_1_5 _10 = new ChannelMpoThresholdsStep_1_5(10, "10");

            public static readonly ChannelMpoThresholdsStep_1_5 _11 = new ChannelMpoThresholdsStep_1_5(11, "11");

            public static readonly ChannelMpoThresholdsStep_1_5 _12 = new ChannelMpoThresholdsStep_1_5(12, "12");

            public static readonly ChannelMpoThresholdsStep_1_5 _13 = new ChannelMpoThresholdsStep_1_5(13, "13");

            public static readonly ChannelMpoThresholdsStep_1_5 _14 = new ChannelMpoThresholdsStep_1_5(14, "14");

            public static readonly ChannelMpoThresholdsStep_1_5 _15 = new ChannelMpoThresholdsStep_1_5(15, "15");

            public static readonly ChannelMpoThresholdsStep_1_5 _16 = new ChannelMpoThresholdsStep_1_5(16, "16");

            public static readonly ChannelMpoThresholdsStep_1_5 _17 = new ChannelMpoThresholdsStep_1_5(17, "17");

            public static readonly ChannelMpoThresholdsStep_1_5 _18 = new ChannelMpoThresholdsStep_1_5(18, "18");

            public static readonly ChannelMpoThresholdsStep_1_5 _19 = new ChannelMpoThresholdsStep_1_5(19, "19");

            public static readonly ChannelMpoThresholdsStep_1_5 _20 = new ChannelMpoThresholdsStep_1_5(20, "20");

            public static readonly ChannelMpoThresholdsStep_1_5 _21 = new ChannelMpoThresholdsStep_1_5(21, "21");

            public static readonly ChannelMpoThresholdsStep_1_5 _22 = new ChannelMpoThresholdsStep_1_5(22, "22");

            public static readonly ChannelMpoThresholdsStep_1_5 _23 = new ChannelMpoThresholdsStep_1_5(23, "23");

            public static readonly ChannelMpoThresholdsStep_1_5 _24 = new ChannelMpoThresholdsStep_1_5(24, "24");

            public static readonly ChannelMpoThresholdsStep_1_5 _25 = new ChannelMpoThresholdsStep_1_5(25, "25");

            public static readonly ChannelMpoThresholdsStep_1_5 _26 = new ChannelMpoThresholdsStep_1_5(26, "26");

            public static readonly ChannelMpoThresholdsStep_1_5 _27 = new ChannelMpoThresholdsStep_1_5(27, "27");

            public static readonly ChannelMpoThresholdsStep_1_5 _28 = new ChannelMpoThresholdsStep_1_5(28, "28");

            public static readonly ChannelMpoThresholdsStep_1_5 _29 = new ChannelMpoThresholdsStep_1_5(29, "29");

            public static readonly ChannelMpoThresholdsStep_1_5 _30 = new ChannelMpoThresholdsStep_1_5(30, "30");

            public static readonly ChannelMpoThresholdsStep_1_5 _31 = new ChannelMpoThresholdsStep_1_5(31, "31");

            public static readonly ChannelMpoThresholdsStep_1_5 _32 = new ChannelMpoThresholdsStep_1_5(32, "32");

            public static readonly ChannelMpoThresholdsStep_1_5 _33 = new ChannelMpoThresholdsStep_1_5(33, "33");

            public static readonly ChannelMpoThresholdsStep_1_5 _34 = new ChannelMpoThresholdsStep_1_5(34, "34");

            public static readonly ChannelMpoThresholdsStep_1_5 _35 = new ChannelMpoThresholdsStep_1_5(35, "35");

            public static readonly ChannelMpoThresholdsStep_1_5 _36 = new ChannelMpoThresholdsStep_1_5(36, "36");

            public static readonly ChannelMpoThresholdsStep_1_5 _37 = new ChannelMpoThresholdsStep_1_5(37, "37");

            public static readonly ChannelMpoThresholdsStep_1_5 _38 = new ChannelMpoThresholdsStep_1_5(38, "38");

            public static readonly ChannelMpoThresholdsStep_1_5 _39 = new ChannelMpoThresholdsStep_1_5(39, "39");

            public static readonly ChannelMpoThresholdsStep_1_5 _40 = new ChannelMpoThresholdsStep_1_5(40, "40");

            public static readonly ChannelMpoThresholdsStep_1_5 _41 = new ChannelMpoThresholdsStep_1_5(41, "41");

            public static readonly ChannelMpoThresholdsStep_1_5 _42 = new ChannelMpoThresholdsStep_1_5(42, "42");

            public static readonly ChannelMpoThresholdsStep_1_5 _43 = new ChannelMpoThresholdsStep_1_5(43, "43");

            public static readonly ChannelMpoThresholdsStep_1_5 _44 = new ChannelMpoThresholdsStep_1_5(44, "44");

            public static readonly ChannelMpoThresholdsStep_1_5 _45 = new ChannelMpoThresholdsStep_1_5(45, "45");

            public static readonly ChannelMpoThresholdsStep_1_5 _46 = new ChannelMpoThresholdsStep_1_5(46, "46");

            public static readonly ChannelMpoThresholdsStep_1_5 _47 = new ChannelMpoThresholdsStep_1_5(47, "47");

            public static readonly ChannelMpoThresholdsStep_1_5 _48 = new ChannelMpoThresholdsStep_1_5(48, "48");

            public static readonly ChannelMpoThresholdsStep_1_5 _49 = new ChannelMpoThresholdsStep_1_5(49, "49");

            public static readonly ChannelMpoThresholdsStep_1_5 _50 = new ChannelMpoThresholdsStep_1_5(50, "50");

            public static readonly ChannelMpoThresholdsStep_1_5 _51 = new ChannelMpoThresholdsStep_1_5(51, "51");

            public static readonly ChannelMpoThresholdsStep_1_5 _52 = new ChannelMpoThresholdsStep_1_5(52, "52");

            public static readonly ChannelMpoThresholdsStep_1_5 _53 = new ChannelMpoThresholdsStep_1_5(53, "53");

            public static readonly ChannelMpoThresholdsStep_1_5 _54 = new ChannelMpoThresholdsStep_1_5(54, "54");

            public static readonly ChannelMpoThresholdsStep_1_5 _55 = new ChannelMpoThresholdsStep_1_5(55, "55");

            public static readonly ChannelMpoThresholdsStep_1_5 _56 = new ChannelMpoThresholdsStep_1_5(56, "56");

            public static readonly ChannelMpoThresholdsStep_1_5 _57 = new ChannelMpoThresholdsStep_1_5(57, "57");

            public static readonly ChannelMpoThresholdsStep_1_5 _58 = new ChannelMpoThresholdsStep_1_5(58, "58");

            public static readonly ChannelMpoThresholdsStep_1_5 _59 = new ChannelMpoThresholdsStep_1_5(59, "59");

            public static readonly ChannelMpoThresholdsStep_1_5 _60 = new ChannelMpoThresholdsStep_1_5(60, "60");

            public static readonly ChannelMpoThresholdsStep_1_5 _61 = new ChannelMpoThresholdsStep_1_5(61, "61");

            public static readonly ChannelMpoThresholdsStep_1_5 _62 = new ChannelMpoThresholdsStep_1_5(62, "62");

            public static readonly ChannelMpoThresholdsStep_1_5 _63 = new ChannelMpoThresholdsStep_1_5(63, "63");

            /// <summary>
            /// Static initializers run from top to bottom, so this field must follow _63. Moved
            /// higher, the array would capture null for each step not yet initialized. The unknown
            /// value is passed separately and is not one of the 64 entries.
            /// </summary>
            public static readonly Steps<ChannelMpoThresholdsStep_1_5> Steps = new Steps<ChannelMpoThresholdsStep_1_5>(UnknownStepValue, new[]{ _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63});

            /// <summary>
            /// For example, (ChannelMpoThresholdsStep_1_5)40 asks the table for ID 40, which
            /// belongs to _40. What happens for IDs outside 0 to 63 depends on Steps&lt;T&gt;, not
            /// on this class.
            /// </summary>
            public static explicit operator ChannelMpoThresholdsStep_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Because each name is the decimal text of its ID, casting the string "40" and casting
            /// the integer 40 both ask for the same step.
            /// </summary>
            public static explicit operator ChannelMpoThresholdsStep_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The constructor is private, so only the 65 instances above, the unknown one
            /// included, exist for this type.
            /// </summary>
            private ChannelMpoThresholdsStep_1_5(int id, String name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Four reserve settings. The names give decibel amounts, but the IDs are plain indexes 0
        /// to 3 and do not encode those amounts.
        /// </summary>
        public sealed class ConfiguredAgcoReserveStep_1_5 : Step
        {
            public static readonly ConfiguredAgcoReserveStep_1_5 UnknownStepValue = new ConfiguredAgcoReserveStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - ConfiguredAgcoReserve");

            /// <summary>
            /// ID 0 is the largest reserve, and each higher ID is roughly half the one before:
            /// 1.94, 1.02, 0.53, then 0.27 dB. A larger ID therefore means less reserve, not more.
            /// </summary>
            public static readonly ConfiguredAgcoReserveStep_1_5 _1_94_dB = new ConfiguredAgcoReserveStep_1_5(0, "1.94 dB");

            public static readonly ConfiguredAgcoReserveStep_1_5 _1_02_dB = new ConfiguredAgcoReserveStep_1_5(1, "1.02 dB");

            public static readonly ConfiguredAgcoReserveStep_1_5 _0_53_dB = new ConfiguredAgcoReserveStep_1_5(2, "0.53 dB");

            /// <summary>
            /// ID 3 is the smallest reserve and the last listed value. A decimal point in a name
            /// becomes an underscore in the field name, but string lookup needs the name text,
            /// "0.27 dB".
            /// </summary>
            public static readonly ConfiguredAgcoReserveStep_1_5 _0_27_dB = new ConfiguredAgcoReserveStep_1_5(3, "0.27 dB");

            /// <summary>
            /// The steps are listed in ID order 0 to 3, and this field follows all four, for the
            /// same initialization-order reason as the thresholds table.
            /// </summary>
            public static readonly Steps<ConfiguredAgcoReserveStep_1_5> Steps = new Steps<ConfiguredAgcoReserveStep_1_5>(UnknownStepValue, new[]{ _1_94_dB, _1_02_dB, _0_53_dB, _0_27_dB});

            /// <summary>
            /// For example, (ConfiguredAgcoReserveStep_1_5)1 asks for ID 1, which here is _1_02_dB,
            /// "1.02 dB".
            /// </summary>
            public static explicit operator ConfiguredAgcoReserveStep_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator ConfiguredAgcoReserveStep_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            private ConfiguredAgcoReserveStep_1_5(int id, String name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Four filter frequency choices, indexed 0 to 3. The frequency is only in the display
        /// text, not in the ID.
        /// </summary>
        public sealed class LowFrequencySplitbandFilterFrequencyStep_1_5 : Step
        {
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_5 UnknownStepValue = new LowFrequencySplitbandFilterFrequencyStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - LowFrequencySplitbandFilterFrequency");

            /// <summary>
            /// The frequencies rise with ID: 543, 881, 1123, then 1371 Hz. The gaps of 338, 242 and
            /// 248 Hz are uneven, so a frequency can't be worked out from its ID and must be read
            /// from the name.
            /// </summary>
            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_5 _543_Hz = new LowFrequencySplitbandFilterFrequencyStep_1_5(0, "543 Hz");

            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_5 _881_Hz = new LowFrequencySplitbandFilterFrequencyStep_1_5(1, "881 Hz");

            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_5 _1123_Hz = new LowFrequencySplitbandFilterFrequencyStep_1_5(2, "1123 Hz");

            public static readonly LowFrequencySplitbandFilterFrequencyStep_1_5 _1371_Hz = new LowFrequencySplitbandFilterFrequencyStep_1_5(3, "1371 Hz");

            /// <summary>
            /// The steps are listed in ascending ID order and declared after the four steps, so
            /// none of the array entries is null when the table is built.
            /// </summary>
            public static readonly Steps<LowFrequencySplitbandFilterFrequencyStep_1_5> Steps = new Steps<LowFrequencySplitbandFilterFrequencyStep_1_5>(UnknownStepValue, new[]{ _543_Hz, _881_Hz, _1123_Hz, _1371_Hz});

            public static explicit operator LowFrequencySplitbandFilterFrequencyStep_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The name text includes the unit, so the lookup string is "881 Hz", not "881".
            /// </summary>
            public static explicit operator LowFrequencySplitbandFilterFrequencyStep_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            private LowFrequencySplitbandFilterFrequencyStep_1_5(int id, String name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Eight threshold settings, where ID 0 switches the feature off and IDs 1 to 7 are decibel
        /// levels.
        /// </summary>
        public sealed class LowFrequencyThresholdStep_1_5 : Step
        {
            public static readonly LowFrequencyThresholdStep_1_5 UnknownStepValue = new LowFrequencyThresholdStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - LowFrequencyThreshold");

            /// <summary>
            /// ID 0 means off, not 0 dB. Its name is the lowercase "off" while the field is Off, so
            /// a string lookup must pass "off".
            /// </summary>
            public static readonly LowFrequencyThresholdStep_1_5 Off = new LowFrequencyThresholdStep_1_5(0, "off");

            /// <summary>
            /// From ID 1 the thresholds rise toward 0 dB: -12, -9.5 and -7.5 dB, then 1.5 dB apart
            /// from -6 to -1.5 dB. The first two gaps are 2.5 and 2 dB, so the spacing is not
            /// linear in the ID.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_1_5 Minus12_dB = new LowFrequencyThresholdStep_1_5(1, "-12 dB");

            public static readonly LowFrequencyThresholdStep_1_5 Minus9_5_dB = new LowFrequencyThresholdStep_1_5(2, "-9.5 dB");

            public static readonly LowFrequencyThresholdStep_1_5 Minus7_5_dB = new LowFrequencyThresholdStep_1_5(3, "-7.5 dB");

            public static readonly LowFrequencyThresholdStep_1_5 Minus6_dB = new LowFrequencyThresholdStep_1_5(4, "-6 dB");

            public static readonly LowFrequencyThresholdStep_1_5 Minus4_5_dB = new LowFrequencyThresholdStep_1_5(5, "-4.5 dB");

            public static readonly LowFrequencyThresholdStep_1_5 Minus3_dB = new LowFrequencyThresholdStep_1_5(6, "-3 dB");

            /// <summary>
            /// ID 7, "-1.5 dB", is the highest level; no listed step reaches 0 dB.
            /// </summary>
            public static readonly LowFrequencyThresholdStep_1_5 Minus1_5_dB = new LowFrequencyThresholdStep_1_5(7, "-1.5 dB");

            /// <summary>
            /// The table lists "off" first, then the seven levels in ID order. It comes after all
            /// eight fields for the same initialization-order reason as the other tables.
            /// </summary>
            public static readonly Steps<LowFrequencyThresholdStep_1_5> Steps = new Steps<LowFrequencyThresholdStep_1_5>(UnknownStepValue, new[]{ Off, Minus12_dB, Minus9_5_dB, Minus7_5_dB, Minus6_dB, Minus4_5_dB, Minus3_dB, Minus1_5_dB});

            /// <summary>
            /// For example, (LowFrequencyThresholdStep_1_5)3 asks the table for ID 3, which belongs
            /// to Minus7_5_dB, "-7.5 dB".
            /// </summary>
            public static explicit operator LowFrequencyThresholdStep_1_5(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator LowFrequencyThresholdStep_1_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The constructor is private, so this set is closed: nine instances, including the
            /// unknown one with ID -1.
            /// </summary>
            private LowFrequencyThresholdStep_1_5(int id, String name)
                : base(id, name)
            {
            }
        }
    }
}
