/*
 * Defines two fixed value tables, each a sealed Step subclass whose instances are created once as
 * static readonly fields that pair an integer id with a display name. The first table maps ids 0
 * to 67 to dBspl labels. Id 0 is labelled 120, and the labels then fall by one per id from 86 down
 * to 20. The second table maps ids 0 to 127 to names that are the same number written as text. In
 * both tables the listed instances go into a static Steps collection along with a separate
 * UnknownStepValue at id -1, and two explicit cast operators turn an int id or a string name into
 * an instance by looking it up in that collection. Static field initializers run in the order they
 * are written, so each collection is built only after all of its instances exist.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts; 

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
          /// <summary>
          /// Sealed, with only a private constructor, so the instances declared below are the only
          /// ones that can exist, and callers pass these shared objects around rather than building
          /// their own. The ids run without gaps from 0 to 67, but the labels do not follow them
          /// evenly: id 0 stands apart at 120 dBspl, while ids 1 to 67 follow the rule label = 87 -
          /// id. For example, id 17 gives 87 - 17 = 70 dBspl.
          /// </summary>
          public sealed class CompressionKneepoint1Step_2_4 : Step
        { 
            /// <summary>
            /// Sentinel kept apart from the lookup list. It goes to the Steps constructor as its
            /// own argument, not inside the array, and its id -1 is below every listed id. Its name
            /// spells out the table it belongs to, unlike the plain labels of the listed steps.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 UnknownStepValue = new CompressionKneepoint1Step_2_4(-1, "UnknownStepValue - Compression 2.4 - CompressionKneepoint1");
            /// <summary>
            /// Id 0 breaks the pattern of the rest. Its label is 120 dBspl, 34 above the next
            /// step's 86, whereas every later id lowers the label by exactly 1. Code that works out
            /// a level from an id by arithmetic must treat id 0 as a special case.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _120_dBspl = new CompressionKneepoint1Step_2_4(0, "120 dBspl");
            /// <summary>
            /// From here on the label equals 87 minus the id: id 1 gives 87 - 1 = 86, and the same
            /// rule gives 20 for the last id, 67.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _86_dBspl = new CompressionKneepoint1Step_2_4(1, "86 dBspl");
            /// <summary>
            /// The level exists only as text in the name and in the field name; no numeric level is
            /// stored. Code that needs the number must either parse the name or apply the id rule,
            /// which gives 87 - 2 = 85 here.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _85_dBspl = new CompressionKneepoint1Step_2_4(2, "85 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _84_dBspl = new CompressionKneepoint1Step_2_4(3, "84 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _83_dBspl = new CompressionKneepoint1Step_2_4(4, "83 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _82_dBspl = new CompressionKneepoint1Step_2_4(5, "82 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _81_dBspl = new CompressionKneepoint1Step_2_4(6, "81 dBspl");
            /// <summary>
            /// The field name carries the label, not the id, so the id has to be read from the
            /// constructor call. Here it is 7, and 87 - 7 = 80 agrees with the label.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _80_dBspl = new CompressionKneepoint1Step_2_4(7, "80 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _79_dBspl = new CompressionKneepoint1Step_2_4(8, "79 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _78_dBspl = new CompressionKneepoint1Step_2_4(9, "78 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _77_dBspl = new CompressionKneepoint1Step_2_4(10, "77 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _76_dBspl = new CompressionKneepoint1Step_2_4(11, "76 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _75_dBspl = new CompressionKneepoint1Step_2_4(12, "75 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _74_dBspl = new CompressionKneepoint1Step_2_4(13, "74 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _73_dBspl = new CompressionKneepoint1Step_2_4(14, "73 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _72_dBspl = new CompressionKneepoint1Step_2_4(15, "72 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _71_dBspl = new CompressionKneepoint1Step_2_4(16, "71 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _70_dBspl = new CompressionKneepoint1Step_2_4(17, "70 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _69_dBspl = new CompressionKneepoint1Step_2_4(18, "69 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _68_dBspl = new CompressionKneepoint1Step_2_4(19, "68 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _67_dBspl = new CompressionKneepoint1Step_2_4(20, "67 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _66_dBspl = new CompressionKneepoint1Step_2_4(21, "66 dBspl");
            /// <summary>
            /// Id 22 gives 87 - 22 = 65 dBspl. For every row with ids 1 to 67, the number in the
            /// field name plus the id adds up to 87, which is a quick check when editing a row.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _65_dBspl = new CompressionKneepoint1Step_2_4(22, "65 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _64_dBspl = new CompressionKneepoint1Step_2_4(23, "64 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _63_dBspl = new CompressionKneepoint1Step_2_4(24, "63 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _62_dBspl = new CompressionKneepoint1Step_2_4(25, "62 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _61_dBspl = new CompressionKneepoint1Step_2_4(26, "61 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _60_dBspl = new CompressionKneepoint1Step_2_4(27, "60 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _59_dBspl = new CompressionKneepoint1Step_2_4(28, "59 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _58_dBspl = new CompressionKneepoint1Step_2_4(29, "58 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _57_dBspl = new CompressionKneepoint1Step_2_4(30, "57 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _56_dBspl = new CompressionKneepoint1Step_2_4(31, "56 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _55_dBspl = new CompressionKneepoint1Step_2_4(32, "55 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _54_dBspl = new CompressionKneepoint1Step_2_4(33, "54 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _53_dBspl = new CompressionKneepoint1Step_2_4(34, "53 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _52_dBspl = new CompressionKneepoint1Step_2_4(35, "52 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _51_dBspl = new CompressionKneepoint1Step_2_4(36, "51 dBspl");
            /// <summary>
            /// Id 37 gives 87 - 37 = 50 dBspl. Ids rise as labels fall, so within ids 1 to 67 a
            /// larger id always means a lower label.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _50_dBspl = new CompressionKneepoint1Step_2_4(37, "50 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _49_dBspl = new CompressionKneepoint1Step_2_4(38, "49 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _48_dBspl = new CompressionKneepoint1Step_2_4(39, "48 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _47_dBspl = new CompressionKneepoint1Step_2_4(40, "47 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _46_dBspl = new CompressionKneepoint1Step_2_4(41, "46 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _45_dBspl = new CompressionKneepoint1Step_2_4(42, "45 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _44_dBspl = new CompressionKneepoint1Step_2_4(43, "44 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _43_dBspl = new CompressionKneepoint1Step_2_4(44, "43 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _42_dBspl = new CompressionKneepoint1Step_2_4(45, "42 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _41_dBspl = new CompressionKneepoint1Step_2_4(46, "41 dBspl");
            /// <summary>
            /// Id 47 with 40 dBspl: 47 + 40 = 87, so this row keeps the rule.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _40_dBspl = new CompressionKneepoint1Step_2_4(47, "40 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _39_dBspl = new CompressionKneepoint1Step_2_4(48, "39 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _38_dBspl = new CompressionKneepoint1Step_2_4(49, "38 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _37_dBspl = new CompressionKneepoint1Step_2_4(50, "37 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _36_dBspl = new CompressionKneepoint1Step_2_4(51, "36 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _35_dBspl = new CompressionKneepoint1Step_2_4(52, "35 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _34_dBspl = new CompressionKneepoint1Step_2_4(53, "34 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _33_dBspl = new CompressionKneepoint1Step_2_4(54, "33 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _32_dBspl = new CompressionKneepoint1Step_2_4(55, "32 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _31_dBspl = new CompressionKneepoint1Step_2_4(56, "31 dBspl");
            /// <summary>
            /// Id 57 with 30 dBspl. This is ten ids after the 40 dBspl step at id 47, and the label
            /// is ten lower, as the one-per-id rule requires.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _30_dBspl = new CompressionKneepoint1Step_2_4(57, "30 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _29_dBspl = new CompressionKneepoint1Step_2_4(58, "29 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _28_dBspl = new CompressionKneepoint1Step_2_4(59, "28 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _27_dBspl = new CompressionKneepoint1Step_2_4(60, "27 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _26_dBspl = new CompressionKneepoint1Step_2_4(61, "26 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _25_dBspl = new CompressionKneepoint1Step_2_4(62, "25 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _24_dBspl = new CompressionKneepoint1Step_2_4(63, "24 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _23_dBspl = new CompressionKneepoint1Step_2_4(64, "23 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _22_dBspl = new CompressionKneepoint1Step_2_4(65, "22 dBspl");
            public static readonly CompressionKneepoint1Step_2_4 _21_dBspl = new CompressionKneepoint1Step_2_4(66, "21 dBspl");
            /// <summary>
            /// Last and lowest step: id 67, 20 dBspl. A step added after it would take id 68 and,
            /// by the same rule, 19 dBspl. It would also have to be written into the Steps array,
            /// because a field left out of that array is never passed to the collection.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_4 _20_dBspl = new CompressionKneepoint1Step_2_4(67, "20 dBspl");


            /// <summary>
            /// Built from the sentinel plus an array of all 68 listed steps, ids 0 through 67, in
            /// id order, so each step's position in the array equals its id. This field must stay
            /// below the step fields. Static initializers run top to bottom, and if this field were
            /// moved above them, the array would capture null in place of each step. The array
            /// literal ends with a trailing comma, which C# accepts.
            /// </summary>
            public static readonly Steps<CompressionKneepoint1Step_2_4> Steps = new Steps<CompressionKneepoint1Step_2_4>(UnknownStepValue, new CompressionKneepoint1Step_2_4[] 
            {
                _120_dBspl,
                _86_dBspl,
                _85_dBspl,
                _84_dBspl,
                _83_dBspl,
                _82_dBspl,
                _81_dBspl,
                _80_dBspl,
                _79_dBspl,
                _78_dBspl,
                _77_dBspl,
                _76_dBspl,
                _75_dBspl,
                _74_dBspl,
                _73_dBspl,
                _72_dBspl,
                _71_dBspl,
                _70_dBspl,
                _69_dBspl,
                _68_dBspl,
                _67_dBspl,
                _66_dBspl,
                _65_dBspl,
                _64_dBspl,
                _63_dBspl,
                _62_dBspl,
                _61_dBspl,
                _60_dBspl,
                _59_dBspl,
                _58_dBspl,
                _57_dBspl,
                _56_dBspl,
                _55_dBspl,
                _54_dBspl,
                _53_dBspl,
                _52_dBspl,
                _51_dBspl,
                _50_dBspl,
                _49_dBspl,
                _48_dBspl,
                _47_dBspl,
                _46_dBspl,
                _45_dBspl,
                _44_dBspl,
                _43_dBspl,
                _42_dBspl,
                _41_dBspl,
                _40_dBspl,
                _39_dBspl,
                _38_dBspl,
                _37_dBspl,
                _36_dBspl,
                _35_dBspl,
                _34_dBspl,
                _33_dBspl,
                _32_dBspl,
                _31_dBspl,
                _30_dBspl,
                _29_dBspl,
                _28_dBspl,
                _27_dBspl,
                _26_dBspl,
                _25_dBspl,
                _24_dBspl,
                _23_dBspl,
                _22_dBspl,
                _21_dBspl,
                _20_dBspl,
                 
            });


            /// <summary>
            /// Explicit cast from a numeric id. For example, (CompressionKneepoint1Step_2_4)5
            /// resolves to the 82 dBspl step, since 87 - 5 = 82. Because the cast is explicit, it
            /// runs only where a caller writes it.
            /// </summary>
            public static explicit operator CompressionKneepoint1Step_2_4(int id)
            {
                // Hands the id straight to the collection with no range check. For an id outside 0
                // to 67, such as -1 or 68, GetStepByID alone decides what the cast returns.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from a display name. The text must be the name given when the step was
            /// created, such as "86 dBspl" with a space before the unit; "86dBspl" is a different
            /// string.
            /// </summary>
            public static explicit operator CompressionKneepoint1Step_2_4(string name)
            {
                // Like the id cast, the result comes straight from the collection with no checks
                // here, so GetStepByName decides how null, empty or unmatched names are handled.
                // Every listed name is distinct, so a name can match at most one listed step.
                return Steps.GetStepByName(name);
            }


            /// <summary>
            /// Private, so the static fields above are the only instances of this type. The id and
            /// name are passed unchanged to the Step base constructor.
            /// </summary>
            private CompressionKneepoint1Step_2_4(int id, string name)
                : base(id, name)
            {
            }
        }

        public sealed partial class CompressionKneepoint1ByChannelStep_2_4 : Step
        { 
            /// <summary>
            /// Second table, built on the same pattern of sentinel, listed steps, lookup collection
            /// and cast operators, but here each name is just the id written in decimal. Its
            /// sentinel again uses id -1 and is passed to Steps separately from the array, so it is
            /// not one of the 128 listed values.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 UnknownStepValue = new CompressionKneepoint1ByChannelStep_2_4(-1, "UnknownStepValue - Compression 2.4 - CompressionKneepoint1ByChannel");
            /// <summary>
            /// First of 128 listed steps, ids 0 through 127. Unlike the first table, id 0 is not a
            /// special case here: for every step the name is exactly the id as text.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _0 = new CompressionKneepoint1ByChannelStep_2_4(0, "0");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _1 = new CompressionKneepoint1ByChannelStep_2_4(1, "1");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _2 = new CompressionKneepoint1ByChannelStep_2_4(2, "2");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _3 = new CompressionKneepoint1ByChannelStep_2_4(3, "3");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _4 = new CompressionKneepoint1ByChannelStep_2_4(4, "4");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _5 = new CompressionKneepoint1ByChannelStep_2_4(5, "5");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _6 = new CompressionKneepoint1ByChannelStep_2_4(6, "6");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _7 = new CompressionKneepoint1ByChannelStep_2_4(7, "7");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _8 = new CompressionKneepoint1ByChannelStep_2_4(8, "8");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _9 = new CompressionKneepoint1ByChannelStep_2_4(9, "9");
            /// <summary>
            /// From id 10 on, the names have two digits. The id and the name still match exactly,
            /// so id 10 is named "10".
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _10 = new CompressionKneepoint1ByChannelStep_2_4(10, "10");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _11 = new CompressionKneepoint1ByChannelStep_2_4(11, "11");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _12 = new CompressionKneepoint1ByChannelStep_2_4(12, "12");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _13 = new CompressionKneepoint1ByChannelStep_2_4(13, "13");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _14 = new CompressionKneepoint1ByChannelStep_2_4(14, "14");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _15 = new CompressionKneepoint1ByChannelStep_2_4(15, "15");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _16 = new CompressionKneepoint1ByChannelStep_2_4(16, "16");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _17 = new CompressionKneepoint1ByChannelStep_2_4(17, "17");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _18 = new CompressionKneepoint1ByChannelStep_2_4(18, "18");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _19 = new CompressionKneepoint1ByChannelStep_2_4(19, "19");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _20 = new CompressionKneepoint1ByChannelStep_2_4(20, "20");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _21 = new CompressionKneepoint1ByChannelStep_2_4(21, "21");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _22 = new CompressionKneepoint1ByChannelStep_2_4(22, "22");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _23 = new CompressionKneepoint1ByChannelStep_2_4(23, "23");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _24 = new CompressionKneepoint1ByChannelStep_2_4(24, "24");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _25 = new CompressionKneepoint1ByChannelStep_2_4(25, "25");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _26 = new CompressionKneepoint1ByChannelStep_2_4(26, "26");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _27 = new CompressionKneepoint1ByChannelStep_2_4(27, "27");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _28 = new CompressionKneepoint1ByChannelStep_2_4(28, "28");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _29 = new CompressionKneepoint1ByChannelStep_2_4(29, "29");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _30 = new CompressionKneepoint1ByChannelStep_2_4(30, "30");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _31 = new CompressionKneepoint1ByChannelStep_2_4(31, "31");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _32 = new CompressionKneepoint1ByChannelStep_2_4(32, "32");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _33 = new CompressionKneepoint1ByChannelStep_2_4(33, "33");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _34 = new CompressionKneepoint1ByChannelStep_2_4(34, "34");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _35 = new CompressionKneepoint1ByChannelStep_2_4(35, "35");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _36 = new CompressionKneepoint1ByChannelStep_2_4(36, "36");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _37 = new CompressionKneepoint1ByChannelStep_2_4(37, "37");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _38 = new CompressionKneepoint1ByChannelStep_2_4(38, "38");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _39 = new CompressionKneepoint1ByChannelStep_2_4(39, "39");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _40 = new CompressionKneepoint1ByChannelStep_2_4(40, "40");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _41 = new CompressionKneepoint1ByChannelStep_2_4(41, "41");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _42 = new CompressionKneepoint1ByChannelStep_2_4(42, "42");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _43 = new CompressionKneepoint1ByChannelStep_2_4(43, "43");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _44 = new CompressionKneepoint1ByChannelStep_2_4(44, "44");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _45 = new CompressionKneepoint1ByChannelStep_2_4(45, "45");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _46 = new CompressionKneepoint1ByChannelStep_2_4(46, "46");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _47 = new CompressionKneepoint1ByChannelStep_2_4(47, "47");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _48 = new CompressionKneepoint1ByChannelStep_2_4(48, "48");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _49 = new CompressionKneepoint1ByChannelStep_2_4(49, "49");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _50 = new CompressionKneepoint1ByChannelStep_2_4(50, "50");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _51 = new CompressionKneepoint1ByChannelStep_2_4(51, "51");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _52 = new CompressionKneepoint1ByChannelStep_2_4(52, "52");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _53 = new CompressionKneepoint1ByChannelStep_2_4(53, "53");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _54 = new CompressionKneepoint1ByChannelStep_2_4(54, "54");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _55 = new CompressionKneepoint1ByChannelStep_2_4(55, "55");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _56 = new CompressionKneepoint1ByChannelStep_2_4(56, "56");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _57 = new CompressionKneepoint1ByChannelStep_2_4(57, "57");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _58 = new CompressionKneepoint1ByChannelStep_2_4(58, "58");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _59 = new CompressionKneepoint1ByChannelStep_2_4(59, "59");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _60 = new CompressionKneepoint1ByChannelStep_2_4(60, "60");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _61 = new CompressionKneepoint1ByChannelStep_2_4(61, "61");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _62 = new CompressionKneepoint1ByChannelStep_2_4(62, "62");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _63 = new CompressionKneepoint1ByChannelStep_2_4(63, "63");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _64 = new CompressionKneepoint1ByChannelStep_2_4(64, "64");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _65 = new CompressionKneepoint1ByChannelStep_2_4(65, "65");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _66 = new CompressionKneepoint1ByChannelStep_2_4(66, "66");
            /// <summary>
            /// Id 67 here is named "67", whereas id 67 in the first table is labelled 20 dBspl. The
            /// two types share ids but not meanings, and each cast looks only in the collection of
            /// its own target type.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _67 = new CompressionKneepoint1ByChannelStep_2_4(67, "67");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _68 = new CompressionKneepoint1ByChannelStep_2_4(68, "68");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _69 = new CompressionKneepoint1ByChannelStep_2_4(69, "69");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _70 = new CompressionKneepoint1ByChannelStep_2_4(70, "70");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _71 = new CompressionKneepoint1ByChannelStep_2_4(71, "71");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _72 = new CompressionKneepoint1ByChannelStep_2_4(72, "72");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _73 = new CompressionKneepoint1ByChannelStep_2_4(73, "73");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _74 = new CompressionKneepoint1ByChannelStep_2_4(74, "74");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _75 = new CompressionKneepoint1ByChannelStep_2_4(75, "75");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _76 = new CompressionKneepoint1ByChannelStep_2_4(76, "76");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _77 = new CompressionKneepoint1ByChannelStep_2_4(77, "77");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _78 = new CompressionKneepoint1ByChannelStep_2_4(78, "78");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _79 = new CompressionKneepoint1ByChannelStep_2_4(79, "79");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _80 = new CompressionKneepoint1ByChannelStep_2_4(80, "80");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _81 = new CompressionKneepoint1ByChannelStep_2_4(81, "81");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _82 = new CompressionKneepoint1ByChannelStep_2_4(82, "82");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _83 = new CompressionKneepoint1ByChannelStep_2_4(83, "83");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _84 = new CompressionKneepoint1ByChannelStep_2_4(84, "84");
            /// <summary>
            /// Id 85 here is named "85", while the first table's "85 dBspl" belongs to id 2. A name
            /// cast to this type can match only names in this table.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _85 = new CompressionKneepoint1ByChannelStep_2_4(85, "85");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _86 = new CompressionKneepoint1ByChannelStep_2_4(86, "86");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _87 = new CompressionKneepoint1ByChannelStep_2_4(87, "87");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _88 = new CompressionKneepoint1ByChannelStep_2_4(88, "88");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _89 = new CompressionKneepoint1ByChannelStep_2_4(89, "89");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _90 = new CompressionKneepoint1ByChannelStep_2_4(90, "90");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _91 = new CompressionKneepoint1ByChannelStep_2_4(91, "91");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _92 = new CompressionKneepoint1ByChannelStep_2_4(92, "92");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _93 = new CompressionKneepoint1ByChannelStep_2_4(93, "93");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _94 = new CompressionKneepoint1ByChannelStep_2_4(94, "94");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _95 = new CompressionKneepoint1ByChannelStep_2_4(95, "95");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _96 = new CompressionKneepoint1ByChannelStep_2_4(96, "96");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _97 = new CompressionKneepoint1ByChannelStep_2_4(97, "97");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _98 = new CompressionKneepoint1ByChannelStep_2_4(98, "98");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _99 = new CompressionKneepoint1ByChannelStep_2_4(99, "99");
            /// <summary>
            /// From id 100 on, the names have three digits. A name lookup needs "100" exactly as
            /// written; "0100" or "100 " are different strings.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _100 = new CompressionKneepoint1ByChannelStep_2_4(100, "100");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _101 = new CompressionKneepoint1ByChannelStep_2_4(101, "101");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _102 = new CompressionKneepoint1ByChannelStep_2_4(102, "102");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _103 = new CompressionKneepoint1ByChannelStep_2_4(103, "103");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _104 = new CompressionKneepoint1ByChannelStep_2_4(104, "104");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _105 = new CompressionKneepoint1ByChannelStep_2_4(105, "105");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _106 = new CompressionKneepoint1ByChannelStep_2_4(106, "106");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _107 = new CompressionKneepoint1ByChannelStep_2_4(107, "107");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _108 = new CompressionKneepoint1ByChannelStep_2_4(108, "108");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _109 = new CompressionKneepoint1ByChannelStep_2_4(109, "109");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _110 = new CompressionKneepoint1ByChannelStep_2_4(110, "110");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _111 = new CompressionKneepoint1ByChannelStep_2_4(111, "111");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _112 = new CompressionKneepoint1ByChannelStep_2_4(112, "112");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _113 = new CompressionKneepoint1ByChannelStep_2_4(113, "113");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _114 = new CompressionKneepoint1ByChannelStep_2_4(114, "114");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _115 = new CompressionKneepoint1ByChannelStep_2_4(115, "115");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _116 = new CompressionKneepoint1ByChannelStep_2_4(116, "116");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _117 = new CompressionKneepoint1ByChannelStep_2_4(117, "117");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _118 = new CompressionKneepoint1ByChannelStep_2_4(118, "118");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _119 = new CompressionKneepoint1ByChannelStep_2_4(119, "119");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _120 = new CompressionKneepoint1ByChannelStep_2_4(120, "120");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _121 = new CompressionKneepoint1ByChannelStep_2_4(121, "121");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _122 = new CompressionKneepoint1ByChannelStep_2_4(122, "122");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _123 = new CompressionKneepoint1ByChannelStep_2_4(123, "123");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _124 = new CompressionKneepoint1ByChannelStep_2_4(124, "124");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _125 = new CompressionKneepoint1ByChannelStep_2_4(125, "125");
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _126 = new CompressionKneepoint1ByChannelStep_2_4(126, "126");
            /// <summary>
            /// Last and highest step, id 127. A new step would need id 128, a new field, and an
            /// entry in the array below placed after _127, so that each step's array position still
            /// matches its id.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_4 _127 = new CompressionKneepoint1ByChannelStep_2_4(127, "127");


            /// <summary>
            /// Gathers all 128 listed steps in id order, so each array index equals its id; for
            /// example, index 127 holds _127. As in the first table, this field must be declared
            /// after every step field. Static initializers run in written order, and placed earlier
            /// it would fill the array with nulls.
            /// </summary>
            public static readonly Steps<CompressionKneepoint1ByChannelStep_2_4> Steps = new Steps<CompressionKneepoint1ByChannelStep_2_4>(UnknownStepValue, new CompressionKneepoint1ByChannelStep_2_4[] 
            {
                _0,
                _1,
                _2,
                _3,
                _4,
                _5,
                _6,
                _7,
                _8,
                _9,
                _10,
                _11,
                _12,
                _13,
                _14,
                _15,
                _16,
                _17,
                _18,
                _19,
                _20,
                _21,
                _22,
                _23,
                _24,
                _25,
                _26,
                _27,
                _28,
                _29,
                _30,
                _31,
                _32,
                _33,
                _34,
                _35,
                _36,
                _37,
                _38,
                _39,
                _40,
                _41,
                _42,
                _43,
                _44,
                _45,
                _46,
                _47,
                _48,
                _49,
                _50,
                _51,
                _52,
                _53,
                _54,
                _55,
                _56,
                _57,
                _58,
                _59,
                _60,
                _61,
                _62,
                _63,
                _64,
                _65,
                _66,
                _67,
                _68,
                _69,
                _70,
                _71,
                _72,
                _73,
                _74,
                _75,
                _76,
                _77,
                _78,
                _79,
                _80,
                _81,
                _82,
                _83,
                _84,
                _85,
                _86,
                _87,
                _88,
                _89,
                _90,
                _91,
                _92,
                _93,
                _94,
                _95,
                _96,
                _97,
                _98,
                _99,
                _100,
                _101,
                _102,
                _103,
                _104,
                _105,
                _106,
                _107,
                _108,
                _109,
                _110,
                _111,
                _112,
                _113,
                _114,
                _115,
                _116,
                _117,
                _118,
                _119,
                _120,
                _121,
                _122,
                _123,
                _124,
                _125,
                _126,
                _127,
                 
            });


            /// <summary>
            /// Explicit cast from an id. For matching input it reaches the same step as the name
            /// cast: (CompressionKneepoint1ByChannelStep_2_4)42 and
            /// (CompressionKneepoint1ByChannelStep_2_4)"42" both look up the instance created as
            /// _42.
            /// </summary>
            public static explicit operator CompressionKneepoint1ByChannelStep_2_4(int id)
            {
                // No range check here. An id such as -1 or 128 goes to GetStepByID unchanged, and
                // that method decides what comes back.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from a name. Because the names are the decimal ids, the text to pass
            /// is the plain number with no sign, padding or unit, as in "7" for id 7.
            /// </summary>
            public static explicit operator CompressionKneepoint1ByChannelStep_2_4(string name)
            {
                // Returns whatever GetStepByName gives for the text, with no null or empty check
                // in this operator. Input that matches no listed name is handled entirely by the
                // collection.
                return Steps.GetStepByName(name);
            }
        }

    }
}
