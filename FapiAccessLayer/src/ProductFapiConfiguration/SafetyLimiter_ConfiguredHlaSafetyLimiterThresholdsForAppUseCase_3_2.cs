/*
 * Defines one closed set of step values for a SafetyLimiter threshold parameter, where each step
 * pairs a raw id from 0 to 63 with a readable label. Every step is a static readonly instance made
 * through a private constructor. Once all of them exist, the same instances are passed, together
 * with the unknown value, into a Steps table in ascending id order. Both explicit casts, from an
 * int id and from a label string, go through that table rather than building new steps. Because
 * the table reads the fields during static initialization, the text order matters: the steps come
 * first, then Steps.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

    public partial class SafetyLimiter
    {
        /// <summary>
        /// The configured variant of the app thresholds: 64 steps in 1 dB increments from +12 down
        /// to -51 dB relative to LA_max, where dB = 12 - id. Id 0 is +12 dB, id 12 is 0 dB and id
        /// 63 is -51 dB. Its ids and labels are identical to the unconfigured table, but as a
        /// distinct sealed type a value of one cannot stand in for the other without a cast.
        /// </summary>
        public sealed class ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 lies outside 0 to 63. The label spells out the feature, version and full
            /// parameter name, keeping it apart from every real label and from the unknown value of
            /// the unconfigured app table.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 UnknownStepValue = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(-1, "UnknownStepValue - SafetyLimiter 3.2 - ConfiguredHlaSafetyLimiterThresholdsForAppUseCase");
            /// <summary>
            /// A leading underscore is required because identifiers cannot begin with a digit; the
            /// label stays plain. This is id 0, the highest threshold at +12 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _12_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(0, "12 dB relative to LA_max");
            /// <summary>
            /// Id 1 gives 12 - 1 = 11 dB. Positive labels carry no plus sign, so a name lookup must
            /// use "11 dB relative to LA_max" as written here.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _11_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(1, "11 dB relative to LA_max");
            /// <summary>
            /// Id 2 gives 10 dB. The digits in the label and the id differ, so casting 10 does not
            /// give this step; it gives id 10, the +2 dB step.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _10_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(2, "10 dB relative to LA_max");
            /// <summary>
            /// Id 3 gives 12 - 3 = 9 dB and is the fourth and last entry of the first row of the
            /// Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _9_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(3, "9 dB relative to LA_max");
            /// <summary>
            /// Id 4 gives 8 dB and opens the second row of four in the Steps array, at index 4,
            /// which matches its id.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _8_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(4, "8 dB relative to LA_max");
            /// <summary>
            /// Id 5 gives 12 - 5 = 7 dB. Casting 7 instead resolves to id 7, which is the +5 dB
            /// step, not this one.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _7_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(5, "7 dB relative to LA_max");
            /// <summary>
            /// Id 6 gives 6 dB. It is the only step whose id and dB value are the same number,
            /// since 12 - 6 = 6.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _6_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(6, "6 dB relative to LA_max");
            /// <summary>
            /// Id 7 gives 12 - 7 = 5 dB. Each id one higher lowers the threshold by exactly 1 dB,
            /// so id 8 is 4 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _5_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(7, "5 dB relative to LA_max");
            /// <summary>
            /// Id 8 gives 4 dB and starts the third row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _4_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(8, "4 dB relative to LA_max");
            /// <summary>
            /// Id 9 gives 12 - 9 = 3 dB, three steps above the zero point at id 12.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _3_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(9, "3 dB relative to LA_max");
            /// <summary>
            /// Id 10 gives 12 - 10 = 2 dB, two steps above the zero point.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _2_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(10, "2 dB relative to LA_max");
            /// <summary>
            /// Id 11 gives 1 dB. It is the last step above LA_max and the final entry of the third
            /// row in the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _1_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(11, "1 dB relative to LA_max");
            /// <summary>
            /// Zero point of the scale: id 12 is 0 dB, where the threshold equals LA_max. Every id
            /// above 12 lowers the threshold by 1 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 _0_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(12, "0 dB relative to LA_max");
            /// <summary>
            /// Negative values use the Minus prefix because '-' cannot appear in an identifier. The
            /// label still reads "-1 dB relative to LA_max", so a lookup by name must use the
            /// label, not the field name.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus1_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(13, "-1 dB relative to LA_max");
            /// <summary>
            /// Id 14 gives 12 - 14 = -2 dB. From here on, the number in each Minus field name
            /// equals the id minus 12, here 14 - 12 = 2.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus2_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(14, "-2 dB relative to LA_max");
            /// <summary>
            /// Id 15 gives -3 dB and is the last entry in the fourth row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus3_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(15, "-3 dB relative to LA_max");
            /// <summary>
            /// Id 16 gives 12 - 16 = -4 dB and opens the fifth row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus4_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(16, "-4 dB relative to LA_max");
            /// <summary>
            /// Id 17 gives -5 dB. Casting -5 does not reach it, because the cast takes the raw id
            /// 17, not the dB value.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus5_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(17, "-5 dB relative to LA_max");
            /// <summary>
            /// Id 18 gives 12 - 18 = -6 dB, six steps below the zero point at id 12.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus6_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(18, "-6 dB relative to LA_max");
            /// <summary>
            /// Id 19 gives -7 dB. The label keeps the minus sign that the field name spells as
            /// Minus.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus7_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(19, "-7 dB relative to LA_max");
            /// <summary>
            /// Id 20 gives 12 - 20 = -8 dB and is the first entry of the sixth row in the Steps
            /// array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus8_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(20, "-8 dB relative to LA_max");
            /// <summary>
            /// Id 21 gives -9 dB, so the number in the field name is 21 - 12 = 9.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus9_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(21, "-9 dB relative to LA_max");
            /// <summary>
            /// Id 22 gives 12 - 22 = -10 dB. It is the first label with two digits after the minus
            /// sign.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus10_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(22, "-10 dB relative to LA_max");
            /// <summary>
            /// Id 23 gives -11 dB and ends the sixth row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus11_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(23, "-11 dB relative to LA_max");
            /// <summary>
            /// Worked value: id 24 is 12 - 24 = -12 dB. The same id gives -12 dB in the
            /// unconfigured table too.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus12_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(24, "-12 dB relative to LA_max");
            /// <summary>
            /// Id 25 gives 12 - 25 = -13 dB and is the second entry of the seventh row in the Steps
            /// array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus13_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(25, "-13 dB relative to LA_max");
            /// <summary>
            /// Id 26 gives -14 dB. The dB magnitude grows by one for every id added.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus14_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(26, "-14 dB relative to LA_max");
            /// <summary>
            /// Id 27 gives 12 - 27 = -15 dB and closes the seventh row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus15_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(27, "-15 dB relative to LA_max");
            /// <summary>
            /// Id 28 gives -16 dB and opens the eighth row of the Steps array at index 28.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus16_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(28, "-16 dB relative to LA_max");
            /// <summary>
            /// Id 29 gives 12 - 29 = -17 dB. In this lower range the raw id and the dB magnitude
            /// always differ by 12.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus17_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(29, "-17 dB relative to LA_max");
            /// <summary>
            /// Id 30 gives -18 dB, eighteen steps below the zero point.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus18_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(30, "-18 dB relative to LA_max");
            /// <summary>
            /// Id 31 gives 12 - 31 = -19 dB and ends the eighth row of four.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus19_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(31, "-19 dB relative to LA_max");
            /// <summary>
            /// Id 32 gives -20 dB. It is the first id of the upper half of 0 to 63 and the first
            /// entry of the ninth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus20_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(32, "-20 dB relative to LA_max");
            /// <summary>
            /// Id 33 gives 12 - 33 = -21 dB. Casting 21 would instead return id 21, the -9 dB step.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus21_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(33, "-21 dB relative to LA_max");
            /// <summary>
            /// Id 34 gives -22 dB and is the third entry of the ninth row in the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus22_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(34, "-22 dB relative to LA_max");
            /// <summary>
            /// Id 35 gives 12 - 35 = -23 dB and closes the ninth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus23_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(35, "-23 dB relative to LA_max");
            /// <summary>
            /// Id 36 gives -24 dB. It is the step used in the int cast example below and the first
            /// entry of the tenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus24_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(36, "-24 dB relative to LA_max");
            /// <summary>
            /// Id 37 gives 12 - 37 = -25 dB. Every label ends in the same suffix, so only the
            /// leading signed number tells steps apart by name.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus25_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(37, "-25 dB relative to LA_max");
            /// <summary>
            /// Id 38 gives -26 dB, twenty-six steps below the zero point at id 12.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus26_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(38, "-26 dB relative to LA_max");
            /// <summary>
            /// Id 39 gives 12 - 39 = -27 dB and ends the tenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus27_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(39, "-27 dB relative to LA_max");
            /// <summary>
            /// Id 40 gives -28 dB and begins the eleventh row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus28_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(40, "-28 dB relative to LA_max");
            /// <summary>
            /// Id 41 gives 12 - 41 = -29 dB. Below the zero point a label number can never equal
            /// its id, since one is negative and the other is not.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus29_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(41, "-29 dB relative to LA_max");
            /// <summary>
            /// Id 42 gives -30 dB, thirty ids after the zero point at id 12.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus30_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(42, "-30 dB relative to LA_max");
            /// <summary>
            /// Id 43 gives 12 - 43 = -31 dB and is the last entry of the eleventh row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus31_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(43, "-31 dB relative to LA_max");
            /// <summary>
            /// Id 44 gives -32 dB and opens the twelfth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus32_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(44, "-32 dB relative to LA_max");
            /// <summary>
            /// Id 45 gives 12 - 45 = -33 dB, the second entry of the twelfth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus33_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(45, "-33 dB relative to LA_max");
            /// <summary>
            /// Id 46 gives -34 dB. Adding 12 to the name number, 34 + 12, returns the id 46.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus34_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(46, "-34 dB relative to LA_max");
            /// <summary>
            /// Id 47 gives 12 - 47 = -35 dB and ends the twelfth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus35_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(47, "-35 dB relative to LA_max");
            /// <summary>
            /// Id 48 gives -36 dB. It lies three quarters of the way through the ids and is the
            /// first entry of the thirteenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus36_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(48, "-36 dB relative to LA_max");
            /// <summary>
            /// Id 49 gives 12 - 49 = -37 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus37_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(49, "-37 dB relative to LA_max");
            /// <summary>
            /// Id 50 gives -38 dB. Casting 38 would return id 38, the -26 dB step, not this one.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus38_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(50, "-38 dB relative to LA_max");
            /// <summary>
            /// Id 51 gives 12 - 51 = -39 dB and is the last entry of the thirteenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus39_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(51, "-39 dB relative to LA_max");
            /// <summary>
            /// Id 52 gives -40 dB and starts the fourteenth row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus40_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(52, "-40 dB relative to LA_max");
            /// <summary>
            /// Id 53 gives 12 - 53 = -41 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus41_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(53, "-41 dB relative to LA_max");
            /// <summary>
            /// Id 54 gives -42 dB, nine ids above the bottom step at id 63.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus42_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(54, "-42 dB relative to LA_max");
            /// <summary>
            /// Id 55 gives 12 - 55 = -43 dB and ends the fourteenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus43_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(55, "-43 dB relative to LA_max");
            /// <summary>
            /// Id 56 gives -44 dB and is the first entry of the fifteenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus44_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(56, "-44 dB relative to LA_max");
            /// <summary>
            /// Id 57 gives 12 - 57 = -45 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus45_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(57, "-45 dB relative to LA_max");
            /// <summary>
            /// Id 58 gives -46 dB. Only five ids remain below it.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus46_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(58, "-46 dB relative to LA_max");
            /// <summary>
            /// Id 59 gives 12 - 59 = -47 dB and closes the fifteenth row.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus47_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(59, "-47 dB relative to LA_max");
            /// <summary>
            /// Id 60 gives -48 dB and opens the sixteenth and last row of the Steps array.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus48_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(60, "-48 dB relative to LA_max");
            /// <summary>
            /// Id 61 gives 12 - 61 = -49 dB.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus49_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(61, "-49 dB relative to LA_max");
            /// <summary>
            /// Id 62 gives -50 dB, the second-lowest threshold, one step above the final id 63.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus50_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(62, "-50 dB relative to LA_max");
            /// <summary>
            /// This is the final step: id 63 is 12 - 63 = -51 dB. Any added step needs id 64 at -52
            /// dB and an entry in the array below.
            /// </summary>
            public static readonly ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 Minus51_dB_relative_to_LA_max = new ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(63, "-51 dB relative to LA_max");

            /// <summary>
            /// The array lists all 64 steps in ascending id order, four per row. It must follow the
            /// fields it names, because static initializers run in text order and an earlier
            /// position would fill the array with nulls.
            /// </summary>
            public static readonly Steps<ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> Steps = new Steps<ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2>(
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
            /// Private, so nothing outside this type can add a threshold; only the 64 steps and the
            /// unknown value exist.
            /// </summary>
            private ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(int id, string name)
                : base(id, name)
            {
            }

            /// <summary>
            /// Returns a step held by Steps rather than constructing one. For example, id 36
            /// resolves to -24 dB, since 12 - 36 = -24.
            /// </summary>
            public static explicit operator ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(int id)
            {
                // Reading Steps here first runs the type's static initializers if they have not
                // run yet, so all 64 steps exist before the lookup. The argument is the raw id,
                // not a dB value: a cast of -24 passes -24, which lies outside 0 to 63, while -24
                // dB needs id 36.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches the label text, for example "-24 dB relative to LA_max", not the field name
            /// Minus24_dB_relative_to_LA_max.
            /// </summary>
            public static explicit operator ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2(string name)
            {
                // Accessing Steps guarantees the static fields are initialized in text order
                // before the lookup. The label format never has a plus sign, so "+12 dB relative
                // to LA_max" is different text from the id 0 label "12 dB relative to LA_max".
                return Steps.GetStepByName(name);
            }
        }
    }
}
