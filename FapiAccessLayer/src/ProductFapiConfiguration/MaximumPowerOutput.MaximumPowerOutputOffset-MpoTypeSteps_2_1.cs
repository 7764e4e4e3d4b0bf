/*
 * Defines the fixed sets of values for three settings of the MaximumPowerOutput group, each
 * labelled 2.1: an output offset, a safety-limiter threshold and an output type. Each nested class
 * derives from Step and exposes every allowed value as a static readonly instance, plus an
 * UnknownStepValue whose id is -1. For the offset and threshold classes, a static constructor
 * creates every instance and registers them all in a Steps<T> table. The explicit casts from int
 * and from string look values up in that table by id or by name. Callers can therefore use a named
 * field directly, or turn a raw id or a text label into the same instance through a cast.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// Offset setting with 64 known values, ids 0 through 63. Each value is named by the
        /// decimal digits of its id. The constructor is private, so every instance comes from the
        /// static constructor below and the set cannot grow at run time.
        /// </summary>
        public sealed class MaximumPowerOutputOffsetStep_2_1 : Step
        {
            /// <summary>
            /// Has id -1, which lies outside the known range 0 to 63, so it cannot clash with a
            /// real id. Its name is built by concatenation as "UnknownStepValue -
            /// MaximumPowerOutput 2.1 - MaximumPowerOutputOffset", which tells it apart from the
            /// unknown values of the other classes when shown as text.
            /// </summary>
            public static readonly MaximumPowerOutputOffsetStep_2_1 UnknownStepValue;
            /// <summary>
            /// The field names carry a leading underscore because a C# identifier cannot start with
            /// a digit. The step name itself has no underscore: _0 has id 0 and name "0", _1 has id
            /// 1 and name "1", and so on up to _63.
            /// </summary>
            public static readonly MaximumPowerOutputOffsetStep_2_1 _0;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _1;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _2;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _3;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _4;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _5;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _6;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _7;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _8;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _9;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _10;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _11;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _12;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _13;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _14;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _15;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _16;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _17;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _18;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _19;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _20;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _21;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _22;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _23;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _24;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _25;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _26;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _27;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _28;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _29;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _30;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _31;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _32;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _33;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _34;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _35;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _36;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _37;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _38;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _39;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _40;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _41;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _42;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _43;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _44;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _45;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _46;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _47;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _48;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _49;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _50;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _51;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _52;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _53;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _54;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _55;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _56;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _57;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _58;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _59;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _60;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _61;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _62;
            public static readonly MaximumPowerOutputOffsetStep_2_1 _63;
            /// <summary>
            /// Lookup table that the two casts read from. It holds UnknownStepValue and the 64
            /// known values, and it is assigned only after all the fields above have been set in
            /// the static constructor.
            /// </summary>
            public static readonly Steps<MaximumPowerOutputOffsetStep_2_1> Steps;
            /// <summary>
            /// Looks up a step by its numeric id. For example, (MaximumPowerOutputOffsetStep_2_1)12
            /// passes 12 to GetStepByID and gets back the same instance stored in _12. What comes
            /// back for an id outside 0 to 63 is decided by Steps, not here.
            /// </summary>
            public static explicit operator MaximumPowerOutputOffsetStep_2_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Matches on the step name, not the field name. The text "12" finds the instance in
            /// _12, while "_12" is not a name held in the table.
            /// </summary>
            public static explicit operator MaximumPowerOutputOffsetStep_2_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Runs once, before any static member of this class is first used. C# evaluates the
            /// arguments left to right, so UnknownStepValue is assigned first and then _0 through
            /// _63 in array order. Every named field is therefore set before the Steps&lt;T&gt;
            /// constructor receives them, and the Steps field itself is assigned only after that
            /// constructor returns.
            /// </summary>
            static MaximumPowerOutputOffsetStep_2_1()
            {
                // Each assignment inside the argument list both sets a field and places that same
                // instance in the table, so a named field and a cast result for the same id are
                // one object. Adding a value means adding a field, adding an entry in this array
                // and choosing an id not already used.
                Steps = new Steps<MaximumPowerOutputOffsetStep_2_1>(

                UnknownStepValue = new MaximumPowerOutputOffsetStep_2_1(-1, "UnknownStepValue" + " - " + "MaximumPowerOutput 2.1" + " - " + "MaximumPowerOutputOffset"),
                new MaximumPowerOutputOffsetStep_2_1[]
                {
_0   = new MaximumPowerOutputOffsetStep_2_1(0  , "0"),
_1   = new MaximumPowerOutputOffsetStep_2_1(1  , "1"),
_2   = new MaximumPowerOutputOffsetStep_2_1(2  , "2"),
_3   = new MaximumPowerOutputOffsetStep_2_1(3  , "3"),
_4   = new MaximumPowerOutputOffsetStep_2_1(4  , "4"),
_5   = new MaximumPowerOutputOffsetStep_2_1(5  , "5"),
_6   = new MaximumPowerOutputOffsetStep_2_1(6  , "6"),
_7   = new MaximumPowerOutputOffsetStep_2_1(7  , "7"),
_8   = new MaximumPowerOutputOffsetStep_2_1(8  , "8"),
_9   = new MaximumPowerOutputOffsetStep_2_1(9  , "9"),
_10  = new MaximumPowerOutputOffsetStep_2_1(10 , "10"),
_11  = new MaximumPowerOutputOffsetStep_2_1(11 , "11"),
_12  = new MaximumPowerOutputOffsetStep_2_1(12 , "12"),
_13  = new MaximumPowerOutputOffsetStep_2_1(13 , "13"),
_14  = new MaximumPowerOutputOffsetStep_2_1(14 , "14"),
_15  = new MaximumPowerOutputOffsetStep_2_1(15 , "15"),
_16  = new MaximumPowerOutputOffsetStep_2_1(16 , "16"),
_17  = new MaximumPowerOutputOffsetStep_2_1(17 , "17"),
_18  = new MaximumPowerOutputOffsetStep_2_1(18 , "18"),
_19  = new MaximumPowerOutputOffsetStep_2_1(19 , "19"),
_20  = new MaximumPowerOutputOffsetStep_2_1(20 , "20"),
_21  = new MaximumPowerOutputOffsetStep_2_1(21 , "21"),
_22  = new MaximumPowerOutputOffsetStep_2_1(22 , "22"),
_23  = new MaximumPowerOutputOffsetStep_2_1(23 , "23"),
_24  = new MaximumPowerOutputOffsetStep_2_1(24 , "24"),
_25  = new MaximumPowerOutputOffsetStep_2_1(25 , "25"),
_26  = new MaximumPowerOutputOffsetStep_2_1(26 , "26"),
_27  = new MaximumPowerOutputOffsetStep_2_1(27 , "27"),
_28  = new MaximumPowerOutputOffsetStep_2_1(28 , "28"),
_29  = new MaximumPowerOutputOffsetStep_2_1(29 , "29"),
_30  = new MaximumPowerOutputOffsetStep_2_1(30 , "30"),
_31  = new MaximumPowerOutputOffsetStep_2_1(31 , "31"),
_32  = new MaximumPowerOutputOffsetStep_2_1(32 , "32"),
_33  = new MaximumPowerOutputOffsetStep_2_1(33 , "33"),
_34  = new MaximumPowerOutputOffsetStep_2_1(34 , "34"),
_35  = new MaximumPowerOutputOffsetStep_2_1(35 , "35"),
_36  = new MaximumPowerOutputOffsetStep_2_1(36 , "36"),
_37  = new MaximumPowerOutputOffsetStep_2_1(37 , "37"),
_38  = new MaximumPowerOutputOffsetStep_2_1(38 , "38"),
_39  = new MaximumPowerOutputOffsetStep_2_1(39 , "39"),
_40  = new MaximumPowerOutputOffsetStep_2_1(40 , "40"),
_41  = new MaximumPowerOutputOffsetStep_2_1(41 , "41"),
_42  = new MaximumPowerOutputOffsetStep_2_1(42 , "42"),
_43  = new MaximumPowerOutputOffsetStep_2_1(43 , "43"),
_44  = new MaximumPowerOutputOffsetStep_2_1(44 , "44"),
_45  = new MaximumPowerOutputOffsetStep_2_1(45 , "45"),
_46  = new MaximumPowerOutputOffsetStep_2_1(46 , "46"),
_47  = new MaximumPowerOutputOffsetStep_2_1(47 , "47"),
_48  = new MaximumPowerOutputOffsetStep_2_1(48 , "48"),
_49  = new MaximumPowerOutputOffsetStep_2_1(49 , "49"),
_50  = new MaximumPowerOutputOffsetStep_2_1(50 , "50"),
_51  = new MaximumPowerOutputOffsetStep_2_1(51 , "51"),
_52  = new MaximumPowerOutputOffsetStep_2_1(52 , "52"),
_53  = new MaximumPowerOutputOffsetStep_2_1(53 , "53"),
_54  = new MaximumPowerOutputOffsetStep_2_1(54 , "54"),
_55  = new MaximumPowerOutputOffsetStep_2_1(55 , "55"),
_56  = new MaximumPowerOutputOffsetStep_2_1(56 , "56"),
_57  = new MaximumPowerOutputOffsetStep_2_1(57 , "57"),
_58  = new MaximumPowerOutputOffsetStep_2_1(58 , "58"),
_59  = new MaximumPowerOutputOffsetStep_2_1(59 , "59"),
_60  = new MaximumPowerOutputOffsetStep_2_1(60 , "60"),
_61  = new MaximumPowerOutputOffsetStep_2_1(61 , "61"),
_62  = new MaximumPowerOutputOffsetStep_2_1(62 , "62"),
_63  = new MaximumPowerOutputOffsetStep_2_1(63 , "63"),
                });
            }
            /// <summary>
            /// The id and name are handed to Step unchanged. Because the constructor is private,
            /// only the static constructor can create instances.
            /// </summary>
            private MaximumPowerOutputOffsetStep_2_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// Safety-limiter threshold with 64 known values, named "0dB" down to "-63dB". An id n
        /// always pairs with the name "-ndB", so id 7 is Minus7dB with the name "-7dB". The id
        /// rises as the level falls.
        /// </summary>
        public sealed class MpoThresholdsForSafetyLimiterStep_2_1 : Step
        {
            /// <summary>
            /// Has id -1, below the known ids 0 to 63. Its name concatenates to "UnknownStepValue -
            /// MaximumPowerOutput 2.1 - MpoThresholdsForSafetyLimiter".
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 UnknownStepValue;
            /// <summary>
            /// The field needs a leading underscore because an identifier cannot begin with a
            /// digit. Its id is 0 and its step name is "0dB".
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 _0dB;
            /// <summary>
            /// Each MinusNdB field has the positive id N and a name that carries the minus sign,
            /// such as "-1dB" here. The word Minus appears only in the field identifier.
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus1dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus2dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus3dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus4dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus5dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus6dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus7dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus8dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus9dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus10dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus11dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus12dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus13dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus14dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus15dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus16dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus17dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus18dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus19dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus20dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus21dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus22dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus23dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus24dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus25dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus26dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus27dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus28dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus29dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus30dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus31dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus32dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus33dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus34dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus35dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus36dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus37dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus38dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus39dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus40dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus41dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus42dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus43dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus44dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus45dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus46dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus47dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus48dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus49dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus50dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus51dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus52dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus53dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus54dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus55dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus56dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus57dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus58dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus59dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus60dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus61dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus62dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_2_1 Minus63dB;
            /// <summary>
            /// Table behind the casts, holding UnknownStepValue and the 64 thresholds. It is
            /// assigned last in the static constructor.
            /// </summary>
            public static readonly Steps<MpoThresholdsForSafetyLimiterStep_2_1> Steps;
            /// <summary>
            /// The id is the positive number of decibels. (MpoThresholdsForSafetyLimiterStep_2_1)20
            /// finds Minus20dB, while -20 is not the id of any entry in the table. What comes back
            /// for an id with no entry is decided by GetStepByID.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_2_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Matches the step name with its sign, so "-20dB" finds Minus20dB. The identifier text
            /// "Minus20dB" is not a name registered in the table.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_2_1(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Same construction order as the offset class: UnknownStepValue first, then the
            /// thresholds from 0dB to -63dB in array order, and the Steps field last.
            /// </summary>
            static MpoThresholdsForSafetyLimiterStep_2_1()
            {
                // Every field is assigned inside the argument list, so the table and the named
                // fields share the same instances.
                Steps = new Steps<MpoThresholdsForSafetyLimiterStep_2_1>(

                UnknownStepValue = new MpoThresholdsForSafetyLimiterStep_2_1(-1, "UnknownStepValue" + " - " + "MaximumPowerOutput 2.1" + " - " + "MpoThresholdsForSafetyLimiter"),
                new MpoThresholdsForSafetyLimiterStep_2_1[]
                {
_0dB        = new MpoThresholdsForSafetyLimiterStep_2_1(0  , "0dB"),
Minus1dB    = new MpoThresholdsForSafetyLimiterStep_2_1(1  , "-1dB"),
Minus2dB    = new MpoThresholdsForSafetyLimiterStep_2_1(2  , "-2dB"),
Minus3dB    = new MpoThresholdsForSafetyLimiterStep_2_1(3  , "-3dB"),
Minus4dB    = new MpoThresholdsForSafetyLimiterStep_2_1(4  , "-4dB"),
Minus5dB    = new MpoThresholdsForSafetyLimiterStep_2_1(5  , "-5dB"),
Minus6dB    = new MpoThresholdsForSafetyLimiterStep_2_1(6  , "-6dB"),
Minus7dB    = new MpoThresholdsForSafetyLimiterStep_2_1(7  , "-7dB"),
Minus8dB    = new MpoThresholdsForSafetyLimiterStep_2_1(8  , "-8dB"),
Minus9dB    = new MpoThresholdsForSafetyLimiterStep_2_1(9  , "-9dB"),
Minus10dB   = new MpoThresholdsForSafetyLimiterStep_2_1(10 , "-10dB"),
Minus11dB   = new MpoThresholdsForSafetyLimiterStep_2_1(11 , "-11dB"),
Minus12dB   = new MpoThresholdsForSafetyLimiterStep_2_1(12 , "-12dB"),
Minus13dB   = new MpoThresholdsForSafetyLimiterStep_2_1(13 , "-13dB"),
Minus14dB   = new MpoThresholdsForSafetyLimiterStep_2_1(14 , "-14dB"),
Minus15dB   = new MpoThresholdsForSafetyLimiterStep_2_1(15 , "-15dB"),
Minus16dB   = new MpoThresholdsForSafetyLimiterStep_2_1(16 , "-16dB"),
Minus17dB   = new MpoThresholdsForSafetyLimiterStep_2_1(17 , "-17dB"),
Minus18dB   = new MpoThresholdsForSafetyLimiterStep_2_1(18 , "-18dB"),
Minus19dB   = new MpoThresholdsForSafetyLimiterStep_2_1(19 , "-19dB"),
Minus20dB   = new MpoThresholdsForSafetyLimiterStep_2_1(20 , "-20dB"),
Minus21dB   = new MpoThresholdsForSafetyLimiterStep_2_1(21 , "-21dB"),
Minus22dB   = new MpoThresholdsForSafetyLimiterStep_2_1(22 , "-22dB"),
Minus23dB   = new MpoThresholdsForSafetyLimiterStep_2_1(23 , "-23dB"),
Minus24dB   = new MpoThresholdsForSafetyLimiterStep_2_1(24 , "-24dB"),
Minus25dB   = new MpoThresholdsForSafetyLimiterStep_2_1(25 , "-25dB"),
Minus26dB   = new MpoThresholdsForSafetyLimiterStep_2_1(26 , "-26dB"),
Minus27dB   = new MpoThresholdsForSafetyLimiterStep_2_1(27 , "-27dB"),
Minus28dB   = new MpoThresholdsForSafetyLimiterStep_2_1(28 , "-28dB"),
Minus29dB   = new MpoThresholdsForSafetyLimiterStep_2_1(29 , "-29dB"),
Minus30dB   = new MpoThresholdsForSafetyLimiterStep_2_1(30 , "-30dB"),
Minus31dB   = new MpoThresholdsForSafetyLimiterStep_2_1(31 , "-31dB"),
Minus32dB   = new MpoThresholdsForSafetyLimiterStep_2_1(32 , "-32dB"),
Minus33dB   = new MpoThresholdsForSafetyLimiterStep_2_1(33 , "-33dB"),
Minus34dB   = new MpoThresholdsForSafetyLimiterStep_2_1(34 , "-34dB"),
Minus35dB   = new MpoThresholdsForSafetyLimiterStep_2_1(35 , "-35dB"),
Minus36dB   = new MpoThresholdsForSafetyLimiterStep_2_1(36 , "-36dB"),
Minus37dB   = new MpoThresholdsForSafetyLimiterStep_2_1(37 , "-37dB"),
Minus38dB   = new MpoThresholdsForSafetyLimiterStep_2_1(38 , "-38dB"),
Minus39dB   = new MpoThresholdsForSafetyLimiterStep_2_1(39 , "-39dB"),
Minus40dB   = new MpoThresholdsForSafetyLimiterStep_2_1(40 , "-40dB"),
Minus41dB   = new MpoThresholdsForSafetyLimiterStep_2_1(41 , "-41dB"),
Minus42dB   = new MpoThresholdsForSafetyLimiterStep_2_1(42 , "-42dB"),
Minus43dB   = new MpoThresholdsForSafetyLimiterStep_2_1(43 , "-43dB"),
Minus44dB   = new MpoThresholdsForSafetyLimiterStep_2_1(44 , "-44dB"),
Minus45dB   = new MpoThresholdsForSafetyLimiterStep_2_1(45 , "-45dB"),
Minus46dB   = new MpoThresholdsForSafetyLimiterStep_2_1(46 , "-46dB"),
Minus47dB   = new MpoThresholdsForSafetyLimiterStep_2_1(47 , "-47dB"),
Minus48dB   = new MpoThresholdsForSafetyLimiterStep_2_1(48 , "-48dB"),
Minus49dB   = new MpoThresholdsForSafetyLimiterStep_2_1(49 , "-49dB"),
Minus50dB   = new MpoThresholdsForSafetyLimiterStep_2_1(50 , "-50dB"),
Minus51dB   = new MpoThresholdsForSafetyLimiterStep_2_1(51 , "-51dB"),
Minus52dB   = new MpoThresholdsForSafetyLimiterStep_2_1(52 , "-52dB"),
Minus53dB   = new MpoThresholdsForSafetyLimiterStep_2_1(53 , "-53dB"),
Minus54dB   = new MpoThresholdsForSafetyLimiterStep_2_1(54 , "-54dB"),
Minus55dB   = new MpoThresholdsForSafetyLimiterStep_2_1(55 , "-55dB"),
Minus56dB   = new MpoThresholdsForSafetyLimiterStep_2_1(56 , "-56dB"),
Minus57dB   = new MpoThresholdsForSafetyLimiterStep_2_1(57 , "-57dB"),
Minus58dB   = new MpoThresholdsForSafetyLimiterStep_2_1(58 , "-58dB"),
Minus59dB   = new MpoThresholdsForSafetyLimiterStep_2_1(59 , "-59dB"),
Minus60dB   = new MpoThresholdsForSafetyLimiterStep_2_1(60 , "-60dB"),
Minus61dB   = new MpoThresholdsForSafetyLimiterStep_2_1(61 , "-61dB"),
Minus62dB   = new MpoThresholdsForSafetyLimiterStep_2_1(62 , "-62dB"),
Minus63dB   = new MpoThresholdsForSafetyLimiterStep_2_1(63 , "-63dB")
                });
            }
            /// <summary>
            /// The id and name are passed to Step unchanged. Because the constructor is private,
            /// new thresholds can only be defined inside this class.
            /// </summary>
            private MpoThresholdsForSafetyLimiterStep_2_1(int id, string name) : base(id, name) { }
        }
        public sealed partial class MpoTypeStep_2_1 : Step
        {
            /// <summary>
            /// Output type setting with three named values, Channel, Broadband and Both, plus this
            /// fallback value. The class is declared partial, and its id and name lookups follow
            /// the same pattern as the two classes above.
            /// </summary>
            public static readonly MpoTypeStep_2_1 UnknownStepValue;
            public static readonly MpoTypeStep_2_1 Channel;
            public static readonly MpoTypeStep_2_1 Broadband;
            public static readonly MpoTypeStep_2_1 Both;
            /// <summary>
            /// The casts below read from this table, so it must be assigned before either cast is
            /// used.
            /// </summary>
            public static readonly Steps<MpoTypeStep_2_1> Steps;

            /// <summary>
            /// Finds the type value whose id matches, by delegating to Steps.GetStepByID.
            /// </summary>
            public static explicit operator MpoTypeStep_2_1(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Finds the type value by its step name, by delegating to Steps.GetStepByName.
            /// </summary>
            public static explicit operator MpoTypeStep_2_1(string name) { return Steps.GetStepByName(name); }
        }
    }
}
