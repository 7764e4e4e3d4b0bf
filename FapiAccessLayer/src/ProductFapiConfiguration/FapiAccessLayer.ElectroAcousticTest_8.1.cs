namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Class which contains all classes used in ElectroAcousticTest_8.1.cs
    /// </summary>
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// Configures the EA tests for EDEN FT and SAN FT+
        /// </summary>
        public sealed class DeviceAcousticTestConfigurationStep_8_1 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// _UnknownStepValue_: 'UnknownStepValue - ElectroAcousticTest 8.1 - DeviceAcousticTestConfiguration'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 UnknownStepValue;
            /// <summary>
            /// _preCheck_: 'PreCheck'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 PreCheck;
            /// <summary>
            /// _micMatchingD11_: 'MicMatchingD11'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 MicMatchingD11;
            /// <summary>
            /// _micCalibrationD11_: 'MicCalibrationD11'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 MicCalibrationD11;
            /// <summary>
            /// _micMatchingCalibration_: 'MicMatchingCalibration'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 MicMatchingCalibration;
            /// <summary>
            /// _tcoilCalibration_: 'TcoilCalibration'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 TcoilCalibration;
            /// <summary>
            /// _inputCheck_: 'InputCheck'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 InputCheck;
            /// <summary>
            /// _outputCalibration_: 'OutputCalibration'
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_8_1 OutputCalibration;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<DeviceAcousticTestConfigurationStep_8_1> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator DeviceAcousticTestConfigurationStep_8_1(int id)
            {
                // The ids 0 to 6 follow the order of the entries in the static constructor, from
                // PreCheck up to OutputCalibration. The id is the only thing that identifies a
                // configuration step, so inserting a new entry in the middle shifts the meaning of
                // every id after it. UnknownStepValue keeps -1.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator DeviceAcousticTestConfigurationStep_8_1(string name)
            {
                // The lookup key is the exact text registered in the static constructor. Here each
                // text matches its field name, for example "MicMatchingD11". The camel-case
                // spellings in the field comments, such as "micMatchingD11", are not registered
                // names.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static DeviceAcousticTestConfigurationStep_8_1()
            {
                // Create the steps list
                Steps = new Steps<DeviceAcousticTestConfigurationStep_8_1>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new DeviceAcousticTestConfigurationStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - DeviceAcousticTestConfiguration"),
                    // Define all other values
                    new DeviceAcousticTestConfigurationStep_8_1[]
                    {
                        // All values taken from Fapi configuration
                        PreCheck = new DeviceAcousticTestConfigurationStep_8_1(0, "PreCheck"),
                        MicMatchingD11 = new DeviceAcousticTestConfigurationStep_8_1(1, "MicMatchingD11"),
                        MicCalibrationD11 = new DeviceAcousticTestConfigurationStep_8_1(2, "MicCalibrationD11"),
                        MicMatchingCalibration = new DeviceAcousticTestConfigurationStep_8_1(3, "MicMatchingCalibration"),
                        TcoilCalibration = new DeviceAcousticTestConfigurationStep_8_1(4, "TcoilCalibration"),
                        InputCheck = new DeviceAcousticTestConfigurationStep_8_1(5, "InputCheck"),
                        OutputCalibration = new DeviceAcousticTestConfigurationStep_8_1(6, "OutputCalibration")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the DeviceAcousticTestConfigurationStep_8_1 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private DeviceAcousticTestConfigurationStep_8_1(int id, string name) :
                base(id, name)
            {
            }
        }

        /// <summary>
        /// Gain steps
        /// </summary>
        public sealed class GainStep_8_1 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// Unknown step value
            /// </summary>
            public static readonly GainStep_8_1 UnknownStepValue;
            /// <summary>
            /// _gain0_: '0'
            /// </summary>
            public static readonly GainStep_8_1 _0;
            /// <summary>
            /// _gain1_: '1'
            /// </summary>
            public static readonly GainStep_8_1 _1;
            /// <summary>
            /// _gain2_: '2'
            /// </summary>
            public static readonly GainStep_8_1 _2;
            /// <summary>
            /// _gain3_: '3'
            /// </summary>
            public static readonly GainStep_8_1 _3;
            /// <summary>
            /// _gain4_: '4'
            /// </summary>
            public static readonly GainStep_8_1 _4;
            /// <summary>
            /// _gain5_: '5'
            /// </summary>
            public static readonly GainStep_8_1 _5;
            /// <summary>
            /// _gain6_: '6'
            /// </summary>
            public static readonly GainStep_8_1 _6;
            /// <summary>
            /// _gain7_: '7'
            /// </summary>
            public static readonly GainStep_8_1 _7;
            /// <summary>
            /// _gain8_: '8'
            /// </summary>
            public static readonly GainStep_8_1 _8;
            /// <summary>
            /// _gain9_: '9'
            /// </summary>
            public static readonly GainStep_8_1 _9;
            /// <summary>
            /// _gain10_: '10'
            /// </summary>
            public static readonly GainStep_8_1 _10;
            /// <summary>
            /// _gain11_: '11'
            /// </summary>
            public static readonly GainStep_8_1 _11;
            /// <summary>
            /// _gain12_: '12'
            /// </summary>
            public static readonly GainStep_8_1 _12;
            /// <summary>
            /// _gain13_: '13'
            /// </summary>
            public static readonly GainStep_8_1 _13;
            /// <summary>
            /// _gain14_: '14'
            /// </summary>
            public static readonly GainStep_8_1 _14;
            /// <summary>
            /// _gain15_: '15'
            /// </summary>
            public static readonly GainStep_8_1 _15;
            /// <summary>
            /// _gain16_: '16'
            /// </summary>
            public static readonly GainStep_8_1 _16;
            /// <summary>
            /// _gain17_: '17'
            /// </summary>
            public static readonly GainStep_8_1 _17;
            /// <summary>
            /// _gain18_: '18'
            /// </summary>
            public static readonly GainStep_8_1 _18;
            /// <summary>
            /// _gain19_: '19'
            /// </summary>
            public static readonly GainStep_8_1 _19;
            /// <summary>
            /// _gain20_: '20'
            /// </summary>
            public static readonly GainStep_8_1 _20;
            /// <summary>
            /// _gain21_: '21'
            /// </summary>
            public static readonly GainStep_8_1 _21;
            /// <summary>
            /// _gain22_: '22'
            /// </summary>
            public static readonly GainStep_8_1 _22;
            /// <summary>
            /// _gain23_: '23'
            /// </summary>
            public static readonly GainStep_8_1 _23;
            /// <summary>
            /// _gain24_: '24'
            /// </summary>
            public static readonly GainStep_8_1 _24;
            /// <summary>
            /// _gain25_: '25'
            /// </summary>
            public static readonly GainStep_8_1 _25;
            /// <summary>
            /// _gain26_: '26'
            /// </summary>
            public static readonly GainStep_8_1 _26;
            /// <summary>
            /// _gain27_: '27'
            /// </summary>
            public static readonly GainStep_8_1 _27;
            /// <summary>
            /// _gain28_: '28'
            /// </summary>
            public static readonly GainStep_8_1 _28;
            /// <summary>
            /// _gain29_: '29'
            /// </summary>
            public static readonly GainStep_8_1 _29;
            /// <summary>
            /// _gain30_: '30'
            /// </summary>
            public static readonly GainStep_8_1 _30;
            /// <summary>
            /// _gain31_: '31'
            /// </summary>
            public static readonly GainStep_8_1 _31;
            /// <summary>
            /// _gain32_: '32'
            /// </summary>
            public static readonly GainStep_8_1 _32;
            /// <summary>
            /// _gain33_: '33'
            /// </summary>
            public static readonly GainStep_8_1 _33;
            /// <summary>
            /// _gain34_: '34'
            /// </summary>
            public static readonly GainStep_8_1 _34;
            /// <summary>
            /// _gain35_: '35'
            /// </summary>
            public static readonly GainStep_8_1 _35;
            /// <summary>
            /// _gain36_: '36'
            /// </summary>
            public static readonly GainStep_8_1 _36;
            /// <summary>
            /// _gain37_: '37'
            /// </summary>
            public static readonly GainStep_8_1 _37;
            /// <summary>
            /// _gain38_: '38'
            /// </summary>
            public static readonly GainStep_8_1 _38;
            /// <summary>
            /// _gain39_: '39'
            /// </summary>
            public static readonly GainStep_8_1 _39;
            /// <summary>
            /// _gain40_: '40'
            /// </summary>
            public static readonly GainStep_8_1 _40;
            /// <summary>
            /// _gain41_: '41'
            /// </summary>
            public static readonly GainStep_8_1 _41;
            /// <summary>
            /// _gain42_: '42'
            /// </summary>
            public static readonly GainStep_8_1 _42;
            /// <summary>
            /// _gain43_: '43'
            /// </summary>
            public static readonly GainStep_8_1 _43;
            /// <summary>
            /// _gain44_: '44'
            /// </summary>
            public static readonly GainStep_8_1 _44;
            /// <summary>
            /// _gain45_: '45'
            /// </summary>
            public static readonly GainStep_8_1 _45;
            /// <summary>
            /// _gain46_: '46'
            /// </summary>
            public static readonly GainStep_8_1 _46;
            /// <summary>
            /// _gain47_: '47'
            /// </summary>
            public static readonly GainStep_8_1 _47;
            /// <summary>
            /// _gain48_: '48'
            /// </summary>
            public static readonly GainStep_8_1 _48;
            /// <summary>
            /// _gain49_: '49'
            /// </summary>
            public static readonly GainStep_8_1 _49;
            /// <summary>
            /// _gain50_: '50'
            /// </summary>
            public static readonly GainStep_8_1 _50;
            /// <summary>
            /// _gain51_: '51'
            /// </summary>
            public static readonly GainStep_8_1 _51;
            /// <summary>
            /// _gain52_: '52'
            /// </summary>
            public static readonly GainStep_8_1 _52;
            /// <summary>
            /// _gain53_: '53'
            /// </summary>
            public static readonly GainStep_8_1 _53;
            /// <summary>
            /// _gain54_: '54'
            /// </summary>
            public static readonly GainStep_8_1 _54;
            /// <summary>
            /// _gain55_: '55'
            /// </summary>
            public static readonly GainStep_8_1 _55;
            /// <summary>
            /// _gain56_: '56'
            /// </summary>
            public static readonly GainStep_8_1 _56;
            /// <summary>
            /// _gain57_: '57'
            /// </summary>
            public static readonly GainStep_8_1 _57;
            /// <summary>
            /// _gain58_: '58'
            /// </summary>
            public static readonly GainStep_8_1 _58;
            /// <summary>
            /// _gain59_: '59'
            /// </summary>
            public static readonly GainStep_8_1 _59;
            /// <summary>
            /// _gain60_: '60'
            /// </summary>
            public static readonly GainStep_8_1 _60;
            /// <summary>
            /// _gain61_: '61'
            /// </summary>
            public static readonly GainStep_8_1 _61;
            /// <summary>
            /// _gain62_: '62'
            /// </summary>
            public static readonly GainStep_8_1 _62;
            /// <summary>
            /// _gain63_: '63'
            /// </summary>
            public static readonly GainStep_8_1 _63;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<GainStep_8_1> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator GainStep_8_1(int id)
            {
                // The id and the name of each gain step carry the same number: id 42 is the step
                // named "42", held in _42. The valid ids are 0 to 63, which is 64 steps, and -1 is
                // reserved for UnknownStepValue.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator GainStep_8_1(string name)
            {
                // Names are plain decimal strings from "0" to "63", with no unit and no leading
                // zeros. "gain5" and "05" are not registered names, although "gain5" looks like
                // the name shown in the field comments.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static GainStep_8_1()
            {
                // Create the steps list
                Steps = new Steps<GainStep_8_1>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new GainStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - Gain"),
                    // Define all other values
                    new GainStep_8_1[]
                    {
                        // All values taken from Fapi configuration
                        _0 = new GainStep_8_1(0, "0"),
                        _1 = new GainStep_8_1(1, "1"),
                        _2 = new GainStep_8_1(2, "2"),
                        _3 = new GainStep_8_1(3, "3"),
                        _4 = new GainStep_8_1(4, "4"),
                        _5 = new GainStep_8_1(5, "5"),
                        _6 = new GainStep_8_1(6, "6"),
                        _7 = new GainStep_8_1(7, "7"),
                        _8 = new GainStep_8_1(8, "8"),
                        _9 = new GainStep_8_1(9, "9"),
                        _10 = new GainStep_8_1(10, "10"),
                        _11 = new GainStep_8_1(11, "11"),
                        _12 = new GainStep_8_1(12, "12"),
                        _13 = new GainStep_8_1(13, "13"),
                        _14 = new GainStep_8_1(14, "14"),
                        _15 = new GainStep_8_1(15, "15"),
                        _16 = new GainStep_8_1(16, "16"),
                        _17 = new GainStep_8_1(17, "17"),
                        _18 = new GainStep_8_1(18, "18"),
                        _19 = new GainStep_8_1(19, "19"),
                        _20 = new GainStep_8_1(20, "20"),
                        _21 = new GainStep_8_1(21, "21"),
                        _22 = new GainStep_8_1(22, "22"),
                        _23 = new GainStep_8_1(23, "23"),
                        _24 = new GainStep_8_1(24, "24"),
                        _25 = new GainStep_8_1(25, "25"),
                        _26 = new GainStep_8_1(26, "26"),
                        _27 = new GainStep_8_1(27, "27"),
                        _28 = new GainStep_8_1(28, "28"),
                        _29 = new GainStep_8_1(29, "29"),
                        _30 = new GainStep_8_1(30, "30"),
                        _31 = new GainStep_8_1(31, "31"),
                        _32 = new GainStep_8_1(32, "32"),
                        _33 = new GainStep_8_1(33, "33"),
                        _34 = new GainStep_8_1(34, "34"),
                        _35 = new GainStep_8_1(35, "35"),
                        _36 = new GainStep_8_1(36, "36"),
                        _37 = new GainStep_8_1(37, "37"),
                        _38 = new GainStep_8_1(38, "38"),
                        _39 = new GainStep_8_1(39, "39"),
                        _40 = new GainStep_8_1(40, "40"),
                        _41 = new GainStep_8_1(41, "41"),
                        _42 = new GainStep_8_1(42, "42"),
                        _43 = new GainStep_8_1(43, "43"),
                        _44 = new GainStep_8_1(44, "44"),
                        _45 = new GainStep_8_1(45, "45"),
                        _46 = new GainStep_8_1(46, "46"),
                        _47 = new GainStep_8_1(47, "47"),
                        _48 = new GainStep_8_1(48, "48"),
                        _49 = new GainStep_8_1(49, "49"),
                        _50 = new GainStep_8_1(50, "50"),
                        _51 = new GainStep_8_1(51, "51"),
                        _52 = new GainStep_8_1(52, "52"),
                        _53 = new GainStep_8_1(53, "53"),
                        _54 = new GainStep_8_1(54, "54"),
                        _55 = new GainStep_8_1(55, "55"),
                        _56 = new GainStep_8_1(56, "56"),
                        _57 = new GainStep_8_1(57, "57"),
                        _58 = new GainStep_8_1(58, "58"),
                        _59 = new GainStep_8_1(59, "59"),
                        _60 = new GainStep_8_1(60, "60"),
                        _61 = new GainStep_8_1(61, "61"),
                        _62 = new GainStep_8_1(62, "62"),
                        _63 = new GainStep_8_1(63, "63")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the GainStep_8_1 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private GainStep_8_1(int id, string name) :
                base(id, name)
            {
            }
        }

        /// <summary>
        /// Configures the matching reference frequency in Hz
        /// </summary>
        public sealed class MatchingRefFrequencyStep_8_1 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// _UnknownStepValue_: 'UnknownStepValue - ElectroAcousticTest 8.1 - MatchingRefFrequency'
            /// </summary>
            public static readonly MatchingRefFrequencyStep_8_1 UnknownStepValue;
            /// <summary>
            /// _53Hz_: '53Hz'
            /// </summary>
            public static readonly MatchingRefFrequencyStep_8_1 _53Hz;
            /// <summary>
            /// _61Hz_: '61Hz'
            /// </summary>
            public static readonly MatchingRefFrequencyStep_8_1 _61Hz;
            /// <summary>
            /// _68Hz_: '68Hz'
            /// </summary>
            public static readonly MatchingRefFrequencyStep_8_1 _68Hz;
            /// <summary>
            /// _75Hz_: '75Hz'
            /// </summary>
            public static readonly MatchingRefFrequencyStep_8_1 _75Hz;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<MatchingRefFrequencyStep_8_1> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator MatchingRefFrequencyStep_8_1(int id)
            {
                // The id is an index and not the frequency. Id 0 is 53Hz and id 3 is 75Hz, so a
                // frequency in Hz must not be passed here as an id.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator MatchingRefFrequencyStep_8_1(string name)
            {
                // The name includes the unit suffix, as in "53Hz". A bare number such as "53" is
                // not one of the registered names.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static MatchingRefFrequencyStep_8_1()
            {
                // Create the steps list
                Steps = new Steps<MatchingRefFrequencyStep_8_1>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new MatchingRefFrequencyStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - MatchingRefFrequency"),
                    // Define all other values
                    new MatchingRefFrequencyStep_8_1[]
                    {
                        // All values taken from Fapi configuration
                        _53Hz = new MatchingRefFrequencyStep_8_1(0, "53Hz"),
                        _61Hz = new MatchingRefFrequencyStep_8_1(1, "61Hz"),
                        _68Hz = new MatchingRefFrequencyStep_8_1(2, "68Hz"),
                        _75Hz = new MatchingRefFrequencyStep_8_1(3, "75Hz")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the MatchingRefFrequencyStep_8_1 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private MatchingRefFrequencyStep_8_1(int id, string name) :
                base(id, name)
            {
            }
        }

        /// <summary>
        /// Available MIC connections in LSQ tool hardware controlling output pin.
        /// </summary>
        public sealed class MicConnectionStep_8_1 : Step
        {
            // Create all possible options (define them as public static readonly fields) and create the Steps list

            /// <summary>
            /// _UnknownStepValue_: 'UnknownStepValue - ElectroAcousticTest 8.1 - MicConnection'
            /// </summary>
            public static readonly MicConnectionStep_8_1 UnknownStepValue;
            /// <summary>
            /// _NoMic_: 'NoMic'
            /// </summary>
            public static readonly MicConnectionStep_8_1 NoMic;
            /// <summary>
            /// _FrontOnly_: 'FrontOnly'
            /// </summary>
            public static readonly MicConnectionStep_8_1 FrontOnly;
            /// <summary>
            /// _RearOnly_: 'RearOnly'
            /// </summary>
            public static readonly MicConnectionStep_8_1 RearOnly;
            /// <summary>
            /// _Both_: 'Both'
            /// </summary>
            public static readonly MicConnectionStep_8_1 Both;
            /// <summary>
            /// _BothExchangedAdc_: 'BothExchangedAdc'
            /// </summary>
            public static readonly MicConnectionStep_8_1 BothExchangedAdc;
            /// <summary>
            /// All possible options are defined in this field.
            /// </summary>
            public static readonly Steps<MicConnectionStep_8_1> Steps;
            /// <summary>
            /// Converts id to a step
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public static explicit operator MicConnectionStep_8_1(int id)
            {
                // Ids 0 to 4 follow the order of the static constructor: NoMic, FrontOnly,
                // RearOnly, Both and BothExchangedAdc. Id 3 (Both) and id 4 (BothExchangedAdc) are
                // separate values, so one must not be used in place of the other.
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Converts name to a step
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
            public static explicit operator MicConnectionStep_8_1(string name)
            {
                // Names are matched against the exact strings registered in the static
                // constructor, such as "BothExchangedAdc". UnknownStepValue can be reached by name
                // only through its long descriptive text.
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Static constructor - create all different step values and the steps list
            /// </summary>
            static MicConnectionStep_8_1()
            {
                // Create the steps list
                Steps = new Steps<MicConnectionStep_8_1>(
                    // Define the UnknownStepValue
                    UnknownStepValue = new MicConnectionStep_8_1(-1, "UnknownStepValue - ElectroAcousticTest 8.1 - MicConnection"),
                    // Define all other values
                    new MicConnectionStep_8_1[]
                    {
                        // All values taken from Fapi configuration
                        NoMic = new MicConnectionStep_8_1(0, "NoMic"),
                        FrontOnly = new MicConnectionStep_8_1(1, "FrontOnly"),
                        RearOnly = new MicConnectionStep_8_1(2, "RearOnly"),
                        Both = new MicConnectionStep_8_1(3, "Both"),
                        BothExchangedAdc = new MicConnectionStep_8_1(4, "BothExchangedAdc")
                    }
                );
            }
            /// <summary>
            /// Private constructor to create the MicConnectionStep_8_1 class
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            private MicConnectionStep_8_1(int id, string name) :
                base(id, name)
            {
            }
        }
    }
}
