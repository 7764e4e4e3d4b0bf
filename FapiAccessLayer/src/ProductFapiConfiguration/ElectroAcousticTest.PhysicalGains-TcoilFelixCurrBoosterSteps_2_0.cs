/*
 * Defines the fixed sets of named step values for ElectroAcousticTest service version 2.0. Each
 * set is a sealed Step subclass whose instances are created only in its static constructor. That
 * constructor builds one instance for each id from 0 upward, stores it both in a public static
 * readonly field and in an array at the index equal to its id, then passes the array and a
 * separate id -1 instance to a Steps<T> collection. The explicit conversions from int and string
 * forward to that collection's GetStepByID and GetStepByName. C# runs a static constructor before
 * any static member is used, so the fields and Steps are filled before the first conversion or
 * field read.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    #region Service Version 2.0

        /// <summary>
    /// Holding all objects relevant to ElectroAcousticTest 2.0
        /// </summary>
    public partial class ElectroAcousticTest
    {
        public sealed partial class PhysicalGainsStep_2_0
                : Step
        {
            /// <summary>
            /// Private, so code outside the class cannot create more values; the 128 steps and the
            /// unknown value built below form the whole set.
            /// </summary>
            private PhysicalGainsStep_2_0(int id, string name)
                : base(id, name)
            {}

            /// <summary>
            /// Runs once per type, before the first use of any static member such as _5 or Steps.
            /// It creates step values for ids 0 through 127, each named with the decimal text of
            /// its id, so id 42 gets the name "42".
            /// </summary>
            static PhysicalGainsStep_2_0()
            {
                // Each initializer assigns the new object to its field and also yields it as the
                // array element, so _n and allSteps[n] are the same object. The size 128 must
                // equal the number of initializers or the code does not compile. The field names
                // need the leading underscore because a C# identifier cannot start with a digit.
                var allSteps = new PhysicalGainsStep_2_0[128]
				{
					_0 = new PhysicalGainsStep_2_0(0, "0"),
					_1 = new PhysicalGainsStep_2_0(1, "1"),
					_2 = new PhysicalGainsStep_2_0(2, "2"),
					_3 = new PhysicalGainsStep_2_0(3, "3"),
					_4 = new PhysicalGainsStep_2_0(4, "4"),
					_5 = new PhysicalGainsStep_2_0(5, "5"),
					_6 = new PhysicalGainsStep_2_0(6, "6"),
					_7 = new PhysicalGainsStep_2_0(7, "7"),
					_8 = new PhysicalGainsStep_2_0(8, "8"),
					_9 = new PhysicalGainsStep_2_0(9, "9"),
					_10 = new PhysicalGainsStep_2_0(10, "10"),
					_11 = new PhysicalGainsStep_2_0(11, "11"),
					_12 = new PhysicalGainsStep_2_0(12, "12"),
					_13 = new PhysicalGainsStep_2_0(13, "13"),
					_14 = new PhysicalGainsStep_2_0(14, "14"),
					_15 = new PhysicalGainsStep_2_0(15, "15"),
					_16 = new PhysicalGainsStep_2_0(16, "16"),
					_17 = new PhysicalGainsStep_2_0(17, "17"),
					_18 = new PhysicalGainsStep_2_0(18, "18"),
					_19 = new PhysicalGainsStep_2_0(19, "19"),
					_20 = new PhysicalGainsStep_2_0(20, "20"),
					_21 = new PhysicalGainsStep_2_0(21, "21"),
					_22 = new PhysicalGainsStep_2_0(22, "22"),
					_23 = new PhysicalGainsStep_2_0(23, "23"),
					_24 = new PhysicalGainsStep_2_0(24, "24"),
					_25 = new PhysicalGainsStep_2_0(25, "25"),
					_26 = new PhysicalGainsStep_2_0(26, "26"),
					_27 = new PhysicalGainsStep_2_0(27, "27"),
					_28 = new PhysicalGainsStep_2_0(28, "28"),
					_29 = new PhysicalGainsStep_2_0(29, "29"),
					_30 = new PhysicalGainsStep_2_0(30, "30"),
					_31 = new PhysicalGainsStep_2_0(31, "31"),
					_32 = new PhysicalGainsStep_2_0(32, "32"),
					_33 = new PhysicalGainsStep_2_0(33, "33"),
					_34 = new PhysicalGainsStep_2_0(34, "34"),
					_35 = new PhysicalGainsStep_2_0(35, "35"),
					_36 = new PhysicalGainsStep_2_0(36, "36"),
					_37 = new PhysicalGainsStep_2_0(37, "37"),
					_38 = new PhysicalGainsStep_2_0(38, "38"),
					_39 = new PhysicalGainsStep_2_0(39, "39"),
					_40 = new PhysicalGainsStep_2_0(40, "40"),
					_41 = new PhysicalGainsStep_2_0(41, "41"),
					_42 = new PhysicalGainsStep_2_0(42, "42"),
					_43 = new PhysicalGainsStep_2_0(43, "43"),
					_44 = new PhysicalGainsStep_2_0(44, "44"),
					_45 = new PhysicalGainsStep_2_0(45, "45"),
					_46 = new PhysicalGainsStep_2_0(46, "46"),
					_47 = new PhysicalGainsStep_2_0(47, "47"),
					_48 = new PhysicalGainsStep_2_0(48, "48"),
					_49 = new PhysicalGainsStep_2_0(49, "49"),
					_50 = new PhysicalGainsStep_2_0(50, "50"),
					_51 = new PhysicalGainsStep_2_0(51, "51"),
					_52 = new PhysicalGainsStep_2_0(52, "52"),
					_53 = new PhysicalGainsStep_2_0(53, "53"),
					_54 = new PhysicalGainsStep_2_0(54, "54"),
					_55 = new PhysicalGainsStep_2_0(55, "55"),
					_56 = new PhysicalGainsStep_2_0(56, "56"),
					_57 = new PhysicalGainsStep_2_0(57, "57"),
					_58 = new PhysicalGainsStep_2_0(58, "58"),
					_59 = new PhysicalGainsStep_2_0(59, "59"),
					_60 = new PhysicalGainsStep_2_0(60, "60"),
					_61 = new PhysicalGainsStep_2_0(61, "61"),
					_62 = new PhysicalGainsStep_2_0(62, "62"),
					_63 = new PhysicalGainsStep_2_0(63, "63"),
					_64 = new PhysicalGainsStep_2_0(64, "64"),
					_65 = new PhysicalGainsStep_2_0(65, "65"),
					_66 = new PhysicalGainsStep_2_0(66, "66"),
					_67 = new PhysicalGainsStep_2_0(67, "67"),
					_68 = new PhysicalGainsStep_2_0(68, "68"),
					_69 = new PhysicalGainsStep_2_0(69, "69"),
					_70 = new PhysicalGainsStep_2_0(70, "70"),
					_71 = new PhysicalGainsStep_2_0(71, "71"),
					_72 = new PhysicalGainsStep_2_0(72, "72"),
					_73 = new PhysicalGainsStep_2_0(73, "73"),
					_74 = new PhysicalGainsStep_2_0(74, "74"),
					_75 = new PhysicalGainsStep_2_0(75, "75"),
					_76 = new PhysicalGainsStep_2_0(76, "76"),
					_77 = new PhysicalGainsStep_2_0(77, "77"),
					_78 = new PhysicalGainsStep_2_0(78, "78"),
					_79 = new PhysicalGainsStep_2_0(79, "79"),
					_80 = new PhysicalGainsStep_2_0(80, "80"),
					_81 = new PhysicalGainsStep_2_0(81, "81"),
					_82 = new PhysicalGainsStep_2_0(82, "82"),
					_83 = new PhysicalGainsStep_2_0(83, "83"),
					_84 = new PhysicalGainsStep_2_0(84, "84"),
					_85 = new PhysicalGainsStep_2_0(85, "85"),
					_86 = new PhysicalGainsStep_2_0(86, "86"),
					_87 = new PhysicalGainsStep_2_0(87, "87"),
					_88 = new PhysicalGainsStep_2_0(88, "88"),
					_89 = new PhysicalGainsStep_2_0(89, "89"),
					_90 = new PhysicalGainsStep_2_0(90, "90"),
					_91 = new PhysicalGainsStep_2_0(91, "91"),
					_92 = new PhysicalGainsStep_2_0(92, "92"),
					_93 = new PhysicalGainsStep_2_0(93, "93"),
					_94 = new PhysicalGainsStep_2_0(94, "94"),
					_95 = new PhysicalGainsStep_2_0(95, "95"),
					_96 = new PhysicalGainsStep_2_0(96, "96"),
					_97 = new PhysicalGainsStep_2_0(97, "97"),
					_98 = new PhysicalGainsStep_2_0(98, "98"),
					_99 = new PhysicalGainsStep_2_0(99, "99"),
					_100 = new PhysicalGainsStep_2_0(100, "100"),
					_101 = new PhysicalGainsStep_2_0(101, "101"),
					_102 = new PhysicalGainsStep_2_0(102, "102"),
					_103 = new PhysicalGainsStep_2_0(103, "103"),
					_104 = new PhysicalGainsStep_2_0(104, "104"),
					_105 = new PhysicalGainsStep_2_0(105, "105"),
					_106 = new PhysicalGainsStep_2_0(106, "106"),
					_107 = new PhysicalGainsStep_2_0(107, "107"),
					_108 = new PhysicalGainsStep_2_0(108, "108"),
					_109 = new PhysicalGainsStep_2_0(109, "109"),
					_110 = new PhysicalGainsStep_2_0(110, "110"),
					_111 = new PhysicalGainsStep_2_0(111, "111"),
					_112 = new PhysicalGainsStep_2_0(112, "112"),
					_113 = new PhysicalGainsStep_2_0(113, "113"),
					_114 = new PhysicalGainsStep_2_0(114, "114"),
					_115 = new PhysicalGainsStep_2_0(115, "115"),
					_116 = new PhysicalGainsStep_2_0(116, "116"),
					_117 = new PhysicalGainsStep_2_0(117, "117"),
					_118 = new PhysicalGainsStep_2_0(118, "118"),
					_119 = new PhysicalGainsStep_2_0(119, "119"),
					_120 = new PhysicalGainsStep_2_0(120, "120"),
					_121 = new PhysicalGainsStep_2_0(121, "121"),
					_122 = new PhysicalGainsStep_2_0(122, "122"),
					_123 = new PhysicalGainsStep_2_0(123, "123"),
					_124 = new PhysicalGainsStep_2_0(124, "124"),
					_125 = new PhysicalGainsStep_2_0(125, "125"),
					_126 = new PhysicalGainsStep_2_0(126, "126"),
					_127 = new PhysicalGainsStep_2_0(127, "127"),
				};
                // Arguments are evaluated left to right, so UnknownStepValue is assigned before
                // the Steps collection is built. It is handed over separately from allSteps, and
                // its id -1 lies outside 0..127, so it cannot share an id with a real step.
                Steps = new Steps<PhysicalGainsStep_2_0>(UnknownStepValue = new PhysicalGainsStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - PhysicalGains"), allSteps);
            }
        }
        /// <summary>
        /// The Obsolete attribute, which is the same on every type below, makes the compiler warn
        /// with this message wherever the type is referenced.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class ResonanceCircuitQualityStep_2_0
                : Step
        {
						
						/// <summary>
						/// Assigned the id -1 instance in the static constructor; it is not one of
						/// the four entries in the array of valid steps.
						/// </summary>
						public static readonly ResonanceCircuitQualityStep_2_0 UnknownStepValue;
						public static readonly ResonanceCircuitQualityStep_2_0 Infinity;
						/// <summary>
						/// The underscore is there only to make a legal identifier. The step name
						/// itself is "136kOhm", and the string conversion matches against that
						/// name.
						/// </summary>
						public static readonly ResonanceCircuitQualityStep_2_0 _136kOhm;
						public static readonly ResonanceCircuitQualityStep_2_0 _68kOhm;
						public static readonly ResonanceCircuitQualityStep_2_0 _45kOhm;
						
						/// <summary>
						/// Holds the four valid steps plus the unknown value, and both conversions
						/// below look values up through it.
						/// </summary>
						public static readonly Steps<ResonanceCircuitQualityStep_2_0> Steps;

            /// <summary>
            /// Forwards the raw id to Steps. For example, (ResonanceCircuitQualityStep_2_0)2 asks
            /// for id 2, which the static constructor gives to _68kOhm.
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The lookup key is the name string passed to the constructor, not the field
            /// identifier. Infinity is registered as lowercase "infinity", and _45kOhm as "45kOhm".
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private ResonanceCircuitQualityStep_2_0(int id, string name)
                : base(id, name)
            {}

            static ResonanceCircuitQualityStep_2_0()
            {
                // The elements are listed in id order 0 to 3, so each array index equals the
                // step's id. Adding a value means raising the size as well as adding an
                // initializer.
                var allSteps = new ResonanceCircuitQualityStep_2_0[4]
				{
					Infinity = new ResonanceCircuitQualityStep_2_0(0, "infinity"),
					_136kOhm = new ResonanceCircuitQualityStep_2_0(1, "136kOhm"),
					_68kOhm = new ResonanceCircuitQualityStep_2_0(2, "68kOhm"),
					_45kOhm = new ResonanceCircuitQualityStep_2_0(3, "45kOhm"),
				};
                // Sets UnknownStepValue inline while passing it, and its name records the service
                // version and the type, which tells unknown values from different step types
                // apart.
                Steps = new Steps<ResonanceCircuitQualityStep_2_0>(UnknownStepValue = new ResonanceCircuitQualityStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - ResonanceCircuitQuality"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfAvailableStep_2_0
                : Step
        {
						
						public static readonly RfAvailableStep_2_0 UnknownStepValue;
						public static readonly RfAvailableStep_2_0 NoAdditionalHW;
						public static readonly RfAvailableStep_2_0 RFAvailable;
						
						public static readonly Steps<RfAvailableStep_2_0> Steps;

            /// <summary>
            /// Forwards the id to Steps: 0 is the id given to NoAdditionalHW and 1 the id given to
            /// RFAvailable.
            /// </summary>
            public static explicit operator RfAvailableStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator RfAvailableStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private RfAvailableStep_2_0(int id, string name)
                : base(id, name)
            {}

            static RfAvailableStep_2_0()
            {
                // Two valid steps with ids 0 and 1, stored at the matching array indexes.
                var allSteps = new RfAvailableStep_2_0[2]
				{
					NoAdditionalHW = new RfAvailableStep_2_0(0, "NoAdditionalHW"),
					RFAvailable = new RfAvailableStep_2_0(1, "RFAvailable"),
				};
                // The unknown value gets id -1, outside the valid range 0..1.
                Steps = new Steps<RfAvailableStep_2_0>(UnknownStepValue = new RfAvailableStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - RfAvailable"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfBootStateStep_2_0
                : Step
        {
						
						public static readonly RfBootStateStep_2_0 UnknownStepValue;
						public static readonly RfBootStateStep_2_0 Init;
						public static readonly RfBootStateStep_2_0 Headercheck;
						public static readonly RfBootStateStep_2_0 Uploading;
						public static readonly RfBootStateStep_2_0 Ready;
						public static readonly RfBootStateStep_2_0 ImageCorrupt;
						/// <summary>
						/// Reserved1 occupies id 5, which keeps the ids consecutive from 0 to 7 so
						/// that BootFailed has 6 and ErrorInConfig has 7. Dropping it would also
						/// require the array size to change and would leave BootFailed, with id 6,
						/// at index 5.
						/// </summary>
						public static readonly RfBootStateStep_2_0 Reserved1;
						public static readonly RfBootStateStep_2_0 BootFailed;
						public static readonly RfBootStateStep_2_0 ErrorInConfig;
						
						public static readonly Steps<RfBootStateStep_2_0> Steps;

            /// <summary>
            /// Any id from 0 to 7 corresponds to one of the eight states below; for example, id 4
            /// is the one given to ImageCorrupt.
            /// </summary>
            public static explicit operator RfBootStateStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator RfBootStateStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private RfBootStateStep_2_0(int id, string name)
                : base(id, name)
            {}

            static RfBootStateStep_2_0()
            {
                // Eight states in id order, so allSteps[3] is Ready with id 3.
                var allSteps = new RfBootStateStep_2_0[8]
				{
					Init = new RfBootStateStep_2_0(0, "Init"),
					Headercheck = new RfBootStateStep_2_0(1, "Headercheck"),
					Uploading = new RfBootStateStep_2_0(2, "Uploading"),
					Ready = new RfBootStateStep_2_0(3, "Ready"),
					ImageCorrupt = new RfBootStateStep_2_0(4, "ImageCorrupt"),
					Reserved1 = new RfBootStateStep_2_0(5, "Reserved1"),
					BootFailed = new RfBootStateStep_2_0(6, "BootFailed"),
					ErrorInConfig = new RfBootStateStep_2_0(7, "ErrorInConfig"),
				};
                // The unknown value's name ends in "RfBootState", which ties it to this type.
                Steps = new Steps<RfBootStateStep_2_0>(UnknownStepValue = new RfBootStateStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - RfBootState"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfOperatingModeStep_2_0
                : Step
        {
						
						public static readonly RfOperatingModeStep_2_0 UnknownStepValue;
						/// <summary>
						/// The field names replace spaces with underscores. RF_off is registered as
						/// "RF off" and Low_power as "low power", and only those registered strings
						/// are the names the string conversion is given to match.
						/// </summary>
						public static readonly RfOperatingModeStep_2_0 RF_off;
						public static readonly RfOperatingModeStep_2_0 RF_on;
						public static readonly RfOperatingModeStep_2_0 Low_power;
						public static readonly RfOperatingModeStep_2_0 Standby;
						public static readonly RfOperatingModeStep_2_0 Disabled;
						
						public static readonly Steps<RfOperatingModeStep_2_0> Steps;

            public static explicit operator RfOperatingModeStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Pass the spaced, lowercase forms used in the static constructor, such as "standby"
            /// or "RF on", rather than the field identifiers.
            /// </summary>
            public static explicit operator RfOperatingModeStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private RfOperatingModeStep_2_0(int id, string name)
                : base(id, name)
            {}

            static RfOperatingModeStep_2_0()
            {
                // Five modes with ids 0 to 4 in array order; Disabled takes the last id, 4.
                var allSteps = new RfOperatingModeStep_2_0[5]
				{
					RF_off = new RfOperatingModeStep_2_0(0, "RF off"),
					RF_on = new RfOperatingModeStep_2_0(1, "RF on"),
					Low_power = new RfOperatingModeStep_2_0(2, "low power"),
					Standby = new RfOperatingModeStep_2_0(3, "standby"),
					Disabled = new RfOperatingModeStep_2_0(4, "disabled"),
				};
                // Id -1 sits outside 0..4, so it never matches an entry in allSteps.
                Steps = new Steps<RfOperatingModeStep_2_0>(UnknownStepValue = new RfOperatingModeStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - RfOperatingMode"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfProductionTestStatusStep_2_0
                : Step
        {
						
						public static readonly RfProductionTestStatusStep_2_0 UnknownStepValue;
						public static readonly RfProductionTestStatusStep_2_0 Idle;
						public static readonly RfProductionTestStatusStep_2_0 Busy;
						public static readonly RfProductionTestStatusStep_2_0 Error;
						public static readonly RfProductionTestStatusStep_2_0 Success;
						/// <summary>
						/// Reserved takes id 4 and is a full member of the set, so it is found by
						/// id 4 or by the name "reserved" like any other status.
						/// </summary>
						public static readonly RfProductionTestStatusStep_2_0 Reserved;
						
						public static readonly Steps<RfProductionTestStatusStep_2_0> Steps;

            /// <summary>
            /// Forwards the id to Steps; ids 0 to 3 are the ones given to idle, busy, error and
            /// success in that order.
            /// </summary>
            public static explicit operator RfProductionTestStatusStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator RfProductionTestStatusStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private RfProductionTestStatusStep_2_0(int id, string name)
                : base(id, name)
            {}

            static RfProductionTestStatusStep_2_0()
            {
                // The size 5 counts Reserved, and the array order keeps each index equal to its
                // id.
                var allSteps = new RfProductionTestStatusStep_2_0[5]
				{
					Idle = new RfProductionTestStatusStep_2_0(0, "idle"),
					Busy = new RfProductionTestStatusStep_2_0(1, "busy"),
					Error = new RfProductionTestStatusStep_2_0(2, "error"),
					Success = new RfProductionTestStatusStep_2_0(3, "success"),
					Reserved = new RfProductionTestStatusStep_2_0(4, "reserved"),
				};
                // The unknown value is passed separately and does not count toward the five valid
                // entries.
                Steps = new Steps<RfProductionTestStatusStep_2_0>(UnknownStepValue = new RfProductionTestStatusStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - RfProductionTestStatus"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RockerSwitchEndlessTrimmerDirectionStep_2_0
                : Step
        {
						
						public static readonly RockerSwitchEndlessTrimmerDirectionStep_2_0 UnknownStepValue;
						public static readonly RockerSwitchEndlessTrimmerDirectionStep_2_0 Normal;
						/// <summary>
						/// Two directions only: Normal has id 0 and name "normal", and Inverted has
						/// id 1 and name "inverted".
						/// </summary>
						public static readonly RockerSwitchEndlessTrimmerDirectionStep_2_0 Inverted;
						
						public static readonly Steps<RockerSwitchEndlessTrimmerDirectionStep_2_0> Steps;

            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names are registered in lowercase, so "normal" is the string that was registered for
            /// Normal.
            /// </summary>
            public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private RockerSwitchEndlessTrimmerDirectionStep_2_0(int id, string name)
                : base(id, name)
            {}

            static RockerSwitchEndlessTrimmerDirectionStep_2_0()
            {
                // Index 0 holds Normal and index 1 holds Inverted, matching their ids.
                var allSteps = new RockerSwitchEndlessTrimmerDirectionStep_2_0[2]
				{
					Normal = new RockerSwitchEndlessTrimmerDirectionStep_2_0(0, "normal"),
					Inverted = new RockerSwitchEndlessTrimmerDirectionStep_2_0(1, "inverted"),
				};
                // The unknown value's name carries the full type name
                // "RockerSwitchEndlessTrimmerDirection" after the service version.
                Steps = new Steps<RockerSwitchEndlessTrimmerDirectionStep_2_0>(UnknownStepValue = new RockerSwitchEndlessTrimmerDirectionStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - RockerSwitchEndlessTrimmerDirection"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SignalSourceStep_2_0
                : Step
        {
						
						public static readonly SignalSourceStep_2_0 UnknownStepValue;
						/// <summary>
						/// Id 0 is NoSource, so a zero id maps to the step named "NoSource" rather
						/// than to an actual input.
						/// </summary>
						public static readonly SignalSourceStep_2_0 NoSource;
						public static readonly SignalSourceStep_2_0 Mic;
						public static readonly SignalSourceStep_2_0 TCoil;
						public static readonly SignalSourceStep_2_0 Dai;
						public static readonly SignalSourceStep_2_0 Wla;
						
						public static readonly Steps<SignalSourceStep_2_0> Steps;

            public static explicit operator SignalSourceStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Here the registered names match the field identifiers exactly, for example "TCoil"
            /// for TCoil and "Wla" for Wla.
            /// </summary>
            public static explicit operator SignalSourceStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private SignalSourceStep_2_0(int id, string name)
                : base(id, name)
            {}

            static SignalSourceStep_2_0()
            {
                // Five sources with ids 0 to 4, listed in id order so each index equals its id.
                var allSteps = new SignalSourceStep_2_0[5]
				{
					NoSource = new SignalSourceStep_2_0(0, "NoSource"),
					Mic = new SignalSourceStep_2_0(1, "Mic"),
					TCoil = new SignalSourceStep_2_0(2, "TCoil"),
					Dai = new SignalSourceStep_2_0(3, "Dai"),
					Wla = new SignalSourceStep_2_0(4, "Wla"),
				};
                // The unknown value has id -1 and is not part of the five sources.
                Steps = new Steps<SignalSourceStep_2_0>(UnknownStepValue = new SignalSourceStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - SignalSource"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SlkNotAvailableStep_2_0
                : Step
        {
						
						public static readonly SlkNotAvailableStep_2_0 UnknownStepValue;
						/// <summary>
						/// Id 0 is the value named "feature available" and id 1 is "feature not
						/// available", so a zero id means available.
						/// </summary>
						public static readonly SlkNotAvailableStep_2_0 Feature_available;
						public static readonly SlkNotAvailableStep_2_0 Feature_not_available;
						
						public static readonly Steps<SlkNotAvailableStep_2_0> Steps;

            public static explicit operator SlkNotAvailableStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered names contain spaces, as in "feature not available", so that exact
            /// text is the name key and the field identifier is not.
            /// </summary>
            public static explicit operator SlkNotAvailableStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private SlkNotAvailableStep_2_0(int id, string name)
                : base(id, name)
            {}

            static SlkNotAvailableStep_2_0()
            {
                // Two entries in id order, 0 then 1.
                var allSteps = new SlkNotAvailableStep_2_0[2]
				{
					Feature_available = new SlkNotAvailableStep_2_0(0, "feature available"),
					Feature_not_available = new SlkNotAvailableStep_2_0(1, "feature not available"),
				};
                // Unknown value with id -1, outside 0..1.
                Steps = new Steps<SlkNotAvailableStep_2_0>(UnknownStepValue = new SlkNotAvailableStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - SlkNotAvailable"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SyncPulseTresholdStep_2_0
                : Step
        {
						
						public static readonly SyncPulseTresholdStep_2_0 UnknownStepValue;
						/// <summary>
						/// The ids run opposite to the numbers in the names: id 0 is "320values", 1
						/// is "240values", 2 is "160values" and 3 is "120values". A higher id
						/// therefore corresponds to a smaller number in the name.
						/// </summary>
						public static readonly SyncPulseTresholdStep_2_0 _320values;
						public static readonly SyncPulseTresholdStep_2_0 _240values;
						public static readonly SyncPulseTresholdStep_2_0 _160values;
						public static readonly SyncPulseTresholdStep_2_0 _120values;
						
						public static readonly Steps<SyncPulseTresholdStep_2_0> Steps;

            /// <summary>
            /// For example, id 2 is the id given to _160values, and id 3 to _120values.
            /// </summary>
            public static explicit operator SyncPulseTresholdStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SyncPulseTresholdStep_2_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private SyncPulseTresholdStep_2_0(int id, string name)
                : base(id, name)
            {}

            static SyncPulseTresholdStep_2_0()
            {
                // The array follows id order, not the order of the numbers in the names; the size
                // 4 must match the four initializers.
                var allSteps = new SyncPulseTresholdStep_2_0[4]
				{
					_320values = new SyncPulseTresholdStep_2_0(0, "320values"),
					_240values = new SyncPulseTresholdStep_2_0(1, "240values"),
					_160values = new SyncPulseTresholdStep_2_0(2, "160values"),
					_120values = new SyncPulseTresholdStep_2_0(3, "120values"),
				};
                // The unknown value's name keeps the type's spelling "SyncPulseTreshold".
                Steps = new Steps<SyncPulseTresholdStep_2_0>(UnknownStepValue = new SyncPulseTresholdStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - SyncPulseTreshold"), allSteps);
            }
        }
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class TcoilFelixCurrBoosterStep_2_0
                : Step
        {
						
						public static readonly TcoilFelixCurrBoosterStep_2_0 UnknownStepValue;
						/// <summary>
						/// Id 0, with the name "lo current", which has a space and lowercase
						/// letters.
						/// </summary>
						public static readonly TcoilFelixCurrBoosterStep_2_0 Lo_current;
						/// <summary>
						/// Id 1, with the name "hi current".
						/// </summary>
						public static readonly TcoilFelixCurrBoosterStep_2_0 Hi_current;
						
						public static readonly Steps<TcoilFelixCurrBoosterStep_2_0> Steps;

            public static explicit operator TcoilFelixCurrBoosterStep_2_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TcoilFelixCurrBoosterStep_2_0(string name)
            {
                // Matches against the registered names "lo current" and "hi current", not the
                // identifiers Lo_current and Hi_current.
                return Steps.GetStepByName(name);
            }

            private TcoilFelixCurrBoosterStep_2_0(int id, string name)
                : base(id, name)
            {}

            static TcoilFelixCurrBoosterStep_2_0()
            {
                // Two entries at indexes 0 and 1, equal to their ids.
                var allSteps = new TcoilFelixCurrBoosterStep_2_0[2]
				{
					Lo_current = new TcoilFelixCurrBoosterStep_2_0(0, "lo current"),
					Hi_current = new TcoilFelixCurrBoosterStep_2_0(1, "hi current"),
				};
                // Sets UnknownStepValue to the id -1 instance, which is held apart from allSteps,
                // in the same way as every other step type here.
                Steps = new Steps<TcoilFelixCurrBoosterStep_2_0>(UnknownStepValue = new TcoilFelixCurrBoosterStep_2_0(-1, "UnknownStepValue - ElectroAcousticTest 2.0 - TcoilFelixCurrBooster"), allSteps);
            }
        }

    }
    #endregion
}
