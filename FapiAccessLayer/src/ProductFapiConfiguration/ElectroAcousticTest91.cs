/*
 * Defines, inside ElectroAcousticTest, the fixed sets of input values for section 9.1: a
 * tone-frequency step type and two tone-duration step types, one for time on and one for time off.
 * Each duration type holds a static read-only instance per allowed value, each identified by an
 * integer id and a display name, plus an UnknownStepValue with id -1. The instances are gathered
 * into a static Steps collection. Explicit casts from int or string look a value up in that
 * collection, so callers get one of these shared instances instead of building new ones.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        #region 9.1 - ToneFrequency - Input

        public sealed partial class CommandInput_ToneFrequencyStep_9_1 : Step
        {
            /// <summary>
            /// Because this constructor is private, only code inside this type can create
            /// instances, so the type itself fixes the set of values. The id and name go unchanged
            /// to the Step base.
            /// </summary>
            private CommandInput_ToneFrequencyStep_9_1(int id, string name) : base(id, name)
            {
            }
        }

        #endregion

        #region 9.1 - ToneDurationForTimeOn - Input

        /// <summary>
        /// Duration choices for the time-on phase of the tone, from 0.00 s to 3.00 s in 0.05 s
        /// steps. The type is sealed and its constructor is private. The 62 static instances here
        /// (61 durations plus UnknownStepValue) are therefore the only values of this type, and the
        /// casts below return these same instances.
        /// </summary>
        public sealed class CommandInput_ToneDurationForTimeOnStep_9_1 : Step
        {
            /// <summary>
            /// A sentinel with id -1, outside the 0..60 range used by real durations. Unlike the
            /// short labels such as "0.00 s", its name spells out the test section and parameter.
            /// It differs from the time-off type's sentinel name only in its last word.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 UnknownStepValue =
                new CommandInput_ToneDurationForTimeOnStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - ToneDurationForTimeOn");

            /// <summary>
            /// Ids run consecutively from 0, and each id n stands for n × 0.05 s, so the label
            /// follows from the id: id 0 is "0.00 s". Keep this rule if an entry is added, and list
            /// the new field in Steps as well, or the casts below cannot find it.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_00_s = new CommandInput_ToneDurationForTimeOnStep_9_1(0, "0.00 s");
            /// <summary>
            /// Id 1 gives 1 × 0.05 = 0.05 s. The label is a fixed string, not computed from the id,
            /// so changing the spacing means editing both the id and the name of every entry.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_05_s = new CommandInput_ToneDurationForTimeOnStep_9_1(1, "0.05 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_10_s = new CommandInput_ToneDurationForTimeOnStep_9_1(2, "0.10 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_15_s = new CommandInput_ToneDurationForTimeOnStep_9_1(3, "0.15 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_20_s = new CommandInput_ToneDurationForTimeOnStep_9_1(4, "0.20 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_25_s = new CommandInput_ToneDurationForTimeOnStep_9_1(5, "0.25 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_30_s = new CommandInput_ToneDurationForTimeOnStep_9_1(6, "0.30 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_35_s = new CommandInput_ToneDurationForTimeOnStep_9_1(7, "0.35 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_40_s = new CommandInput_ToneDurationForTimeOnStep_9_1(8, "0.40 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_45_s = new CommandInput_ToneDurationForTimeOnStep_9_1(9, "0.45 s");
            /// <summary>
            /// Worked example: id 10 × 0.05 s = 0.50 s, half way to the 1.00 s at id 20.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_50_s = new CommandInput_ToneDurationForTimeOnStep_9_1(10, "0.50 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_55_s = new CommandInput_ToneDurationForTimeOnStep_9_1(11, "0.55 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_60_s = new CommandInput_ToneDurationForTimeOnStep_9_1(12, "0.60 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_65_s = new CommandInput_ToneDurationForTimeOnStep_9_1(13, "0.65 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_70_s = new CommandInput_ToneDurationForTimeOnStep_9_1(14, "0.70 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_75_s = new CommandInput_ToneDurationForTimeOnStep_9_1(15, "0.75 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_80_s = new CommandInput_ToneDurationForTimeOnStep_9_1(16, "0.80 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_85_s = new CommandInput_ToneDurationForTimeOnStep_9_1(17, "0.85 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_90_s = new CommandInput_ToneDurationForTimeOnStep_9_1(18, "0.90 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _0_95_s = new CommandInput_ToneDurationForTimeOnStep_9_1(19, "0.95 s");
            /// <summary>
            /// Id 20 × 0.05 s = 1.00 s. Every whole second falls on a multiple of 20: ids 0, 20, 40
            /// and 60.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_00_s = new CommandInput_ToneDurationForTimeOnStep_9_1(20, "1.00 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_05_s = new CommandInput_ToneDurationForTimeOnStep_9_1(21, "1.05 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_10_s = new CommandInput_ToneDurationForTimeOnStep_9_1(22, "1.10 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_15_s = new CommandInput_ToneDurationForTimeOnStep_9_1(23, "1.15 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_20_s = new CommandInput_ToneDurationForTimeOnStep_9_1(24, "1.20 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_25_s = new CommandInput_ToneDurationForTimeOnStep_9_1(25, "1.25 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_30_s = new CommandInput_ToneDurationForTimeOnStep_9_1(26, "1.30 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_35_s = new CommandInput_ToneDurationForTimeOnStep_9_1(27, "1.35 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_40_s = new CommandInput_ToneDurationForTimeOnStep_9_1(28, "1.40 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_45_s = new CommandInput_ToneDurationForTimeOnStep_9_1(29, "1.45 s");
            /// <summary>
            /// Id 30 × 0.05 s = 1.50 s, the midpoint of the 0.00–3.00 s range.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_50_s = new CommandInput_ToneDurationForTimeOnStep_9_1(30, "1.50 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_55_s = new CommandInput_ToneDurationForTimeOnStep_9_1(31, "1.55 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_60_s = new CommandInput_ToneDurationForTimeOnStep_9_1(32, "1.60 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_65_s = new CommandInput_ToneDurationForTimeOnStep_9_1(33, "1.65 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_70_s = new CommandInput_ToneDurationForTimeOnStep_9_1(34, "1.70 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_75_s = new CommandInput_ToneDurationForTimeOnStep_9_1(35, "1.75 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_80_s = new CommandInput_ToneDurationForTimeOnStep_9_1(36, "1.80 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_85_s = new CommandInput_ToneDurationForTimeOnStep_9_1(37, "1.85 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_90_s = new CommandInput_ToneDurationForTimeOnStep_9_1(38, "1.90 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _1_95_s = new CommandInput_ToneDurationForTimeOnStep_9_1(39, "1.95 s");
            /// <summary>
            /// Id 40 gives 2.00 s, and the gap to each neighbour is still one id, or 0.05 s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_00_s = new CommandInput_ToneDurationForTimeOnStep_9_1(40, "2.00 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_05_s = new CommandInput_ToneDurationForTimeOnStep_9_1(41, "2.05 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_10_s = new CommandInput_ToneDurationForTimeOnStep_9_1(42, "2.10 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_15_s = new CommandInput_ToneDurationForTimeOnStep_9_1(43, "2.15 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_20_s = new CommandInput_ToneDurationForTimeOnStep_9_1(44, "2.20 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_25_s = new CommandInput_ToneDurationForTimeOnStep_9_1(45, "2.25 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_30_s = new CommandInput_ToneDurationForTimeOnStep_9_1(46, "2.30 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_35_s = new CommandInput_ToneDurationForTimeOnStep_9_1(47, "2.35 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_40_s = new CommandInput_ToneDurationForTimeOnStep_9_1(48, "2.40 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_45_s = new CommandInput_ToneDurationForTimeOnStep_9_1(49, "2.45 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_50_s = new CommandInput_ToneDurationForTimeOnStep_9_1(50, "2.50 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_55_s = new CommandInput_ToneDurationForTimeOnStep_9_1(51, "2.55 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_60_s = new CommandInput_ToneDurationForTimeOnStep_9_1(52, "2.60 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_65_s = new CommandInput_ToneDurationForTimeOnStep_9_1(53, "2.65 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_70_s = new CommandInput_ToneDurationForTimeOnStep_9_1(54, "2.70 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_75_s = new CommandInput_ToneDurationForTimeOnStep_9_1(55, "2.75 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_80_s = new CommandInput_ToneDurationForTimeOnStep_9_1(56, "2.80 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_85_s = new CommandInput_ToneDurationForTimeOnStep_9_1(57, "2.85 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_90_s = new CommandInput_ToneDurationForTimeOnStep_9_1(58, "2.90 s");
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _2_95_s = new CommandInput_ToneDurationForTimeOnStep_9_1(59, "2.95 s");
            /// <summary>
            /// Top of the range: id 60 × 0.05 s = 3.00 s, so real durations take ids 0 through 60,
            /// 61 values in all.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOnStep_9_1 _3_00_s = new CommandInput_ToneDurationForTimeOnStep_9_1(60, "3.00 s");
            
            /// <summary>
            /// Private, so only the static fields above create instances. Its place between the
            /// values and Steps does not affect initialization, because static initializers run in
            /// the order the fields are declared, whatever the constructor's position.
            /// </summary>
            private CommandInput_ToneDurationForTimeOnStep_9_1(int id, string name) : base(id, name)
            {
            }

            /// <summary>
            /// Collects UnknownStepValue and all 61 durations, 62 entries in id order. This field
            /// must stay declared after every field it lists. C# runs static field initializers in
            /// text order, so a field declared below this one would still be null when passed in.
            /// </summary>
            public static readonly Steps<CommandInput_ToneDurationForTimeOnStep_9_1> Steps = new Steps<CommandInput_ToneDurationForTimeOnStep_9_1>(
                UnknownStepValue, _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s,
                _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s,
                _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s,
                _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s,
                _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s);

            /// <summary>
            /// Turns a raw integer id into the shared instance. For example, a cast of 7 to this
            /// type asks Steps for the entry with id 7, which is _0_35_s. The conversion is
            /// explicit, so it must be written as a cast, and only -1 through 60 match a value
            /// defined here.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOnStep_9_1(int id)
            {
                // No range check happens here. For an id outside -1..60, the caller gets whatever
                // GetStepByID returns.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks a value up by its display name, the same string passed to the constructor,
            /// such as "2.45 s" for id 49.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOnStep_9_1(string name)
            {
                // Matching rules such as case or spacing belong to GetStepByName. Text such as
                // "2.45s" or "2.450 s" is not one of the names registered above.
                return Steps.GetStepByName(name);
            }
        }

        #endregion

        #region 9.1 - ToneDurationForTimeOff - Input

        public sealed partial class CommandInput_ToneDurationForTimeOffStep_9_1 : Step
        {
            /// <summary>
            /// Sentinel for the time-off type, again with id -1. It is a separate object of a
            /// different type from the time-on sentinel, so the two are never the same instance
            /// even though they share an id.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 UnknownStepValue =
                new CommandInput_ToneDurationForTimeOffStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - ToneDurationForTimeOff");

            /// <summary>
            /// Time-off durations follow the time-on scheme exactly: id n is n × 0.05 s, from 0.00
            /// s at id 0 to 3.00 s at id 60.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(0, "0.00 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_05_s = new CommandInput_ToneDurationForTimeOffStep_9_1(1, "0.05 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_10_s = new CommandInput_ToneDurationForTimeOffStep_9_1(2, "0.10 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_15_s = new CommandInput_ToneDurationForTimeOffStep_9_1(3, "0.15 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_20_s = new CommandInput_ToneDurationForTimeOffStep_9_1(4, "0.20 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_25_s = new CommandInput_ToneDurationForTimeOffStep_9_1(5, "0.25 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_30_s = new CommandInput_ToneDurationForTimeOffStep_9_1(6, "0.30 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_35_s = new CommandInput_ToneDurationForTimeOffStep_9_1(7, "0.35 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_40_s = new CommandInput_ToneDurationForTimeOffStep_9_1(8, "0.40 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_45_s = new CommandInput_ToneDurationForTimeOffStep_9_1(9, "0.45 s");
            /// <summary>
            /// Id 10 gives 0.50 s, the same id and label as the matching time-on entry, but this
            /// value belongs to the other type.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_50_s = new CommandInput_ToneDurationForTimeOffStep_9_1(10, "0.50 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_55_s = new CommandInput_ToneDurationForTimeOffStep_9_1(11, "0.55 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_60_s = new CommandInput_ToneDurationForTimeOffStep_9_1(12, "0.60 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_65_s = new CommandInput_ToneDurationForTimeOffStep_9_1(13, "0.65 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_70_s = new CommandInput_ToneDurationForTimeOffStep_9_1(14, "0.70 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_75_s = new CommandInput_ToneDurationForTimeOffStep_9_1(15, "0.75 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_80_s = new CommandInput_ToneDurationForTimeOffStep_9_1(16, "0.80 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_85_s = new CommandInput_ToneDurationForTimeOffStep_9_1(17, "0.85 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_90_s = new CommandInput_ToneDurationForTimeOffStep_9_1(18, "0.90 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _0_95_s = new CommandInput_ToneDurationForTimeOffStep_9_1(19, "0.95 s");
            /// <summary>
            /// Id 20 gives 1.00 s. The two duration types are distinct, so a time-off value cannot
            /// be passed where a time-on value is expected, even when the id and name match.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(20, "1.00 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_05_s = new CommandInput_ToneDurationForTimeOffStep_9_1(21, "1.05 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_10_s = new CommandInput_ToneDurationForTimeOffStep_9_1(22, "1.10 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_15_s = new CommandInput_ToneDurationForTimeOffStep_9_1(23, "1.15 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_20_s = new CommandInput_ToneDurationForTimeOffStep_9_1(24, "1.20 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_25_s = new CommandInput_ToneDurationForTimeOffStep_9_1(25, "1.25 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_30_s = new CommandInput_ToneDurationForTimeOffStep_9_1(26, "1.30 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_35_s = new CommandInput_ToneDurationForTimeOffStep_9_1(27, "1.35 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_40_s = new CommandInput_ToneDurationForTimeOffStep_9_1(28, "1.40 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_45_s = new CommandInput_ToneDurationForTimeOffStep_9_1(29, "1.45 s");
            /// <summary>
            /// Id 30 × 0.05 s = 1.50 s, the midpoint of this type's range, as for time-on.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_50_s = new CommandInput_ToneDurationForTimeOffStep_9_1(30, "1.50 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_55_s = new CommandInput_ToneDurationForTimeOffStep_9_1(31, "1.55 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_60_s = new CommandInput_ToneDurationForTimeOffStep_9_1(32, "1.60 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_65_s = new CommandInput_ToneDurationForTimeOffStep_9_1(33, "1.65 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_70_s = new CommandInput_ToneDurationForTimeOffStep_9_1(34, "1.70 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_75_s = new CommandInput_ToneDurationForTimeOffStep_9_1(35, "1.75 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_80_s = new CommandInput_ToneDurationForTimeOffStep_9_1(36, "1.80 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_85_s = new CommandInput_ToneDurationForTimeOffStep_9_1(37, "1.85 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_90_s = new CommandInput_ToneDurationForTimeOffStep_9_1(38, "1.90 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _1_95_s = new CommandInput_ToneDurationForTimeOffStep_9_1(39, "1.95 s");
            /// <summary>
            /// Id 40 gives 2.00 s. The gap between neighbouring entries is 0.05 s throughout, so
            /// entry k + 1 is always 0.05 s longer than entry k.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(40, "2.00 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_05_s = new CommandInput_ToneDurationForTimeOffStep_9_1(41, "2.05 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_10_s = new CommandInput_ToneDurationForTimeOffStep_9_1(42, "2.10 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_15_s = new CommandInput_ToneDurationForTimeOffStep_9_1(43, "2.15 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_20_s = new CommandInput_ToneDurationForTimeOffStep_9_1(44, "2.20 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_25_s = new CommandInput_ToneDurationForTimeOffStep_9_1(45, "2.25 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_30_s = new CommandInput_ToneDurationForTimeOffStep_9_1(46, "2.30 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_35_s = new CommandInput_ToneDurationForTimeOffStep_9_1(47, "2.35 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_40_s = new CommandInput_ToneDurationForTimeOffStep_9_1(48, "2.40 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_45_s = new CommandInput_ToneDurationForTimeOffStep_9_1(49, "2.45 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_50_s = new CommandInput_ToneDurationForTimeOffStep_9_1(50, "2.50 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_55_s = new CommandInput_ToneDurationForTimeOffStep_9_1(51, "2.55 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_60_s = new CommandInput_ToneDurationForTimeOffStep_9_1(52, "2.60 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_65_s = new CommandInput_ToneDurationForTimeOffStep_9_1(53, "2.65 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_70_s = new CommandInput_ToneDurationForTimeOffStep_9_1(54, "2.70 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_75_s = new CommandInput_ToneDurationForTimeOffStep_9_1(55, "2.75 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_80_s = new CommandInput_ToneDurationForTimeOffStep_9_1(56, "2.80 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_85_s = new CommandInput_ToneDurationForTimeOffStep_9_1(57, "2.85 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_90_s = new CommandInput_ToneDurationForTimeOffStep_9_1(58, "2.90 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _2_95_s = new CommandInput_ToneDurationForTimeOffStep_9_1(59, "2.95 s");
            /// <summary>
            /// Last real value, id 60 = 3.00 s. A longer time-off duration would need a new field
            /// here with id 61 and a matching entry in Steps.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_1 _3_00_s = new CommandInput_ToneDurationForTimeOffStep_9_1(60, "3.00 s");

            /// <summary>
            /// Holds the same 62 entries in the same order as the time-on list. Like that list, it
            /// sits after every field it references, so none of them is null when this initializer
            /// runs.
            /// </summary>
            public static readonly Steps<CommandInput_ToneDurationForTimeOffStep_9_1> Steps = new Steps<CommandInput_ToneDurationForTimeOffStep_9_1>(
                UnknownStepValue, _0_00_s, _0_05_s, _0_10_s, _0_15_s, _0_20_s, _0_25_s, _0_30_s, _0_35_s, _0_40_s, _0_45_s, _0_50_s, _0_55_s,
                _0_60_s, _0_65_s, _0_70_s, _0_75_s, _0_80_s, _0_85_s, _0_90_s, _0_95_s, _1_00_s, _1_05_s, _1_10_s, _1_15_s, _1_20_s, _1_25_s,
                _1_30_s, _1_35_s, _1_40_s, _1_45_s, _1_50_s, _1_55_s, _1_60_s, _1_65_s, _1_70_s, _1_75_s, _1_80_s, _1_85_s, _1_90_s, _1_95_s,
                _2_00_s, _2_05_s, _2_10_s, _2_15_s, _2_20_s, _2_25_s, _2_30_s, _2_35_s, _2_40_s, _2_45_s, _2_50_s, _2_55_s, _2_60_s, _2_65_s,
                _2_70_s, _2_75_s, _2_80_s, _2_85_s, _2_90_s, _2_95_s, _3_00_s);

            /// <summary>
            /// Same id lookup as the time-on type, but against this type's own Steps. A cast of 20
            /// to this type therefore yields the time-off 1.00 s value, not the time-on one.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOffStep_9_1(int id)
            {
                // No range check of its own here. Ids outside -1..60 are handled by GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Name lookup for time-off values. These names are the same strings the time-on type
            /// uses, so only the target type of the cast decides which collection is searched.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOffStep_9_1(string name)
            {
                // Searches only this type's Steps. A name such as "0.50 s" finds the time-off
                // entry with id 10 here, never the time-on one.
                return Steps.GetStepByName(name);
            }
        }

        #endregion
    }
}
