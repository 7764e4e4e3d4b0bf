/*
 * Defines three closed sets of named, numbered values nested in the partial class
 * MaximumPowerOutput: an offset from 0 to 63, a threshold scale from 0 to -63 dB, and a three-way
 * type choice. Each nested class uses the same pattern. It has a private constructor, one static
 * readonly instance per allowed value, an UnknownStepValue with id -1, and a Steps collection
 * built from all of them. Callers get an instance from a static field or by an explicit cast from
 * an int id or a string name, and both casts pass the lookup to that class's Steps collection.
 * Nothing here changes state after the static initializers have run.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Class that handles Fapi commands for MaximumPowerOutput in Product
    /// </summary>
    public partial class MaximumPowerOutput
    {


        /// <summary>
        /// Container class for Steps for MaximumPowerOutputOffset in Product, Version 1.5
        /// </summary>
        public sealed class MaximumPowerOutputOffsetStep_1_5 : Step
        {
            /// <summary>
            /// UnknownStepValue uses id -1, which lies outside the 0 to 63 range of the real offset
            /// steps, so its id never equals one of theirs. Its name text carries the setting and
            /// version, which keeps it distinct from the UnknownStepValue names of the two classes
            /// below.
            /// </summary>
            public static readonly MaximumPowerOutputOffsetStep_1_5 UnknownStepValue = new MaximumPowerOutputOffsetStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - MaximumPowerOutputOffset");
            /// <summary>
            /// Field names start with an underscore because a C# identifier cannot begin with a
            /// digit. The name string is just the decimal text of the id, so _17 has id 17 and name
            /// "17". The identifier, id and name of each entry all carry the same number.
            /// </summary>
            public static readonly MaximumPowerOutputOffsetStep_1_5 _0 = new MaximumPowerOutputOffsetStep_1_5(0, "0");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _1 = new MaximumPowerOutputOffsetStep_1_5(1, "1");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _2 = new MaximumPowerOutputOffsetStep_1_5(2, "2");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _3 = new MaximumPowerOutputOffsetStep_1_5(3, "3");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _4 = new MaximumPowerOutputOffsetStep_1_5(4, "4");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _5 = new MaximumPowerOutputOffsetStep_1_5(5, "5");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _6 = new MaximumPowerOutputOffsetStep_1_5(6, "6");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _7 = new MaximumPowerOutputOffsetStep_1_5(7, "7");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _8 = new MaximumPowerOutputOffsetStep_1_5(8, "8");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _9 = new MaximumPowerOutputOffsetStep_1_5(9, "9");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _10 = new MaximumPowerOutputOffsetStep_1_5(10, "10");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _11 = new MaximumPowerOutputOffsetStep_1_5(11, "11");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _12 = new MaximumPowerOutputOffsetStep_1_5(12, "12");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _13 = new MaximumPowerOutputOffsetStep_1_5(13, "13");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _14 = new MaximumPowerOutputOffsetStep_1_5(14, "14");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _15 = new MaximumPowerOutputOffsetStep_1_5(15, "15");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _16 = new MaximumPowerOutputOffsetStep_1_5(16, "16");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _17 = new MaximumPowerOutputOffsetStep_1_5(17, "17");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _18 = new MaximumPowerOutputOffsetStep_1_5(18, "18");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _19 = new MaximumPowerOutputOffsetStep_1_5(19, "19");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _20 = new MaximumPowerOutputOffsetStep_1_5(20, "20");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _21 = new MaximumPowerOutputOffsetStep_1_5(21, "21");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _22 = new MaximumPowerOutputOffsetStep_1_5(22, "22");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _23 = new MaximumPowerOutputOffsetStep_1_5(23, "23");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _24 = new MaximumPowerOutputOffsetStep_1_5(24, "24");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _25 = new MaximumPowerOutputOffsetStep_1_5(25, "25");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _26 = new MaximumPowerOutputOffsetStep_1_5(26, "26");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _27 = new MaximumPowerOutputOffsetStep_1_5(27, "27");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _28 = new MaximumPowerOutputOffsetStep_1_5(28, "28");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _29 = new MaximumPowerOutputOffsetStep_1_5(29, "29");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _30 = new MaximumPowerOutputOffsetStep_1_5(30, "30");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _31 = new MaximumPowerOutputOffsetStep_1_5(31, "31");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _32 = new MaximumPowerOutputOffsetStep_1_5(32, "32");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _33 = new MaximumPowerOutputOffsetStep_1_5(33, "33");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _34 = new MaximumPowerOutputOffsetStep_1_5(34, "34");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _35 = new MaximumPowerOutputOffsetStep_1_5(35, "35");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _36 = new MaximumPowerOutputOffsetStep_1_5(36, "36");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _37 = new MaximumPowerOutputOffsetStep_1_5(37, "37");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _38 = new MaximumPowerOutputOffsetStep_1_5(38, "38");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _39 = new MaximumPowerOutputOffsetStep_1_5(39, "39");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _40 = new MaximumPowerOutputOffsetStep_1_5(40, "40");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _41 = new MaximumPowerOutputOffsetStep_1_5(41, "41");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _42 = new MaximumPowerOutputOffsetStep_1_5(42, "42");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _43 = new MaximumPowerOutputOffsetStep_1_5(43, "43");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _44 = new MaximumPowerOutputOffsetStep_1_5(44, "44");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _45 = new MaximumPowerOutputOffsetStep_1_5(45, "45");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _46 = new MaximumPowerOutputOffsetStep_1_5(46, "46");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _47 = new MaximumPowerOutputOffsetStep_1_5(47, "47");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _48 = new MaximumPowerOutputOffsetStep_1_5(48, "48");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _49 = new MaximumPowerOutputOffsetStep_1_5(49, "49");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _50 = new MaximumPowerOutputOffsetStep_1_5(50, "50");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _51 = new MaximumPowerOutputOffsetStep_1_5(51, "51");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _52 = new MaximumPowerOutputOffsetStep_1_5(52, "52");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _53 = new MaximumPowerOutputOffsetStep_1_5(53, "53");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _54 = new MaximumPowerOutputOffsetStep_1_5(54, "54");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _55 = new MaximumPowerOutputOffsetStep_1_5(55, "55");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _56 = new MaximumPowerOutputOffsetStep_1_5(56, "56");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _57 = new MaximumPowerOutputOffsetStep_1_5(57, "57");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _58 = new MaximumPowerOutputOffsetStep_1_5(58, "58");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _59 = new MaximumPowerOutputOffsetStep_1_5(59, "59");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _60 = new MaximumPowerOutputOffsetStep_1_5(60, "60");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _61 = new MaximumPowerOutputOffsetStep_1_5(61, "61");
            public static readonly MaximumPowerOutputOffsetStep_1_5 _62 = new MaximumPowerOutputOffsetStep_1_5(62, "62");
            /// <summary>
            /// The highest id is 63, so the real offset steps cover 64 values, 0 through 63. No
            /// instance of this class has an id above 63 or below -1, and the only negative id is
            /// the UnknownStepValue entry.
            /// </summary>
            public static readonly MaximumPowerOutputOffsetStep_1_5 _63 = new MaximumPowerOutputOffsetStep_1_5(63, "63");
            /// <summary>
            /// Steps gathers all 65 instances, with UnknownStepValue first. C# runs static field
            /// initializers in textual order, so this line must stay below every step field. If it
            /// were moved above them, it would be built from null references. A new step has to be
            /// declared above this line and also added to this argument list, because the two casts
            /// below look values up through this collection alone.
            /// </summary>
            public static readonly Steps<MaximumPowerOutputOffsetStep_1_5> Steps = new Steps<MaximumPowerOutputOffsetStep_1_5>(UnknownStepValue, _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63);

            /// <summary>
            /// The constructor is private and the class is sealed, so no code outside the class can
            /// create another step. Every instance of this type is therefore one of the 65 static
            /// fields above. The id and name are handed unchanged to the Step base constructor.
            /// </summary>
            private MaximumPowerOutputOffsetStep_1_5(int id, string name) : base(id, name){}
            /// <summary>
            /// Explicit cast from an int id, for example (MaximumPowerOutputOffsetStep_1_5)5. It
            /// does no range check of its own and returns whatever Steps.GetStepByID gives for that
            /// id. How ids outside -1 to 63 are handled is decided there, not here.
            /// </summary>
            public static explicit operator MaximumPowerOutputOffsetStep_1_5(int id)
            { return Steps.GetStepByID(id); }
            /// <summary>
            /// Explicit cast from a name string such as "42". Like the int cast, it only forwards
            /// to Steps, here to GetStepByName. Matching rules and the result for an unlisted or
            /// null name both come from that method.
            /// </summary>
            public static explicit operator MaximumPowerOutputOffsetStep_1_5(string name)
            { return Steps.GetStepByName(name); }
        }
        /// <summary>
        /// Container class for Steps for MpoThresholdsForSafetyLimiter in Product, Version 1.5
        /// </summary>
        public sealed class MpoThresholdsForSafetyLimiterStep_1_5 : Step
        {
            /// <summary>
            /// This UnknownStepValue also takes id -1, outside the 0 to 63 range of the thresholds
            /// below. Its name text names this setting, so it differs from the offset and type
            /// unknown entries even though all three share id -1.
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 UnknownStepValue = new MpoThresholdsForSafetyLimiterStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - MpoThresholdsForSafetyLimiter");
            /// <summary>
            /// _0dB gets a leading underscore because an identifier cannot start with a digit. The
            /// fields below use a Minus prefix because a minus sign is not allowed in an identifier
            /// either.
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 _0dB = new MpoThresholdsForSafetyLimiterStep_1_5(0, "0dB");
            /// <summary>
            /// The id counts down the decibel scale: id n carries the name "-ndB". So id 1 is
            /// "-1dB", id 20 is "-20dB", and id 63 is "-63dB", the lowest threshold listed. Unlike
            /// the offset class, the name string here is not the field identifier: Minus1dB is
            /// named "-1dB".
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus1dB = new MpoThresholdsForSafetyLimiterStep_1_5(1, "-1dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus2dB = new MpoThresholdsForSafetyLimiterStep_1_5(2, "-2dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus3dB = new MpoThresholdsForSafetyLimiterStep_1_5(3, "-3dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus4dB = new MpoThresholdsForSafetyLimiterStep_1_5(4, "-4dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus5dB = new MpoThresholdsForSafetyLimiterStep_1_5(5, "-5dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus6dB = new MpoThresholdsForSafetyLimiterStep_1_5(6, "-6dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus7dB = new MpoThresholdsForSafetyLimiterStep_1_5(7, "-7dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus8dB = new MpoThresholdsForSafetyLimiterStep_1_5(8, "-8dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus9dB = new MpoThresholdsForSafetyLimiterStep_1_5(9, "-9dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus10dB = new MpoThresholdsForSafetyLimiterStep_1_5(10, "-10dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus11dB = new MpoThresholdsForSafetyLimiterStep_1_5(11, "-11dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus12dB = new MpoThresholdsForSafetyLimiterStep_1_5(12, "-12dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus13dB = new MpoThresholdsForSafetyLimiterStep_1_5(13, "-13dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus14dB = new MpoThresholdsForSafetyLimiterStep_1_5(14, "-14dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus15dB = new MpoThresholdsForSafetyLimiterStep_1_5(15, "-15dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus16dB = new MpoThresholdsForSafetyLimiterStep_1_5(16, "-16dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus17dB = new MpoThresholdsForSafetyLimiterStep_1_5(17, "-17dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus18dB = new MpoThresholdsForSafetyLimiterStep_1_5(18, "-18dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus19dB = new MpoThresholdsForSafetyLimiterStep_1_5(19, "-19dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus20dB = new MpoThresholdsForSafetyLimiterStep_1_5(20, "-20dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus21dB = new MpoThresholdsForSafetyLimiterStep_1_5(21, "-21dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus22dB = new MpoThresholdsForSafetyLimiterStep_1_5(22, "-22dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus23dB = new MpoThresholdsForSafetyLimiterStep_1_5(23, "-23dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus24dB = new MpoThresholdsForSafetyLimiterStep_1_5(24, "-24dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus25dB = new MpoThresholdsForSafetyLimiterStep_1_5(25, "-25dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus26dB = new MpoThresholdsForSafetyLimiterStep_1_5(26, "-26dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus27dB = new MpoThresholdsForSafetyLimiterStep_1_5(27, "-27dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus28dB = new MpoThresholdsForSafetyLimiterStep_1_5(28, "-28dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus29dB = new MpoThresholdsForSafetyLimiterStep_1_5(29, "-29dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus30dB = new MpoThresholdsForSafetyLimiterStep_1_5(30, "-30dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus31dB = new MpoThresholdsForSafetyLimiterStep_1_5(31, "-31dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus32dB = new MpoThresholdsForSafetyLimiterStep_1_5(32, "-32dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus33dB = new MpoThresholdsForSafetyLimiterStep_1_5(33, "-33dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus34dB = new MpoThresholdsForSafetyLimiterStep_1_5(34, "-34dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus35dB = new MpoThresholdsForSafetyLimiterStep_1_5(35, "-35dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus36dB = new MpoThresholdsForSafetyLimiterStep_1_5(36, "-36dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus37dB = new MpoThresholdsForSafetyLimiterStep_1_5(37, "-37dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus38dB = new MpoThresholdsForSafetyLimiterStep_1_5(38, "-38dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus39dB = new MpoThresholdsForSafetyLimiterStep_1_5(39, "-39dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus40dB = new MpoThresholdsForSafetyLimiterStep_1_5(40, "-40dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus41dB = new MpoThresholdsForSafetyLimiterStep_1_5(41, "-41dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus42dB = new MpoThresholdsForSafetyLimiterStep_1_5(42, "-42dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus43dB = new MpoThresholdsForSafetyLimiterStep_1_5(43, "-43dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus44dB = new MpoThresholdsForSafetyLimiterStep_1_5(44, "-44dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus45dB = new MpoThresholdsForSafetyLimiterStep_1_5(45, "-45dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus46dB = new MpoThresholdsForSafetyLimiterStep_1_5(46, "-46dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus47dB = new MpoThresholdsForSafetyLimiterStep_1_5(47, "-47dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus48dB = new MpoThresholdsForSafetyLimiterStep_1_5(48, "-48dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus49dB = new MpoThresholdsForSafetyLimiterStep_1_5(49, "-49dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus50dB = new MpoThresholdsForSafetyLimiterStep_1_5(50, "-50dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus51dB = new MpoThresholdsForSafetyLimiterStep_1_5(51, "-51dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus52dB = new MpoThresholdsForSafetyLimiterStep_1_5(52, "-52dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus53dB = new MpoThresholdsForSafetyLimiterStep_1_5(53, "-53dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus54dB = new MpoThresholdsForSafetyLimiterStep_1_5(54, "-54dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus55dB = new MpoThresholdsForSafetyLimiterStep_1_5(55, "-55dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus56dB = new MpoThresholdsForSafetyLimiterStep_1_5(56, "-56dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus57dB = new MpoThresholdsForSafetyLimiterStep_1_5(57, "-57dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus58dB = new MpoThresholdsForSafetyLimiterStep_1_5(58, "-58dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus59dB = new MpoThresholdsForSafetyLimiterStep_1_5(59, "-59dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus60dB = new MpoThresholdsForSafetyLimiterStep_1_5(60, "-60dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus61dB = new MpoThresholdsForSafetyLimiterStep_1_5(61, "-61dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus62dB = new MpoThresholdsForSafetyLimiterStep_1_5(62, "-62dB");
            public static readonly MpoThresholdsForSafetyLimiterStep_1_5 Minus63dB = new MpoThresholdsForSafetyLimiterStep_1_5(63, "-63dB");
            /// <summary>
            /// The same ordering rule as the offset collection applies. This line must follow
            /// UnknownStepValue and all 64 threshold fields, 65 instances in all, because static
            /// initializers run top to bottom within the class. Any field declared after this line
            /// would reach the constructor as null.
            /// </summary>
            public static readonly Steps<MpoThresholdsForSafetyLimiterStep_1_5> Steps = new Steps<MpoThresholdsForSafetyLimiterStep_1_5>(UnknownStepValue, _0dB, Minus1dB, Minus2dB, Minus3dB, Minus4dB, Minus5dB, Minus6dB, Minus7dB, Minus8dB, Minus9dB, Minus10dB, Minus11dB, Minus12dB, Minus13dB, Minus14dB, Minus15dB, Minus16dB, Minus17dB, Minus18dB, Minus19dB, Minus20dB, Minus21dB, Minus22dB, Minus23dB, Minus24dB, Minus25dB, Minus26dB, Minus27dB, Minus28dB, Minus29dB, Minus30dB, Minus31dB, Minus32dB, Minus33dB, Minus34dB, Minus35dB, Minus36dB, Minus37dB, Minus38dB, Minus39dB, Minus40dB, Minus41dB, Minus42dB, Minus43dB, Minus44dB, Minus45dB, Minus46dB, Minus47dB, Minus48dB, Minus49dB, Minus50dB, Minus51dB, Minus52dB, Minus53dB, Minus54dB, Minus55dB, Minus56dB, Minus57dB, Minus58dB, Minus59dB, Minus60dB, Minus61dB, Minus62dB, Minus63dB);

            /// <summary>
            /// Private constructor, so the 65 static fields above are the only instances of this
            /// sealed type. Id and name pass straight to the Step base constructor.
            /// </summary>
            private MpoThresholdsForSafetyLimiterStep_1_5(int id, string name) : base(id, name){}
            /// <summary>
            /// Explicit cast from an int id. For example, (MpoThresholdsForSafetyLimiterStep_1_5)20
            /// asks Steps for id 20, which in this list belongs to Minus20dB with name "-20dB". The
            /// cast adds no checks of its own.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_1_5(int id)
            { return Steps.GetStepByID(id); }
            /// <summary>
            /// Explicit cast from a string, forwarded to Steps.GetStepByName. The names passed to
            /// the constructors in this class are texts like "-20dB", not the field identifiers
            /// like Minus20dB. Keep that difference in mind when building strings for this cast.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_1_5(string name)
            { return Steps.GetStepByName(name); }
        }
        /// <summary>
        /// Container class for Steps for MpoType in Product, Version 1.5
        /// </summary>
        public sealed partial class MpoTypeStep_1_5 : Step
        {
            /// <summary>
            /// The UnknownStepValue for the type setting again uses id -1, outside the 0 to 2 range
            /// of the three real choices below.
            /// </summary>
            public static readonly MpoTypeStep_1_5 UnknownStepValue = new MpoTypeStep_1_5(-1, "UnknownStepValue - MaximumPowerOutput 1.5 - MpoType");
            /// <summary>
            /// The three choices take ids 0, 1 and 2 in the order Channel, Broadband, Both. In this
            /// class each name string matches its field identifier, unlike the threshold class
            /// above.
            /// </summary>
            public static readonly MpoTypeStep_1_5 Channel = new MpoTypeStep_1_5(0, "Channel");
            public static readonly MpoTypeStep_1_5 Broadband = new MpoTypeStep_1_5(1, "Broadband");
            public static readonly MpoTypeStep_1_5 Both = new MpoTypeStep_1_5(2, "Both");
            /// <summary>
            /// Steps holds four instances: UnknownStepValue and the three choices. The class is
            /// declared partial, and C# leaves the order of static initializers across separate
            /// partial declarations unspecified. A step field added in another declaration could
            /// therefore still be null when this list is built, and it would not be in this list
            /// unless it were passed here.
            /// </summary>
            public static readonly Steps<MpoTypeStep_1_5> Steps = new Steps<MpoTypeStep_1_5>(UnknownStepValue, Channel, Broadband, Both);

            /// <summary>
            /// Private constructor, so outside this class no further type values can be made. Every
            /// instance is one of the four static fields above, and id and name go straight to the
            /// Step base constructor.
            /// </summary>
            private MpoTypeStep_1_5(int id, string name) : base(id, name){}
            /// <summary>
            /// Explicit cast from an int id, for example (MpoTypeStep_1_5)2 for id 2, which in this
            /// list is Both. Results for ids outside -1 to 2 come from Steps.GetStepByID, since the
            /// cast adds no range check.
            /// </summary>
            public static explicit operator MpoTypeStep_1_5(int id)
            { return Steps.GetStepByID(id); }
            /// <summary>
            /// Explicit cast from a string such as "Broadband", passed unchanged to
            /// Steps.GetStepByName. Matching and the handling of unlisted names are left entirely
            /// to that method.
            /// </summary>
            public static explicit operator MpoTypeStep_1_5(string name)
            { return Steps.GetStepByName(name); }
        }

    }
}
