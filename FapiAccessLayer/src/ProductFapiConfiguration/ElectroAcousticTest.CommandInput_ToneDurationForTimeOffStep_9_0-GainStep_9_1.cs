#pragma warning disable 1591
#pragma warning disable 0649

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// Tone duration setting with 61 values, ids 0 to 60, where the name of id n is n × 0.05
        /// seconds written with two decimals. The constructor is private and the class is sealed
        /// and not partial, so the fields declared below are the only instances that can exist.
        /// </summary>
        public sealed class CommandInput_ToneDurationForTimeOffStep_9_0 : Step
        {
            /// <summary>
            /// Placeholder with id -1, one below the lowest real id. It is handed to Steps as a
            /// separate first argument rather than placed in its array. Its name carries the group
            /// number 9.0 and the setting, which sets it apart from the placeholders of the other
            /// classes in this file.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 UnknownStepValue
                = new CommandInput_ToneDurationForTimeOffStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - ToneDurationForTimeOff");

            /// <summary>
            /// Id 0 is a zero duration and is a real listed value, distinct from the placeholder;
            /// from here the id rises by one for each 0.05 s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_00_s = new CommandInput_ToneDurationForTimeOffStep_9_0(0, "0.00 s");
            /// <summary>
            /// Id 1 gives the step size: 1 × 0.05 = 0.05 s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_05_s = new CommandInput_ToneDurationForTimeOffStep_9_0(1, "0.05 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_10_s = new CommandInput_ToneDurationForTimeOffStep_9_0(2, "0.10 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_15_s = new CommandInput_ToneDurationForTimeOffStep_9_0(3, "0.15 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_20_s = new CommandInput_ToneDurationForTimeOffStep_9_0(4, "0.20 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_25_s = new CommandInput_ToneDurationForTimeOffStep_9_0(5, "0.25 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_30_s = new CommandInput_ToneDurationForTimeOffStep_9_0(6, "0.30 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_35_s = new CommandInput_ToneDurationForTimeOffStep_9_0(7, "0.35 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_40_s = new CommandInput_ToneDurationForTimeOffStep_9_0(8, "0.40 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_45_s = new CommandInput_ToneDurationForTimeOffStep_9_0(9, "0.45 s");
            /// <summary>
            /// Id 10: 10 × 0.05 = 0.50 s, the halfway point of the first second.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_50_s = new CommandInput_ToneDurationForTimeOffStep_9_0(10, "0.50 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_55_s = new CommandInput_ToneDurationForTimeOffStep_9_0(11, "0.55 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_60_s = new CommandInput_ToneDurationForTimeOffStep_9_0(12, "0.60 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_65_s = new CommandInput_ToneDurationForTimeOffStep_9_0(13, "0.65 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_70_s = new CommandInput_ToneDurationForTimeOffStep_9_0(14, "0.70 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_75_s = new CommandInput_ToneDurationForTimeOffStep_9_0(15, "0.75 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_80_s = new CommandInput_ToneDurationForTimeOffStep_9_0(16, "0.80 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_85_s = new CommandInput_ToneDurationForTimeOffStep_9_0(17, "0.85 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_90_s = new CommandInput_ToneDurationForTimeOffStep_9_0(18, "0.90 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _0_95_s = new CommandInput_ToneDurationForTimeOffStep_9_0(19, "0.95 s");
            /// <summary>
            /// Id 20 reaches one full second, since 20 × 0.05 = 1.00; it opens the second group of
            /// twenty in the Steps list.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_00_s = new CommandInput_ToneDurationForTimeOffStep_9_0(20, "1.00 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_05_s = new CommandInput_ToneDurationForTimeOffStep_9_0(21, "1.05 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_10_s = new CommandInput_ToneDurationForTimeOffStep_9_0(22, "1.10 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_15_s = new CommandInput_ToneDurationForTimeOffStep_9_0(23, "1.15 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_20_s = new CommandInput_ToneDurationForTimeOffStep_9_0(24, "1.20 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_25_s = new CommandInput_ToneDurationForTimeOffStep_9_0(25, "1.25 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_30_s = new CommandInput_ToneDurationForTimeOffStep_9_0(26, "1.30 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_35_s = new CommandInput_ToneDurationForTimeOffStep_9_0(27, "1.35 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_40_s = new CommandInput_ToneDurationForTimeOffStep_9_0(28, "1.40 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_45_s = new CommandInput_ToneDurationForTimeOffStep_9_0(29, "1.45 s");
            /// <summary>
            /// Id 30: 30 × 0.05 = 1.50 s, the midpoint of the whole 0 to 60 range.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_50_s = new CommandInput_ToneDurationForTimeOffStep_9_0(30, "1.50 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_55_s = new CommandInput_ToneDurationForTimeOffStep_9_0(31, "1.55 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_60_s = new CommandInput_ToneDurationForTimeOffStep_9_0(32, "1.60 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_65_s = new CommandInput_ToneDurationForTimeOffStep_9_0(33, "1.65 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_70_s = new CommandInput_ToneDurationForTimeOffStep_9_0(34, "1.70 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_75_s = new CommandInput_ToneDurationForTimeOffStep_9_0(35, "1.75 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_80_s = new CommandInput_ToneDurationForTimeOffStep_9_0(36, "1.80 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_85_s = new CommandInput_ToneDurationForTimeOffStep_9_0(37, "1.85 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_90_s = new CommandInput_ToneDurationForTimeOffStep_9_0(38, "1.90 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _1_95_s = new CommandInput_ToneDurationForTimeOffStep_9_0(39, "1.95 s");
            /// <summary>
            /// Id 40: 40 × 0.05 = 2.00 s, the first entry of the third group of twenty in the Steps
            /// list.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_00_s = new CommandInput_ToneDurationForTimeOffStep_9_0(40, "2.00 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_05_s = new CommandInput_ToneDurationForTimeOffStep_9_0(41, "2.05 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_10_s = new CommandInput_ToneDurationForTimeOffStep_9_0(42, "2.10 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_15_s = new CommandInput_ToneDurationForTimeOffStep_9_0(43, "2.15 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_20_s = new CommandInput_ToneDurationForTimeOffStep_9_0(44, "2.20 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_25_s = new CommandInput_ToneDurationForTimeOffStep_9_0(45, "2.25 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_30_s = new CommandInput_ToneDurationForTimeOffStep_9_0(46, "2.30 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_35_s = new CommandInput_ToneDurationForTimeOffStep_9_0(47, "2.35 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_40_s = new CommandInput_ToneDurationForTimeOffStep_9_0(48, "2.40 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_45_s = new CommandInput_ToneDurationForTimeOffStep_9_0(49, "2.45 s");
            /// <summary>
            /// Id 50: 50 × 0.05 = 2.50 s.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_50_s = new CommandInput_ToneDurationForTimeOffStep_9_0(50, "2.50 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_55_s = new CommandInput_ToneDurationForTimeOffStep_9_0(51, "2.55 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_60_s = new CommandInput_ToneDurationForTimeOffStep_9_0(52, "2.60 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_65_s = new CommandInput_ToneDurationForTimeOffStep_9_0(53, "2.65 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_70_s = new CommandInput_ToneDurationForTimeOffStep_9_0(54, "2.70 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_75_s = new CommandInput_ToneDurationForTimeOffStep_9_0(55, "2.75 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_80_s = new CommandInput_ToneDurationForTimeOffStep_9_0(56, "2.80 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_85_s = new CommandInput_ToneDurationForTimeOffStep_9_0(57, "2.85 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_90_s = new CommandInput_ToneDurationForTimeOffStep_9_0(58, "2.90 s");
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _2_95_s = new CommandInput_ToneDurationForTimeOffStep_9_0(59, "2.95 s");
            /// <summary>
            /// Id 60: 60 × 0.05 = 3.00 s is the largest duration and the last value listed; no id
            /// above 60 is defined.
            /// </summary>
            public static readonly CommandInput_ToneDurationForTimeOffStep_9_0 _3_00_s = new CommandInput_ToneDurationForTimeOffStep_9_0(60, "3.00 s");

            /// <summary>
            /// Collects the 61 durations in id order, grouped by whole second, with
            /// UnknownStepValue passed first on its own. This initializer must stay below every
            /// field it names: static field initializers run in source order, so placing it above
            /// them would fill the array with null references. Adding a duration needs both a new
            /// field and a new entry here, since a field alone is not in the array.
            /// </summary>
            public static readonly Steps<CommandInput_ToneDurationForTimeOffStep_9_0> Steps = new Steps
                <CommandInput_ToneDurationForTimeOffStep_9_0>(UnknownStepValue, new[]
                    {
                        _0_00_s,
                        _0_05_s,
                        _0_10_s,
                        _0_15_s,
                        _0_20_s,
                        _0_25_s,
                        _0_30_s,
                        _0_35_s,
                        _0_40_s,
                        _0_45_s,
                        _0_50_s,
                        _0_55_s,
                        _0_60_s,
                        _0_65_s,
                        _0_70_s,
                        _0_75_s,
                        _0_80_s,
                        _0_85_s,
                        _0_90_s,
                        _0_95_s,

                        _1_00_s,
                        _1_05_s,
                        _1_10_s,
                        _1_15_s,
                        _1_20_s,
                        _1_25_s,
                        _1_30_s,
                        _1_35_s,
                        _1_40_s,
                        _1_45_s,
                        _1_50_s,
                        _1_55_s,
                        _1_60_s,
                        _1_65_s,
                        _1_70_s,
                        _1_75_s,
                        _1_80_s,
                        _1_85_s,
                        _1_90_s,
                        _1_95_s,

                        _2_00_s,
                        _2_05_s,
                        _2_10_s,
                        _2_15_s,
                        _2_20_s,
                        _2_25_s,
                        _2_30_s,
                        _2_35_s,
                        _2_40_s,
                        _2_45_s,
                        _2_50_s,
                        _2_55_s,
                        _2_60_s,
                        _2_65_s,
                        _2_70_s,
                        _2_75_s,
                        _2_80_s,
                        _2_85_s,
                        _2_90_s,
                        _2_95_s,
                        _3_00_s
                    });

            /// <summary>
            /// Private, so no code outside this class can create further durations; every value
            /// comes from the fields above or through the casts below. The id and name go unchanged
            /// to the Step base.
            /// </summary>
            private CommandInput_ToneDurationForTimeOffStep_9_0(
                int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Explicit cast from a raw id, e.g. (CommandInput_ToneDurationForTimeOffStep_9_0)12
            /// for the value named "0.60 s"; the conversion itself is done by the Steps collection,
            /// not by this class.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOffStep_9_0(int id)
            {
                // Looks the id up in Steps, whose array holds only ids 0 to 60; -1 and every id
                // above 60 match none of the listed values.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from text, passed to the name lookup of Steps. The names stored in
            /// these values are display strings such as "0.60 s", with a dot and a space, not the
            /// field identifiers such as _0_60_s.
            /// </summary>
            public static explicit operator CommandInput_ToneDurationForTimeOffStep_9_0(string name)
            {
                // The text goes to Steps unchanged; this class does no trimming or case handling
                // of its own before the call.
                return Steps.GetStepByName(name);
            }
        }

        // ----------------

        public sealed class CommandInput_ToneCyclesStep_9_0 : Step
        {
            /// <summary>
            /// Placeholder for the tone cycle setting of group 9.0, id -1 like the other classes,
            /// outside the ids 0 to 7 of the listed values.
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_9_0 UnknownStepValue
                = new CommandInput_ToneCyclesStep_9_0(-1, "UnknownStepValue - ElectroAcousticTest 9.0 - ToneCycles");

            /// <summary>
            /// Id 0 is a real listed value, separate from UnknownStepValue, but its name marks it
            /// as not for use. It still sits in the Steps array, so it is among the values the
            /// casts search.
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_9_0 None__do_not_use_ = new CommandInput_ToneCyclesStep_9_0(0, "None (do not use)");
            /// <summary>
            /// From id 1 up, the id equals the count in the name: id n is named "nx", e.g. id 3 is
            /// "3x".
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_9_0 _1x = new CommandInput_ToneCyclesStep_9_0(1, "1x");
            public static readonly CommandInput_ToneCyclesStep_9_0 _2x = new CommandInput_ToneCyclesStep_9_0(2, "2x");
            public static readonly CommandInput_ToneCyclesStep_9_0 _3x = new CommandInput_ToneCyclesStep_9_0(3, "3x");
            public static readonly CommandInput_ToneCyclesStep_9_0 _4x = new CommandInput_ToneCyclesStep_9_0(4, "4x");
            public static readonly CommandInput_ToneCyclesStep_9_0 _5x = new CommandInput_ToneCyclesStep_9_0(5, "5x");
            public static readonly CommandInput_ToneCyclesStep_9_0 _6x = new CommandInput_ToneCyclesStep_9_0(6, "6x");
            /// <summary>
            /// Id 7 is the highest cycle count; eight listed values in all, ids 0 to 7.
            /// </summary>
            public static readonly CommandInput_ToneCyclesStep_9_0 _7x = new CommandInput_ToneCyclesStep_9_0(7, "7x");

            /// <summary>
            /// Gathers all eight values, including the id 0 entry, in id order after the
            /// placeholder. Like the other collections it must be declared after the fields it
            /// lists, because static fields initialize top to bottom and an earlier position would
            /// capture nulls.
            /// </summary>
            public static readonly Steps<CommandInput_ToneCyclesStep_9_0> Steps = new Steps<CommandInput_ToneCyclesStep_9_0>(UnknownStepValue, new[]
                    {
                        None__do_not_use_,
                        _1x,
                        _2x,
                        _3x,
                        _4x,
                        _5x,
                        _6x,
                        _7x
                    });

            /// <summary>
            /// Private constructor: the nine fields above, placeholder included, are the only
            /// instances of this sealed type.
            /// </summary>
            private CommandInput_ToneCyclesStep_9_0(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Explicit cast from an int id to a cycle value, resolved by Steps rather than by this
            /// class.
            /// </summary>
            public static explicit operator CommandInput_ToneCyclesStep_9_0(int id)
            {
                // For example (CommandInput_ToneCyclesStep_9_0)5 asks Steps for id 5, the value
                // named "5x".
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from a display name such as "2x" or "None (do not use)", resolved by
            /// Steps; the names contain no leading underscore, unlike the field identifiers.
            /// </summary>
            public static explicit operator CommandInput_ToneCyclesStep_9_0(string name)
            {
                // Passes the text to Steps unchanged.
                return Steps.GetStepByName(name);
            }
        }

        // ----------------

        public sealed class DeviceAcousticTestConfigurationStep_9_1 : Step
        {
            /// <summary>
            /// Placeholder for the test stage setting of group 9.1, id -1, outside the listed ids 0
            /// to 6.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_1 UnknownStepValue
                = new DeviceAcousticTestConfigurationStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - DeviceAcousticTestConfiguration");

            /// <summary>
            /// Seven stage values with ids 0 to 6 follow. Here each name string matches its field
            /// identifier exactly, unlike the duration, cycle and gain classes, so the same text
            /// serves both in code and for name casts.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_1 PreCheck = new DeviceAcousticTestConfigurationStep_9_1(0, "PreCheck");
            public static readonly DeviceAcousticTestConfigurationStep_9_1 MicMatchingD11 = new DeviceAcousticTestConfigurationStep_9_1(1, "MicMatchingD11");
            public static readonly DeviceAcousticTestConfigurationStep_9_1 MicCalibrationD11 = new DeviceAcousticTestConfigurationStep_9_1(2, "MicCalibrationD11");
            /// <summary>
            /// Split over two lines but still id 3 in the run 0 to 6; the line break has no effect
            /// on ids or order.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_1 MicMatchingCalibration
                = new DeviceAcousticTestConfigurationStep_9_1(3, "MicMatchingCalibration");

            /// <summary>
            /// Id 4 sits between the microphone values and InputCheck, and its place in the Steps
            /// array below follows the same id order.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_1 TcoilCalibration
                = new DeviceAcousticTestConfigurationStep_9_1(4, "TcoilCalibration");

            /// <summary>
            /// Id 5; casting the int 5 or the text "InputCheck" both target this value.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_1 InputCheck = new DeviceAcousticTestConfigurationStep_9_1(5, "InputCheck");
            /// <summary>
            /// Id 6 is the highest stage value and the last one in the Steps array.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_9_1 OutputCalibration
                = new DeviceAcousticTestConfigurationStep_9_1(6, "OutputCalibration");

            /// <summary>
            /// Lists the seven stage values in id order after the placeholder. It sits after them
            /// because static initializers run in source order and would otherwise capture null
            /// entries.
            /// </summary>
            public static readonly Steps<DeviceAcousticTestConfigurationStep_9_1> Steps = new Steps
                <DeviceAcousticTestConfigurationStep_9_1>(
                    UnknownStepValue,
                    new[]
                    {
                        PreCheck,
                        MicMatchingD11,
                        MicCalibrationD11,
                        MicMatchingCalibration,
                        TcoilCalibration,
                        InputCheck,
                        OutputCalibration
                    });

            /// <summary>
            /// Private constructor keeps the eight fields above as the only instances of this
            /// sealed type.
            /// </summary>
            private DeviceAcousticTestConfigurationStep_9_1(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Explicit cast from an int id, e.g. 5 for InputCheck, done by the Steps lookup.
            /// </summary>
            public static explicit operator DeviceAcousticTestConfigurationStep_9_1(int id)
            {
                // Only ids 0 to 6 are in the array this searches; -1 and anything above 6 match
                // none of the listed stages.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from a stage name such as "TcoilCalibration", done by the Steps
            /// lookup.
            /// </summary>
            public static explicit operator DeviceAcousticTestConfigurationStep_9_1(string name)
            {
                // Hands the text to the name lookup of Steps unchanged.
                return Steps.GetStepByName(name);
            }
        }

        // ----------------

        public sealed partial class GainStep_9_1 : Step
        {
            /// <summary>
            /// Placeholder for the gain setting of group 9.1, id -1, one below the lowest gain id.
            /// </summary>
            public static readonly GainStep_9_1 UnknownStepValue
                = new GainStep_9_1(-1, "UnknownStepValue - ElectroAcousticTest 9.1 - Gain");

            /// <summary>
            /// Gain values run from id 0 to 127 with the id equal to the dB figure in the name,
            /// e.g. id 40 is "40 dB". Field names are the bare number after an underscore, since C#
            /// identifiers cannot start with a digit.
            /// </summary>
            public static readonly GainStep_9_1 _0 = new GainStep_9_1(0, "0 dB");
            public static readonly GainStep_9_1 _1 = new GainStep_9_1(1, "1 dB");
            public static readonly GainStep_9_1 _2 = new GainStep_9_1(2, "2 dB");
            public static readonly GainStep_9_1 _3 = new GainStep_9_1(3, "3 dB");
            public static readonly GainStep_9_1 _4 = new GainStep_9_1(4, "4 dB");
            public static readonly GainStep_9_1 _5 = new GainStep_9_1(5, "5 dB");
            public static readonly GainStep_9_1 _6 = new GainStep_9_1(6, "6 dB");
            public static readonly GainStep_9_1 _7 = new GainStep_9_1(7, "7 dB");
            public static readonly GainStep_9_1 _8 = new GainStep_9_1(8, "8 dB");
            public static readonly GainStep_9_1 _9 = new GainStep_9_1(9, "9 dB");
            public static readonly GainStep_9_1 _10 = new GainStep_9_1(10, "10 dB");
            public static readonly GainStep_9_1 _11 = new GainStep_9_1(11, "11 dB");
            public static readonly GainStep_9_1 _12 = new GainStep_9_1(12, "12 dB");
            public static readonly GainStep_9_1 _13 = new GainStep_9_1(13, "13 dB");
            public static readonly GainStep_9_1 _14 = new GainStep_9_1(14, "14 dB");
            public static readonly GainStep_9_1 _15 = new GainStep_9_1(15, "15 dB");
            public static readonly GainStep_9_1 _16 = new GainStep_9_1(16, "16 dB");
            public static readonly GainStep_9_1 _17 = new GainStep_9_1(17, "17 dB");
            public static readonly GainStep_9_1 _18 = new GainStep_9_1(18, "18 dB");
            public static readonly GainStep_9_1 _19 = new GainStep_9_1(19, "19 dB");
            /// <summary>
            /// Id 20 is "20 dB"; the id-to-dB rule has no offset or scale anywhere in the range.
            /// </summary>
            public static readonly GainStep_9_1 _20 = new GainStep_9_1(20, "20 dB");
            public static readonly GainStep_9_1 _21 = new GainStep_9_1(21, "21 dB");
            public static readonly GainStep_9_1 _22 = new GainStep_9_1(22, "22 dB");
            public static readonly GainStep_9_1 _23 = new GainStep_9_1(23, "23 dB");
            public static readonly GainStep_9_1 _24 = new GainStep_9_1(24, "24 dB");
            public static readonly GainStep_9_1 _25 = new GainStep_9_1(25, "25 dB");
            public static readonly GainStep_9_1 _26 = new GainStep_9_1(26, "26 dB");
            public static readonly GainStep_9_1 _27 = new GainStep_9_1(27, "27 dB");
            public static readonly GainStep_9_1 _28 = new GainStep_9_1(28, "28 dB");
            public static readonly GainStep_9_1 _29 = new GainStep_9_1(29, "29 dB");
            public static readonly GainStep_9_1 _30 = new GainStep_9_1(30, "30 dB");
            public static readonly GainStep_9_1 _31 = new GainStep_9_1(31, "31 dB");
            public static readonly GainStep_9_1 _32 = new GainStep_9_1(32, "32 dB");
            public static readonly GainStep_9_1 _33 = new GainStep_9_1(33, "33 dB");
            public static readonly GainStep_9_1 _34 = new GainStep_9_1(34, "34 dB");
            public static readonly GainStep_9_1 _35 = new GainStep_9_1(35, "35 dB");
            public static readonly GainStep_9_1 _36 = new GainStep_9_1(36, "36 dB");
            public static readonly GainStep_9_1 _37 = new GainStep_9_1(37, "37 dB");
            public static readonly GainStep_9_1 _38 = new GainStep_9_1(38, "38 dB");
            public static readonly GainStep_9_1 _39 = new GainStep_9_1(39, "39 dB");
            /// <summary>
            /// Id 40, "40 dB", opens the fifth row of ten in the Steps array below.
            /// </summary>
            public static readonly GainStep_9_1 _40 = new GainStep_9_1(40, "40 dB");
            public static readonly GainStep_9_1 _41 = new GainStep_9_1(41, "41 dB");
            public static readonly GainStep_9_1 _42 = new GainStep_9_1(42, "42 dB");
            public static readonly GainStep_9_1 _43 = new GainStep_9_1(43, "43 dB");
            public static readonly GainStep_9_1 _44 = new GainStep_9_1(44, "44 dB");
            public static readonly GainStep_9_1 _45 = new GainStep_9_1(45, "45 dB");
            public static readonly GainStep_9_1 _46 = new GainStep_9_1(46, "46 dB");
            public static readonly GainStep_9_1 _47 = new GainStep_9_1(47, "47 dB");
            public static readonly GainStep_9_1 _48 = new GainStep_9_1(48, "48 dB");
            public static readonly GainStep_9_1 _49 = new GainStep_9_1(49, "49 dB");
            public static readonly GainStep_9_1 _50 = new GainStep_9_1(50, "50 dB");
            public static readonly GainStep_9_1 _51 = new GainStep_9_1(51, "51 dB");
            public static readonly GainStep_9_1 _52 = new GainStep_9_1(52, "52 dB");
            public static readonly GainStep_9_1 _53 = new GainStep_9_1(53, "53 dB");
            public static readonly GainStep_9_1 _54 = new GainStep_9_1(54, "54 dB");
            public static readonly GainStep_9_1 _55 = new GainStep_9_1(55, "55 dB");
            public static readonly GainStep_9_1 _56 = new GainStep_9_1(56, "56 dB");
            public static readonly GainStep_9_1 _57 = new GainStep_9_1(57, "57 dB");
            public static readonly GainStep_9_1 _58 = new GainStep_9_1(58, "58 dB");
            public static readonly GainStep_9_1 _59 = new GainStep_9_1(59, "59 dB");
            public static readonly GainStep_9_1 _60 = new GainStep_9_1(60, "60 dB");
            public static readonly GainStep_9_1 _61 = new GainStep_9_1(61, "61 dB");
            public static readonly GainStep_9_1 _62 = new GainStep_9_1(62, "62 dB");
            public static readonly GainStep_9_1 _63 = new GainStep_9_1(63, "63 dB");
            /// <summary>
            /// Id 64, "64 dB", is the midpoint of the 128 values.
            /// </summary>
            public static readonly GainStep_9_1 _64 = new GainStep_9_1(64, "64 dB");
            public static readonly GainStep_9_1 _65 = new GainStep_9_1(65, "65 dB");
            public static readonly GainStep_9_1 _66 = new GainStep_9_1(66, "66 dB");
            public static readonly GainStep_9_1 _67 = new GainStep_9_1(67, "67 dB");
            public static readonly GainStep_9_1 _68 = new GainStep_9_1(68, "68 dB");
            public static readonly GainStep_9_1 _69 = new GainStep_9_1(69, "69 dB");
            public static readonly GainStep_9_1 _70 = new GainStep_9_1(70, "70 dB");
            public static readonly GainStep_9_1 _71 = new GainStep_9_1(71, "71 dB");
            public static readonly GainStep_9_1 _72 = new GainStep_9_1(72, "72 dB");
            public static readonly GainStep_9_1 _73 = new GainStep_9_1(73, "73 dB");
            public static readonly GainStep_9_1 _74 = new GainStep_9_1(74, "74 dB");
            public static readonly GainStep_9_1 _75 = new GainStep_9_1(75, "75 dB");
            public static readonly GainStep_9_1 _76 = new GainStep_9_1(76, "76 dB");
            public static readonly GainStep_9_1 _77 = new GainStep_9_1(77, "77 dB");
            public static readonly GainStep_9_1 _78 = new GainStep_9_1(78, "78 dB");
            public static readonly GainStep_9_1 _79 = new GainStep_9_1(79, "79 dB");
            public static readonly GainStep_9_1 _80 = new GainStep_9_1(80, "80 dB");
            public static readonly GainStep_9_1 _81 = new GainStep_9_1(81, "81 dB");
            public static readonly GainStep_9_1 _82 = new GainStep_9_1(82, "82 dB");
            public static readonly GainStep_9_1 _83 = new GainStep_9_1(83, "83 dB");
            public static readonly GainStep_9_1 _84 = new GainStep_9_1(84, "84 dB");
            public static readonly GainStep_9_1 _85 = new GainStep_9_1(85, "85 dB");
            public static readonly GainStep_9_1 _86 = new GainStep_9_1(86, "86 dB");
            public static readonly GainStep_9_1 _87 = new GainStep_9_1(87, "87 dB");
            public static readonly GainStep_9_1 _88 = new GainStep_9_1(88, "88 dB");
            public static readonly GainStep_9_1 _89 = new GainStep_9_1(89, "89 dB");
            public static readonly GainStep_9_1 _90 = new GainStep_9_1(90, "90 dB");
            public static readonly GainStep_9_1 _91 = new GainStep_9_1(91, "91 dB");
            public static readonly GainStep_9_1 _92 = new GainStep_9_1(92, "92 dB");
            public static readonly GainStep_9_1 _93 = new GainStep_9_1(93, "93 dB");
            public static readonly GainStep_9_1 _94 = new GainStep_9_1(94, "94 dB");
            public static readonly GainStep_9_1 _95 = new GainStep_9_1(95, "95 dB");
            public static readonly GainStep_9_1 _96 = new GainStep_9_1(96, "96 dB");
            public static readonly GainStep_9_1 _97 = new GainStep_9_1(97, "97 dB");
            public static readonly GainStep_9_1 _98 = new GainStep_9_1(98, "98 dB");
            public static readonly GainStep_9_1 _99 = new GainStep_9_1(99, "99 dB");
            /// <summary>
            /// Id 100, "100 dB", is the first three-digit name; name strings grow by one character
            /// from here, which matters when casting from text.
            /// </summary>
            public static readonly GainStep_9_1 _100 = new GainStep_9_1(100, "100 dB");
            public static readonly GainStep_9_1 _101 = new GainStep_9_1(101, "101 dB");
            public static readonly GainStep_9_1 _102 = new GainStep_9_1(102, "102 dB");
            public static readonly GainStep_9_1 _103 = new GainStep_9_1(103, "103 dB");
            public static readonly GainStep_9_1 _104 = new GainStep_9_1(104, "104 dB");
            public static readonly GainStep_9_1 _105 = new GainStep_9_1(105, "105 dB");
            public static readonly GainStep_9_1 _106 = new GainStep_9_1(106, "106 dB");
            public static readonly GainStep_9_1 _107 = new GainStep_9_1(107, "107 dB");
            public static readonly GainStep_9_1 _108 = new GainStep_9_1(108, "108 dB");
            public static readonly GainStep_9_1 _109 = new GainStep_9_1(109, "109 dB");
            public static readonly GainStep_9_1 _110 = new GainStep_9_1(110, "110 dB");
            public static readonly GainStep_9_1 _111 = new GainStep_9_1(111, "111 dB");
            public static readonly GainStep_9_1 _112 = new GainStep_9_1(112, "112 dB");
            public static readonly GainStep_9_1 _113 = new GainStep_9_1(113, "113 dB");
            public static readonly GainStep_9_1 _114 = new GainStep_9_1(114, "114 dB");
            public static readonly GainStep_9_1 _115 = new GainStep_9_1(115, "115 dB");
            public static readonly GainStep_9_1 _116 = new GainStep_9_1(116, "116 dB");
            public static readonly GainStep_9_1 _117 = new GainStep_9_1(117, "117 dB");
            public static readonly GainStep_9_1 _118 = new GainStep_9_1(118, "118 dB");
            public static readonly GainStep_9_1 _119 = new GainStep_9_1(119, "119 dB");
            public static readonly GainStep_9_1 _120 = new GainStep_9_1(120, "120 dB");
            public static readonly GainStep_9_1 _121 = new GainStep_9_1(121, "121 dB");
            public static readonly GainStep_9_1 _122 = new GainStep_9_1(122, "122 dB");
            public static readonly GainStep_9_1 _123 = new GainStep_9_1(123, "123 dB");
            public static readonly GainStep_9_1 _124 = new GainStep_9_1(124, "124 dB");
            public static readonly GainStep_9_1 _125 = new GainStep_9_1(125, "125 dB");
            public static readonly GainStep_9_1 _126 = new GainStep_9_1(126, "126 dB");
            /// <summary>
            /// Id 127, "127 dB", is the highest gain and the last value; 128 values in all from 0
            /// to 127.
            /// </summary>
            public static readonly GainStep_9_1 _127 = new GainStep_9_1(127, "127 dB");

            /// <summary>
            /// Lists all 128 gain values in id order after the placeholder, ten per row by tens
            /// digit with eight in the last row. As in the other classes, this must follow the
            /// field declarations so that no array entry is null when it is built.
            /// </summary>
            public static readonly Steps<GainStep_9_1> Steps = new Steps<GainStep_9_1>(
                UnknownStepValue,
                new[]
                {
                    _0, _1, _2, _3, _4, _5, _6, _7, _8, _9,
                    _10, _11, _12, _13, _14, _15, _16, _17, _18, _19,
                    _20, _21, _22, _23, _24, _25, _26, _27, _28, _29,
                    _30, _31, _32, _33, _34, _35, _36, _37, _38, _39,
                    _40, _41, _42, _43, _44, _45, _46, _47, _48, _49,
                    _50, _51, _52, _53, _54, _55, _56, _57, _58, _59,
                    _60, _61, _62, _63, _64, _65, _66, _67, _68, _69,
                    _70, _71, _72, _73, _74, _75, _76, _77, _78, _79,
                    _80, _81, _82, _83, _84, _85, _86, _87, _88, _89,
                    _90, _91, _92, _93, _94, _95, _96, _97, _98, _99,
                    _100, _101, _102, _103, _104, _105, _106, _107, _108, _109,
                    _110, _111, _112, _113, _114, _115, _116, _117, _118, _119,
                    _120, _121, _122, _123, _124, _125, _126, _127
                });
        }
    }
}
    #pragma warning restore 1591
    #pragma warning restore 0649
