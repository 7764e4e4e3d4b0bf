/*
 * Defines closed sets of step values for MaximumPowerOutput settings. Each step value is an
 * instance of a sealed Step subclass, and callers reach it through a static field, an integer id
 * or a name. For the offset and safety-limiter threshold sets, a static constructor builds 64
 * instances in id order. It stores each one both in its own readonly field and in an array, then
 * hands that array and an id -1 fallback to a Steps registry. The explicit int and string
 * conversions of every class look values up in that registry. C# runs a static constructor before
 * any static member of the class is first touched, so the registry is filled before the first
 * lookup.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{

    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// Offset steps with ids 0 through 63, each named by its id written as a plain decimal
        /// string. For example, id 25 is the field _25 with the name "25". The constructor is
        /// private and the class is sealed, so no code outside this class can create further
        /// instances beyond the 64 values and UnknownStepValue.
        /// </summary>
        public sealed class MaximumPowerOutputOffsetStep_1_3 : Step
        {
            //if step value is unknown...
            public static readonly MaximumPowerOutputOffsetStep_1_3 UnknownStepValue;

            /// <summary>
            /// The fields _0 through _63 are null until the static constructor assigns them. C#
            /// only allows a static readonly field to be assigned in an initializer or the static
            /// constructor, which is why the assignments sit inside the array initializer there.
            /// Any outside read of one of these fields first triggers that constructor, so the read
            /// returns the built instance.
            /// </summary>
            public static readonly MaximumPowerOutputOffsetStep_1_3 _0;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _1;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _2;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _3;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _4;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _5;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _6;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _7;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _8;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _9;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _10;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _11;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _12;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _13;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _14;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _15;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _16;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _17;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _18;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _19;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _20;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _21;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _22;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _23;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _24;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _25;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _26;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _27;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _28;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _29;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _30;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _31;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _32;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _33;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _34;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _35;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _36;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _37;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _38;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _39;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _40;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _41;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _42;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _43;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _44;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _45;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _46;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _47;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _48;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _49;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _50;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _51;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _52;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _53;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _54;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _55;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _56;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _57;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _58;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _59;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _60;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _61;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _62;
            public static readonly MaximumPowerOutputOffsetStep_1_3 _63;

            /// <summary>
            /// Registry shared by both conversion operators, holding the 64 offset values together
            /// with UnknownStepValue. It is the last static field the static constructor assigns,
            /// after every value field and the fallback already hold their instances.
            /// </summary>
            public static readonly Steps<MaximumPowerOutputOffsetStep_1_3> Steps;
            /// <summary>
            /// Passes the id and display name on to Step. Being private, it can be called only from
            /// the static constructor below, which fixes the set of values at 64 plus the fallback.
            /// </summary>
            private MaximumPowerOutputOffsetStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// Resolves an integer id by asking the registry. For example,
            /// (MaximumPowerOutputOffsetStep_1_3)40 looks up id 40, which the static constructor
            /// registered as _40. Ids such as 64 or -5 match no entry in the step array, so the
            /// result for them is whatever GetStepByID yields for an absent id.
            /// </summary>
            public static explicit operator MaximumPowerOutputOffsetStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Resolves a display name through the registry. The names are bare digits without
            /// padding, so "40" is registered and maps to _40, while "040" does not appear among
            /// the registered names.
            /// </summary>
            public static explicit operator MaximumPowerOutputOffsetStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once, before first use of any static member. It builds all 64 values in id
            /// order and assigns each field while filling the array. It then creates the fallback
            /// inside the registry's argument list and builds the registry last.
            /// </summary>
            static MaximumPowerOutputOffsetStep_1_3()
            {
                // Index and id coincide here: the entry at index 0 has id 0 and the entry at index
                // 63 has id 63. Each id and each name occurs once, so a lookup by either has
                // exactly one candidate. Adding a step means declaring a field and adding an entry
                // here with an unused id and an unused name.
                var stepsMaximumPowerOutputOffset = new MaximumPowerOutputOffsetStep_1_3[] 
                { 
                _0 = new MaximumPowerOutputOffsetStep_1_3(0, "0"),
                _1 = new MaximumPowerOutputOffsetStep_1_3(1, "1"),
                _2 = new MaximumPowerOutputOffsetStep_1_3(2, "2"),
                _3 = new MaximumPowerOutputOffsetStep_1_3(3, "3"),
                _4 = new MaximumPowerOutputOffsetStep_1_3(4, "4"),
                _5 = new MaximumPowerOutputOffsetStep_1_3(5, "5"),
                _6 = new MaximumPowerOutputOffsetStep_1_3(6, "6"),
                _7 = new MaximumPowerOutputOffsetStep_1_3(7, "7"),
                _8 = new MaximumPowerOutputOffsetStep_1_3(8, "8"),
                _9 = new MaximumPowerOutputOffsetStep_1_3(9, "9"),
                _10 = new MaximumPowerOutputOffsetStep_1_3(10, "10"),
                _11 = new MaximumPowerOutputOffsetStep_1_3(11, "11"),
                _12 = new MaximumPowerOutputOffsetStep_1_3(12, "12"),
                _13 = new MaximumPowerOutputOffsetStep_1_3(13, "13"),
                _14 = new MaximumPowerOutputOffsetStep_1_3(14, "14"),
                _15 = new MaximumPowerOutputOffsetStep_1_3(15, "15"),
                _16 = new MaximumPowerOutputOffsetStep_1_3(16, "16"),
                _17 = new MaximumPowerOutputOffsetStep_1_3(17, "17"),
                _18 = new MaximumPowerOutputOffsetStep_1_3(18, "18"),
                _19 = new MaximumPowerOutputOffsetStep_1_3(19, "19"),
                _20 = new MaximumPowerOutputOffsetStep_1_3(20, "20"),
                _21 = new MaximumPowerOutputOffsetStep_1_3(21, "21"),
                _22 = new MaximumPowerOutputOffsetStep_1_3(22, "22"),
                _23 = new MaximumPowerOutputOffsetStep_1_3(23, "23"),
                _24 = new MaximumPowerOutputOffsetStep_1_3(24, "24"),
                _25 = new MaximumPowerOutputOffsetStep_1_3(25, "25"),
                _26 = new MaximumPowerOutputOffsetStep_1_3(26, "26"),
                _27 = new MaximumPowerOutputOffsetStep_1_3(27, "27"),
                _28 = new MaximumPowerOutputOffsetStep_1_3(28, "28"),
                _29 = new MaximumPowerOutputOffsetStep_1_3(29, "29"),
                _30 = new MaximumPowerOutputOffsetStep_1_3(30, "30"),
                _31 = new MaximumPowerOutputOffsetStep_1_3(31, "31"),
                _32 = new MaximumPowerOutputOffsetStep_1_3(32, "32"),
                _33 = new MaximumPowerOutputOffsetStep_1_3(33, "33"),
                _34 = new MaximumPowerOutputOffsetStep_1_3(34, "34"),
                _35 = new MaximumPowerOutputOffsetStep_1_3(35, "35"),
                _36 = new MaximumPowerOutputOffsetStep_1_3(36, "36"),
                _37 = new MaximumPowerOutputOffsetStep_1_3(37, "37"),
                _38 = new MaximumPowerOutputOffsetStep_1_3(38, "38"),
                _39 = new MaximumPowerOutputOffsetStep_1_3(39, "39"),
                _40 = new MaximumPowerOutputOffsetStep_1_3(40, "40"),
                _41 = new MaximumPowerOutputOffsetStep_1_3(41, "41"),
                _42 = new MaximumPowerOutputOffsetStep_1_3(42, "42"),
                _43 = new MaximumPowerOutputOffsetStep_1_3(43, "43"),
                _44 = new MaximumPowerOutputOffsetStep_1_3(44, "44"),
                _45 = new MaximumPowerOutputOffsetStep_1_3(45, "45"),
                _46 = new MaximumPowerOutputOffsetStep_1_3(46, "46"),
                _47 = new MaximumPowerOutputOffsetStep_1_3(47, "47"),
                _48 = new MaximumPowerOutputOffsetStep_1_3(48, "48"),
                _49 = new MaximumPowerOutputOffsetStep_1_3(49, "49"),
                _50 = new MaximumPowerOutputOffsetStep_1_3(50, "50"),
                _51 = new MaximumPowerOutputOffsetStep_1_3(51, "51"),
                _52 = new MaximumPowerOutputOffsetStep_1_3(52, "52"),
                _53 = new MaximumPowerOutputOffsetStep_1_3(53, "53"),
                _54 = new MaximumPowerOutputOffsetStep_1_3(54, "54"),
                _55 = new MaximumPowerOutputOffsetStep_1_3(55, "55"),
                _56 = new MaximumPowerOutputOffsetStep_1_3(56, "56"),
                _57 = new MaximumPowerOutputOffsetStep_1_3(57, "57"),
                _58 = new MaximumPowerOutputOffsetStep_1_3(58, "58"),
                _59 = new MaximumPowerOutputOffsetStep_1_3(59, "59"),
                _60 = new MaximumPowerOutputOffsetStep_1_3(60, "60"),
                _61 = new MaximumPowerOutputOffsetStep_1_3(61, "61"),
                _62 = new MaximumPowerOutputOffsetStep_1_3(62, "62"),
                _63 = new MaximumPowerOutputOffsetStep_1_3(63, "63"),
                };
                // The fallback is assigned as a side effect of evaluating the first argument, so
                // UnknownStepValue is set before the registry's constructor runs. Its id -1 lies
                // outside 0 to 63 and cannot clash with a real step. Its name carries the setting
                // and step-type labels, which tell it apart from the fallbacks of the other step
                // classes.
                Steps = new Steps<MaximumPowerOutputOffsetStep_1_3>(UnknownStepValue = new MaximumPowerOutputOffsetStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - MaximumPowerOutputOffset"), stepsMaximumPowerOutputOffset);
            }
        }
        /// <summary>
        /// Safety limiter threshold steps with ids 0 through 63. Id n is named "-ndB", except id 0,
        /// which is "0dB". For example, id 12 is the field Minus12dB with the name "-12dB". A
        /// higher id therefore pairs with a more negative dB label, and the registry is built the
        /// same way as for the offset steps.
        /// </summary>
        public sealed class MpoThresholdsForSafetyLimiterStep_1_3 : Step
        {
            //if step value is unknown...
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 UnknownStepValue;

            /// <summary>
            /// C# identifiers cannot start with a digit or contain a minus sign. So the zero step
            /// is written _0dB, and the others spell the sign as Minus. The name strings keep the
            /// literal sign, as in "-1dB".
            /// </summary>
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 _0dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus1dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus2dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus3dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus4dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus5dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus6dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus7dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus8dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus9dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus10dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus11dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus12dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus13dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus14dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus15dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus16dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus17dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus18dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus19dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus20dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus21dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus22dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus23dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus24dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus25dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus26dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus27dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus28dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus29dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus30dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus31dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus32dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus33dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus34dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus35dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus36dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus37dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus38dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus39dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus40dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus41dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus42dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus43dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus44dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus45dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus46dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus47dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus48dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus49dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus50dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus51dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus52dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus53dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus54dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus55dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus56dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus57dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus58dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus59dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus60dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus61dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus62dB;
            public static readonly MpoThresholdsForSafetyLimiterStep_1_3 Minus63dB;

            /// <summary>
            /// Registry for the 64 threshold values plus UnknownStepValue. Both conversion
            /// operators read it, and the static constructor assigns it last.
            /// </summary>
            public static readonly Steps<MpoThresholdsForSafetyLimiterStep_1_3> Steps;
            /// <summary>
            /// Private constructor, so only the static constructor below can create threshold
            /// values.
            /// </summary>
            private MpoThresholdsForSafetyLimiterStep_1_3(int id, string name) : base(id, name) { }

            /// <summary>
            /// The id carries no sign. (MpoThresholdsForSafetyLimiterStep_1_3)3 looks up id 3 and
            /// so aims at Minus3dB. A cast of -3 asks for an id that no registered threshold has;
            /// the only registered id below zero is the -1 of UnknownStepValue.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks up the exact display name, including its sign and the dB suffix. "-3dB" is
            /// registered for Minus3dB. Forms such as "3dB", "-3" or "-3 dB" do not appear among
            /// the registered names.
            /// </summary>
            public static explicit operator MpoThresholdsForSafetyLimiterStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same sequence as the offset steps: build the array in id order while assigning each
            /// field, then create the fallback while constructing the registry. Any outside access
            /// to a field or cast runs this first.
            /// </summary>
            static MpoThresholdsForSafetyLimiterStep_1_3()
            {
                // Array index equals id here too, from _0dB at index 0 to Minus63dB at index 63.
                // If an entry is changed, the field name, the id and the dB label should be kept
                // in step, because callers may reach the same value by any of the three.
                var stepsMpoThresholdsForSafetyLimiter = new MpoThresholdsForSafetyLimiterStep_1_3[] 
                { 
                    _0dB = new MpoThresholdsForSafetyLimiterStep_1_3(0,  "0dB"),   
                    Minus1dB  = new MpoThresholdsForSafetyLimiterStep_1_3(1,  "-1dB"),  
                    Minus2dB  = new MpoThresholdsForSafetyLimiterStep_1_3(2,  "-2dB"),  
                    Minus3dB  = new MpoThresholdsForSafetyLimiterStep_1_3(3,  "-3dB"),  
                    Minus4dB  = new MpoThresholdsForSafetyLimiterStep_1_3(4,  "-4dB"),  
                    Minus5dB  = new MpoThresholdsForSafetyLimiterStep_1_3(5,  "-5dB"),  
                    Minus6dB  = new MpoThresholdsForSafetyLimiterStep_1_3(6,  "-6dB"),  
                    Minus7dB  = new MpoThresholdsForSafetyLimiterStep_1_3(7,  "-7dB"),  
                    Minus8dB  = new MpoThresholdsForSafetyLimiterStep_1_3(8,  "-8dB"),  
                    Minus9dB  = new MpoThresholdsForSafetyLimiterStep_1_3(9,  "-9dB"),  
                    Minus10dB = new MpoThresholdsForSafetyLimiterStep_1_3(10, "-10dB"), 
                    Minus11dB = new MpoThresholdsForSafetyLimiterStep_1_3(11, "-11dB"), 
                    Minus12dB = new MpoThresholdsForSafetyLimiterStep_1_3(12, "-12dB"), 
                    Minus13dB = new MpoThresholdsForSafetyLimiterStep_1_3(13, "-13dB"), 
                    Minus14dB = new MpoThresholdsForSafetyLimiterStep_1_3(14, "-14dB"), 
                    Minus15dB = new MpoThresholdsForSafetyLimiterStep_1_3(15, "-15dB"), 
                    Minus16dB = new MpoThresholdsForSafetyLimiterStep_1_3(16, "-16dB"), 
                    Minus17dB = new MpoThresholdsForSafetyLimiterStep_1_3(17, "-17dB"), 
                    Minus18dB = new MpoThresholdsForSafetyLimiterStep_1_3(18, "-18dB"), 
                    Minus19dB = new MpoThresholdsForSafetyLimiterStep_1_3(19, "-19dB"), 
                    Minus20dB = new MpoThresholdsForSafetyLimiterStep_1_3(20, "-20dB"), 
                    Minus21dB = new MpoThresholdsForSafetyLimiterStep_1_3(21, "-21dB"), 
                    Minus22dB = new MpoThresholdsForSafetyLimiterStep_1_3(22, "-22dB"), 
                    Minus23dB = new MpoThresholdsForSafetyLimiterStep_1_3(23, "-23dB"), 
                    Minus24dB = new MpoThresholdsForSafetyLimiterStep_1_3(24, "-24dB"), 
                    Minus25dB = new MpoThresholdsForSafetyLimiterStep_1_3(25, "-25dB"), 
                    Minus26dB = new MpoThresholdsForSafetyLimiterStep_1_3(26, "-26dB"), 
                    Minus27dB = new MpoThresholdsForSafetyLimiterStep_1_3(27, "-27dB"), 
                    Minus28dB = new MpoThresholdsForSafetyLimiterStep_1_3(28, "-28dB"), 
                    Minus29dB = new MpoThresholdsForSafetyLimiterStep_1_3(29, "-29dB"), 
                    Minus30dB = new MpoThresholdsForSafetyLimiterStep_1_3(30, "-30dB"), 
                    Minus31dB = new MpoThresholdsForSafetyLimiterStep_1_3(31, "-31dB"), 
                    Minus32dB = new MpoThresholdsForSafetyLimiterStep_1_3(32, "-32dB"), 
                    Minus33dB = new MpoThresholdsForSafetyLimiterStep_1_3(33, "-33dB"), 
                    Minus34dB = new MpoThresholdsForSafetyLimiterStep_1_3(34, "-34dB"), 
                    Minus35dB = new MpoThresholdsForSafetyLimiterStep_1_3(35, "-35dB"), 
                    Minus36dB = new MpoThresholdsForSafetyLimiterStep_1_3(36, "-36dB"), 
                    Minus37dB = new MpoThresholdsForSafetyLimiterStep_1_3(37, "-37dB"), 
                    Minus38dB = new MpoThresholdsForSafetyLimiterStep_1_3(38, "-38dB"), 
                    Minus39dB = new MpoThresholdsForSafetyLimiterStep_1_3(39, "-39dB"), 
                    Minus40dB = new MpoThresholdsForSafetyLimiterStep_1_3(40, "-40dB"), 
                    Minus41dB = new MpoThresholdsForSafetyLimiterStep_1_3(41, "-41dB"), 
                    Minus42dB = new MpoThresholdsForSafetyLimiterStep_1_3(42, "-42dB"), 
                    Minus43dB = new MpoThresholdsForSafetyLimiterStep_1_3(43, "-43dB"), 
                    Minus44dB = new MpoThresholdsForSafetyLimiterStep_1_3(44, "-44dB"), 
                    Minus45dB = new MpoThresholdsForSafetyLimiterStep_1_3(45, "-45dB"), 
                    Minus46dB = new MpoThresholdsForSafetyLimiterStep_1_3(46, "-46dB"), 
                    Minus47dB = new MpoThresholdsForSafetyLimiterStep_1_3(47, "-47dB"), 
                    Minus48dB = new MpoThresholdsForSafetyLimiterStep_1_3(48, "-48dB"), 
                    Minus49dB = new MpoThresholdsForSafetyLimiterStep_1_3(49, "-49dB"), 
                    Minus50dB = new MpoThresholdsForSafetyLimiterStep_1_3(50, "-50dB"), 
                    Minus51dB = new MpoThresholdsForSafetyLimiterStep_1_3(51, "-51dB"), 
                    Minus52dB = new MpoThresholdsForSafetyLimiterStep_1_3(52, "-52dB"), 
                    Minus53dB = new MpoThresholdsForSafetyLimiterStep_1_3(53, "-53dB"), 
                    Minus54dB = new MpoThresholdsForSafetyLimiterStep_1_3(54, "-54dB"), 
                    Minus55dB = new MpoThresholdsForSafetyLimiterStep_1_3(55, "-55dB"), 
                    Minus56dB = new MpoThresholdsForSafetyLimiterStep_1_3(56, "-56dB"), 
                    Minus57dB = new MpoThresholdsForSafetyLimiterStep_1_3(57, "-57dB"), 
                    Minus58dB = new MpoThresholdsForSafetyLimiterStep_1_3(58, "-58dB"), 
                    Minus59dB = new MpoThresholdsForSafetyLimiterStep_1_3(59, "-59dB"), 
                    Minus60dB = new MpoThresholdsForSafetyLimiterStep_1_3(60, "-60dB"), 
                    Minus61dB = new MpoThresholdsForSafetyLimiterStep_1_3(61, "-61dB"), 
                    Minus62dB = new MpoThresholdsForSafetyLimiterStep_1_3(62, "-62dB"), 
                    Minus63dB = new MpoThresholdsForSafetyLimiterStep_1_3(63, "-63dB"), 
                };

                // UnknownStepValue is assigned inside the argument list, so it holds its id -1
                // instance before the registry exists. Its name labels the setting and step type,
                // which distinguishes it from the offset class's fallback.
                Steps = new Steps<MpoThresholdsForSafetyLimiterStep_1_3>(UnknownStepValue = new MpoThresholdsForSafetyLimiterStep_1_3(-1, "UnknownStepValue - MaximumPowerOutput 1.3 - MpoThresholdsForSafetyLimiter"), stepsMpoThresholdsForSafetyLimiter);
            }
        }
        public sealed partial class MpoTypeStep_1_3 : Step
        {
            //if step value is unknown...
            public static readonly MpoTypeStep_1_3 UnknownStepValue;

            /// <summary>
            /// One of the three MpoTypeStep_1_3 values. Casts from an id or a name return whatever
            /// instance the Steps registry holds under that key.
            /// </summary>
            public static readonly MpoTypeStep_1_3 Channel;
            /// <summary>
            /// Second of the three values, reached the same way as Channel, through the field or
            /// through the registry.
            /// </summary>
            public static readonly MpoTypeStep_1_3 Broadband;
            /// <summary>
            /// Third value of the set, reached like the other two.
            /// </summary>
            public static readonly MpoTypeStep_1_3 Both;

            /// <summary>
            /// Registry through which both conversion operators of this type resolve ids and names.
            /// </summary>
            public static readonly Steps<MpoTypeStep_1_3> Steps;

            /// <summary>
            /// Turns an integer id into a step by asking the Steps registry, just as the offset and
            /// threshold classes do. The value returned for an id depends on what the registry
            /// holds under it.
            /// </summary>
            public static explicit operator MpoTypeStep_1_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Turns a display name into a step through the Steps registry. The match is against
            /// the names registered there, as with the other two step classes.
            /// </summary>
            public static explicit operator MpoTypeStep_1_3(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }

}
