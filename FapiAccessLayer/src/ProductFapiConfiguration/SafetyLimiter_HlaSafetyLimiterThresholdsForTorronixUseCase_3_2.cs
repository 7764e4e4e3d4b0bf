/*
 * Sets up a closed family of step instances for one SafetyLimiter threshold parameter, each
 * linking a raw id from 0 to 63 to a text label. A private constructor makes every instance, and
 * each is held in a static readonly field. Those same instances, along with the unknown value, are
 * then collected into one Steps table in ascending id order. The explicit casts from an int id or
 * a label string both resolve through that table instead of creating steps. Since the table is
 * filled from the fields during static initialization, the fields must stay above it in the text.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        /// <summary>
        /// Sixty-four thresholds in 1 dB steps from +12 to -51 dB relative to LA_max, with dB = 12
        /// - id. Id 0 is +12 dB, id 12 is 0 dB and id 63 is -51 dB. The ids and labels are
        /// identical to the other threshold tables, but this separate sealed type keeps its values
        /// from being confused with theirs at compile time.
        /// </summary>
        public sealed class HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 is outside 0 to 63. Its label names this feature, version and parameter, which
            /// keeps it distinct from every real label and from the other types' unknown values.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 UnknownStepValue = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - HlaSafetyLimiterThresholdsForTorronixUseCase");
            /// <summary>
            /// The leading underscore is needed because identifiers cannot begin with a digit. The
            /// label stays "12 dB relative to LA_max". This is id 0, the highest threshold.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _12_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(0, "12 dB relative to LA_max");
            /// <summary>
            /// Id 1 yields 12 - 1 = 11 dB. The label carries no plus sign, so its name text is "11
            /// dB relative to LA_max".
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _11_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(1, "11 dB relative to LA_max");
            /// <summary>
            /// Id 2 yields 10 dB. Casting 10 reaches id 10, the +2 dB step, because the cast works
            /// on ids, not dB values.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _10_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(2, "10 dB relative to LA_max");
            /// <summary>
            /// Id 3 yields 12 - 3 = 9 dB and is the last entry of the first row of four in Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _9_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(3, "9 dB relative to LA_max");
            /// <summary>
            /// Id 4 yields 8 dB and heads the second row of Steps, at index 4.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _8_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(4, "8 dB relative to LA_max");
            /// <summary>
            /// Id 5 yields 12 - 5 = 7 dB. Casting 7 gives id 7, which is +5 dB.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _7_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(5, "7 dB relative to LA_max");
            /// <summary>
            /// Id 6 yields 6 dB. It is the only step whose id and dB value agree, since 12 - 6 = 6.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _6_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(6, "6 dB relative to LA_max");
            /// <summary>
            /// Id 7 yields 12 - 7 = 5 dB and closes the second row of Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _5_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(7, "5 dB relative to LA_max");
            /// <summary>
            /// Id 8 yields 4 dB and opens the third row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _4_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(8, "4 dB relative to LA_max");
            /// <summary>
            /// Id 9 yields 12 - 9 = 3 dB, three steps above the zero point at id 12.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _3_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(9, "3 dB relative to LA_max");
            /// <summary>
            /// Id 10 yields 2 dB, two steps above the zero point.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _2_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(10, "2 dB relative to LA_max");
            /// <summary>
            /// Id 11 yields 12 - 11 = 1 dB. It is the last step above LA_max and ends the third
            /// row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _1_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(11, "1 dB relative to LA_max");
            /// <summary>
            /// Zero point of the scale: id 12 is 0 dB, where the threshold equals LA_max. Each id
            /// step above 12 lowers the threshold by 1 dB.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 _0_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(12, "0 dB relative to LA_max");
            /// <summary>
            /// Negative values are spelled with Minus because '-' is not allowed in an identifier.
            /// The label still reads "-1 dB relative to LA_max", so the text used for a name lookup
            /// is not the field name.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus1_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(13, "-1 dB relative to LA_max");
            /// <summary>
            /// Id 14 yields 12 - 14 = -2 dB. In each Minus field the name number is the id minus
            /// 12, here 14 - 12 = 2.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus2_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(14, "-2 dB relative to LA_max");
            /// <summary>
            /// Id 15 yields -3 dB and closes the fourth row of Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus3_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(15, "-3 dB relative to LA_max");
            /// <summary>
            /// Id 16 yields 12 - 16 = -4 dB and heads the fifth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus4_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(16, "-4 dB relative to LA_max");
            /// <summary>
            /// Id 17 yields -5 dB. A cast of -5 passes a raw id below 0, not id 17.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus5_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(17, "-5 dB relative to LA_max");
            /// <summary>
            /// Id 18 yields 12 - 18 = -6 dB, six ids beyond the zero point.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus6_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(18, "-6 dB relative to LA_max");
            /// <summary>
            /// Id 19 yields -7 dB and is the last entry of the fifth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus7_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(19, "-7 dB relative to LA_max");
            /// <summary>
            /// Id 20 yields 12 - 20 = -8 dB and starts the sixth row of Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus8_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(20, "-8 dB relative to LA_max");
            /// <summary>
            /// Id 21 yields -9 dB. The label keeps the minus sign that the field name turns into
            /// Minus.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus9_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(21, "-9 dB relative to LA_max");
            /// <summary>
            /// Id 22 yields 12 - 22 = -10 dB, the first label with a two-digit negative number.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus10_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(22, "-10 dB relative to LA_max");
            /// <summary>
            /// Id 23 yields -11 dB and ends the sixth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus11_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(23, "-11 dB relative to LA_max");
            /// <summary>
            /// Worked value: id 24 is 12 - 24 = -12 dB. The same id gives -12 dB in every threshold
            /// table in this class.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus12_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(24, "-12 dB relative to LA_max");
            /// <summary>
            /// Id 25 yields 12 - 25 = -13 dB and is the second entry in the seventh row of Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus13_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(25, "-13 dB relative to LA_max");
            /// <summary>
            /// Id 26 yields -14 dB. Each added id removes exactly 1 dB from the threshold.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus14_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(26, "-14 dB relative to LA_max");
            /// <summary>
            /// Id 27 yields 12 - 27 = -15 dB and ends the seventh row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus15_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(27, "-15 dB relative to LA_max");
            /// <summary>
            /// Id 28 yields -16 dB and opens the eighth row, at index 28.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus16_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(28, "-16 dB relative to LA_max");
            /// <summary>
            /// Id 29 yields 12 - 29 = -17 dB. Across the negative range, id and label number stay
            /// 12 apart.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus17_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(29, "-17 dB relative to LA_max");
            /// <summary>
            /// Id 30 yields -18 dB. It is the step in the int cast example below.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus18_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(30, "-18 dB relative to LA_max");
            /// <summary>
            /// Id 31 yields 12 - 31 = -19 dB and is the final entry of the eighth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus19_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(31, "-19 dB relative to LA_max");
            /// <summary>
            /// Id 32 yields -20 dB. It begins the upper half of 0 to 63 and heads the ninth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus20_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(32, "-20 dB relative to LA_max");
            /// <summary>
            /// Id 33 yields 12 - 33 = -21 dB. Casting 21 instead gives id 21, the -9 dB step.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus21_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(33, "-21 dB relative to LA_max");
            /// <summary>
            /// Id 34 yields -22 dB and is the third entry in the ninth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus22_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(34, "-22 dB relative to LA_max");
            /// <summary>
            /// Id 35 yields 12 - 35 = -23 dB and closes the ninth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus23_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(35, "-23 dB relative to LA_max");
            /// <summary>
            /// Id 36 yields -24 dB and starts the tenth row of Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus24_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(36, "-24 dB relative to LA_max");
            /// <summary>
            /// Id 37 yields 12 - 37 = -25 dB. All labels share one suffix, so only the leading
            /// signed number distinguishes them by name.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus25_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(37, "-25 dB relative to LA_max");
            /// <summary>
            /// Id 38 yields -26 dB, twenty-six ids after the zero point.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus26_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(38, "-26 dB relative to LA_max");
            /// <summary>
            /// Id 39 yields 12 - 39 = -27 dB and ends the tenth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus27_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(39, "-27 dB relative to LA_max");
            /// <summary>
            /// Id 40 yields -28 dB and opens the eleventh row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus28_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(40, "-28 dB relative to LA_max");
            /// <summary>
            /// Id 41 yields 12 - 41 = -29 dB. Below the zero point a label number can never match
            /// its id, because one is negative and the other is not.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus29_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(41, "-29 dB relative to LA_max");
            /// <summary>
            /// Id 42 yields -30 dB, thirty ids past id 12.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus30_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(42, "-30 dB relative to LA_max");
            /// <summary>
            /// Id 43 yields 12 - 43 = -31 dB and is the last entry of the eleventh row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus31_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(43, "-31 dB relative to LA_max");
            /// <summary>
            /// Id 44 yields -32 dB and heads the twelfth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus32_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(44, "-32 dB relative to LA_max");
            /// <summary>
            /// Id 45 yields 12 - 45 = -33 dB, the second entry of the twelfth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus33_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(45, "-33 dB relative to LA_max");
            /// <summary>
            /// Id 46 yields -34 dB. The name number plus 12, 34 + 12, recovers the id 46.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus34_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(46, "-34 dB relative to LA_max");
            /// <summary>
            /// Id 47 yields 12 - 47 = -35 dB and closes the twelfth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus35_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(47, "-35 dB relative to LA_max");
            /// <summary>
            /// Id 48 yields -36 dB. It sits three quarters through the ids and opens the thirteenth
            /// row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus36_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(48, "-36 dB relative to LA_max");
            /// <summary>
            /// Id 49 yields 12 - 49 = -37 dB.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus37_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(49, "-37 dB relative to LA_max");
            /// <summary>
            /// Id 50 yields -38 dB. Casting 38 returns id 38, the -26 dB step, rather than this
            /// one.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus38_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(50, "-38 dB relative to LA_max");
            /// <summary>
            /// Id 51 yields 12 - 51 = -39 dB and is the last entry of the thirteenth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus39_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(51, "-39 dB relative to LA_max");
            /// <summary>
            /// Id 52 yields -40 dB and begins the fourteenth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus40_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(52, "-40 dB relative to LA_max");
            /// <summary>
            /// Id 53 yields 12 - 53 = -41 dB.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus41_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(53, "-41 dB relative to LA_max");
            /// <summary>
            /// Id 54 yields -42 dB, nine ids above the bottom step at id 63.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus42_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(54, "-42 dB relative to LA_max");
            /// <summary>
            /// Id 55 yields 12 - 55 = -43 dB and ends the fourteenth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus43_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(55, "-43 dB relative to LA_max");
            /// <summary>
            /// Id 56 yields -44 dB and heads the fifteenth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus44_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(56, "-44 dB relative to LA_max");
            /// <summary>
            /// Id 57 yields 12 - 57 = -45 dB.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus45_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(57, "-45 dB relative to LA_max");
            /// <summary>
            /// Id 58 yields -46 dB, with five ids still below it.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus46_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(58, "-46 dB relative to LA_max");
            /// <summary>
            /// Id 59 yields 12 - 59 = -47 dB and closes the fifteenth row.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus47_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(59, "-47 dB relative to LA_max");
            /// <summary>
            /// Id 60 yields -48 dB and opens the sixteenth and final row of Steps.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus48_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(60, "-48 dB relative to LA_max");
            /// <summary>
            /// Id 61 yields 12 - 61 = -49 dB.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus49_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(61, "-49 dB relative to LA_max");
            /// <summary>
            /// Id 62 yields -50 dB, one step above the last id, 63.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus50_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(62, "-50 dB relative to LA_max");
            /// <summary>
            /// This is the final step at id 63, where 12 - 63 = -51 dB. Extending the range means
            /// id 64 at -52 dB and a matching entry in the array below.
            /// </summary>
            public static readonly HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2 Minus51_dB_relative_to_LA_max = new HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(63, "-51 dB relative to LA_max");

            /// <summary>
            /// The array lists all 64 steps in ascending id order, four per row, mirroring the
            /// field list. It has to come after those fields, because static initializers run in
            /// text order and moving it up would fill the array with nulls.
            /// </summary>
            public static readonly Steps<HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2> Steps = new Steps<HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2>(
                UnknownStepValue,
                new[]
                {
                    _12_dB_relative_to_LA_max, _11_dB_relative_to_LA_max, _10_dB_relative_to_LA_max, _9_dB_relative_to_LA_max,
                    _8_dB_relative_to_LA_max, _7_dB_relative_to_LA_max, _6_dB_relative_to_LA_max, _5_dB_relative_to_LA_max,
                    _4_dB_relative_to_LA_max, _3_dB_relative_to_LA_max, _2_dB_relative_to_LA_max, _1_dB_relative_to_LA_max,
                    _0_dB_relative_to_LA_max, Minus1_dB_relative_to_LA_max, Minus2_dB_relative_to_LA_max, Minus3_dB_relative_to_LA_max,
                    Minus4_dB_relative_to_LA_max, Minus5_dB_relative_to_LA_max, Minus6_dB_relative_to_LA_max, Minus7_dB_relative_to_LA_max,
                    Minus8_dB_relative_to_LA_max, Minus9_dB_relative_to_LA_max, Minus10_dB_relative_to_LA_max, Minus11_dB_relative_to_LA_max,
                    Minus12_dB_relative_to_LA_max, Minus13_dB_relative_to_LA_max, Minus14_dB_relative_to_LA_max, Minus15_dB_relative_to_LA_max,
                    Minus16_dB_relative_to_LA_max, Minus17_dB_relative_to_LA_max, Minus18_dB_relative_to_LA_max, Minus19_dB_relative_to_LA_max,
                    Minus20_dB_relative_to_LA_max, Minus21_dB_relative_to_LA_max, Minus22_dB_relative_to_LA_max, Minus23_dB_relative_to_LA_max,
                    Minus24_dB_relative_to_LA_max, Minus25_dB_relative_to_LA_max, Minus26_dB_relative_to_LA_max, Minus27_dB_relative_to_LA_max,
                    Minus28_dB_relative_to_LA_max, Minus29_dB_relative_to_LA_max, Minus30_dB_relative_to_LA_max, Minus31_dB_relative_to_LA_max,
                    Minus32_dB_relative_to_LA_max, Minus33_dB_relative_to_LA_max, Minus34_dB_relative_to_LA_max, Minus35_dB_relative_to_LA_max,
                    Minus36_dB_relative_to_LA_max, Minus37_dB_relative_to_LA_max, Minus38_dB_relative_to_LA_max, Minus39_dB_relative_to_LA_max,
                    Minus40_dB_relative_to_LA_max, Minus41_dB_relative_to_LA_max, Minus42_dB_relative_to_LA_max, Minus43_dB_relative_to_LA_max,
                    Minus44_dB_relative_to_LA_max, Minus45_dB_relative_to_LA_max, Minus46_dB_relative_to_LA_max, Minus47_dB_relative_to_LA_max,
                    Minus48_dB_relative_to_LA_max, Minus49_dB_relative_to_LA_max, Minus50_dB_relative_to_LA_max, Minus51_dB_relative_to_LA_max
                });

            /// <summary>
            /// Private, so the set stays closed to the 64 steps and the unknown value declared
            /// here.
            /// </summary>
            private HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Returns a step held by Steps instead of building one. For example, id 30 resolves to
            /// the -18 dB step, since 12 - 30 = -18.
            /// </summary>
            public static explicit operator HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(int id)
            {
                // Reading Steps makes the runtime complete this type's static initialization
                // first, so the table already holds every step. The cast takes the raw id: a cast
                // of -18 passes -18, which is outside 0 to 63, while the -18 dB step is id 30.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches the label text, for example "-18 dB relative to LA_max", not the field name.
            /// </summary>
            public static explicit operator HlaSafetyLimiterThresholdsForTorronixUseCaseStep_3_2(string name)
            {
                // The table is complete here for the same reason as in the int cast. Labels carry
                // no plus sign, so "+6 dB relative to LA_max" differs from the id 6 label "6 dB
                // relative to LA_max".
                return Steps.GetStepByName(name);
            }
        }
    }
}
