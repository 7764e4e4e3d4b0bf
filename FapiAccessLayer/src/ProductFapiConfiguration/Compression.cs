/*
 * Defines fixed sets of named, numbered step values for settings in the Compression group, each
 * set as a sealed nested class derived from Step. Each class holds one static readonly field per
 * step plus an UnknownStepValue, and a static Steps table for those instances; explicit casts from
 * an int id or a string name pass the lookup to that table. AlmCompressionConfigurationStep_2_3
 * and CompressionKneepoint1Step_2_3 create every instance and their table in one static
 * constructor call. C# runs that constructor before the first read of any static member, so a cast
 * never sees an unbuilt table. In those two classes the private constructor stops callers from
 * creating new steps, so the listed instances are the only ones of their type.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Compression
    {
        /// <summary>
        /// This class represents the 'steps' of the Compression 2.3 - AlmCompressionConfiguration setting.
        /// </summary>
        public sealed class AlmCompressionConfigurationStep_2_3 : Step
        {
            /// <summary>
            /// This value represents the default/unknown step. Do not use this value in your code.
            /// </summary>
            public static readonly AlmCompressionConfigurationStep_2_3 UnknownStepValue;

            /// <summary>
            /// Gets id 0 in the static constructor below. The three named steps take ids 0, 1 and
            /// 2, and UnknownStepValue takes -1, so no real step shares the unknown id.
            /// </summary>
            public static readonly AlmCompressionConfigurationStep_2_3 Default;
            /// <summary>
            /// Gets id 1 and is registered under the name "Dereverberation". Here the registered
            /// name matches the field name exactly, unlike the kneepoint steps below, whose
            /// registered names contain a space.
            /// </summary>
            public static readonly AlmCompressionConfigurationStep_2_3 Dereverberation;
            /// <summary>
            /// Gets id 2 and is the last entry. Adding a step needs a new field here and a new
            /// argument in the static constructor with an unused id. Neither cast needs changing,
            /// because both only read the shared table.
            /// </summary>
            public static readonly AlmCompressionConfigurationStep_2_3 MusicPlus;


            /// <summary>
            /// Contains the defined standard settings for this setting.
            /// </summary>
            public static readonly Steps<AlmCompressionConfigurationStep_2_3> Steps;

            /// <summary>
            /// Gets the step associated with the specified id.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <returns>The step that is associated with the id, UnknownStepValue otherwise.</returns>
            public static explicit operator AlmCompressionConfigurationStep_2_3(int id)
            {
                // Reading Steps here triggers the static constructor on first use, so the table
                // exists before the lookup. This operator adds no range check, so the result for
                // an id outside -1..2 depends only on GetStepByID. Example:
                // (AlmCompressionConfigurationStep_2_3)1 asks the table for id 1, which the
                // constructor gave to Dereverberation.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Gets the step associated with the specified name.
            /// </summary>
            /// <param name="name">The name of the step.</param>
            /// <returns>The step that is associated with the id, UnknownStepValue otherwise.</returns>
            public static explicit operator AlmCompressionConfigurationStep_2_3(string name)
            {
                // Name lookup works the same way: the strings registered in the static constructor
                // are the names this table holds, e.g. "MusicPlus" for id 2. A null or empty name
                // is passed straight through, so how it is handled depends only on GetStepByName.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static constructor.
            /// </summary>
            static AlmCompressionConfigurationStep_2_3()
            {
                // Each argument is an assignment expression, so one statement both sets a public
                // field and hands the same new instance to the Steps constructor. C# evaluates
                // arguments left to right, so UnknownStepValue is created first, and all four
                // fields are set before the Steps constructor runs. The ids are written as
                // literals, so a new step's id has to be picked by hand.
                Steps = new Steps<AlmCompressionConfigurationStep_2_3>(
                    UnknownStepValue = new AlmCompressionConfigurationStep_2_3(-1, "UnknownStepValue - Compression 2.3 - AlmCompressionConfiguration"),		
                    Default = new AlmCompressionConfigurationStep_2_3(0, "Default"),
                    Dereverberation = new AlmCompressionConfigurationStep_2_3(1, "Dereverberation"),
                    MusicPlus = new AlmCompressionConfigurationStep_2_3(2, "MusicPlus")
                );
            }

            /// <summary>
            /// Private constructor.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private AlmCompressionConfigurationStep_2_3(int id, string name) : base(id,name) {}
        }

        /// <summary>
        /// This class represents the 'steps' of the Compression 2.3 - CompressionKneepoint1 setting.
        /// </summary>
        public sealed class CompressionKneepoint1Step_2_3 : Step
        {
            /// <summary>
            /// This value represents the default/unknown step. Do not use this value in your code.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 UnknownStepValue;

            /// <summary>
            /// Id 0 holds 120 dBspl, which is out of sequence with the rest. From id 1 onward the
            /// level drops by 1 dB per id, following level = 87 - id; this first step is the only
            /// one that breaks that pattern.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _120_dBspl;
            /// <summary>
            /// Id 1 starts the descending run: 87 - 1 = 86. The name registered for it is "86
            /// dBspl", with a space. A string cast therefore uses that registered form, not the
            /// field identifier _86_dBspl.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _86_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _85_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _84_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _83_dBspl;
            /// <summary>
            /// Id 5: 87 - 5 = 82. Fields are declared in the same descending order as the
            /// constructor arguments, so the position in this list, counted from 0, equals the id.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _82_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _81_dBspl;
            /// <summary>
            /// Id 7, traced as 87 - 7 = 80, so (CompressionKneepoint1Step_2_3)7 asks the table for
            /// the step registered as "80 dBspl".
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _80_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _79_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _78_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _77_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _76_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _75_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _74_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _73_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _72_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _71_dBspl;
            /// <summary>
            /// Id 17: 87 - 17 = 70. Each 10 dB lower in level is 10 ids higher, which gives a quick
            /// check when reading or extending the list.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _70_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _69_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _68_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _67_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _66_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _65_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _64_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _63_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _62_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _61_dBspl;
            /// <summary>
            /// Id 27: 87 - 27 = 60, registered as "60 dBspl".
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _60_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _59_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _58_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _57_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _56_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _55_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _54_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _53_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _52_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _51_dBspl;
            /// <summary>
            /// Id 37: 87 - 37 = 50.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _50_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _49_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _48_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _47_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _46_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _45_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _44_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _43_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _42_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _41_dBspl;
            /// <summary>
            /// Id 47: 87 - 47 = 40, registered as "40 dBspl".
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _40_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _39_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _38_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _37_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _36_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _35_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _34_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _33_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _32_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _31_dBspl;
            /// <summary>
            /// Id 57: 87 - 57 = 30.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _30_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _29_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _28_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _27_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _26_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _25_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _24_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _23_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _22_dBspl;
            public static readonly CompressionKneepoint1Step_2_3 _21_dBspl;
            /// <summary>
            /// Id 67, the last and lowest step: 87 - 67 = 20. Ids 0 through 67 give 68 real steps,
            /// and none is registered above id 67.
            /// </summary>
            public static readonly CompressionKneepoint1Step_2_3 _20_dBspl;


            /// <summary>
            /// Contains the defined standard settings for this setting.
            /// </summary>
            public static readonly Steps<CompressionKneepoint1Step_2_3> Steps;

            /// <summary>
            /// Gets the step associated with the specified id.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <returns>The step that is associated with the id, UnknownStepValue otherwise.</returns>
            public static explicit operator CompressionKneepoint1Step_2_3(int id)
            {
                // Reading Steps first triggers static initialization, so all 69 instances exist
                // before GetStepByID runs. Example: id 27 gives 87 - 27 = 60, the step named "60
                // dBspl", and id 0 gives the "120 dBspl" step. No step is registered for ids above
                // 67 or below -1, so what comes back for them depends only on GetStepByID, since
                // this operator adds no check.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Gets the step associated with the specified name.
            /// </summary>
            /// <param name="name">The name of the step.</param>
            /// <returns>The step that is associated with the id, UnknownStepValue otherwise.</returns>
            public static explicit operator CompressionKneepoint1Step_2_3(string name)
            {
                // Passes the name unchanged to the table. The registered names have one space
                // before "dBspl", e.g. "120 dBspl" for id 0, so a name written like the field
                // identifier is not among them.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Static constructor.
            /// </summary>
            static CompressionKneepoint1Step_2_3()
            {
                // Passes 69 arguments in id order: UnknownStepValue at -1, then 68 steps from id 0
                // to 67. Because arguments are evaluated left to right, every field is assigned
                // before the Steps constructor receives them. The ids are hand-written literals,
                // not derived from position. A level inserted into the list therefore needs its
                // id, and those after it, changed by hand to keep the 87 - id relation for ids
                // 1..67.
                Steps = new Steps<CompressionKneepoint1Step_2_3>(
                    UnknownStepValue = new CompressionKneepoint1Step_2_3(-1, "UnknownStepValue - Compression 2.3 - CompressionKneepoint1"),		
                    _120_dBspl = new CompressionKneepoint1Step_2_3(0, "120 dBspl"),
                    _86_dBspl = new CompressionKneepoint1Step_2_3(1, "86 dBspl"),
                    _85_dBspl = new CompressionKneepoint1Step_2_3(2, "85 dBspl"),
                    _84_dBspl = new CompressionKneepoint1Step_2_3(3, "84 dBspl"),
                    _83_dBspl = new CompressionKneepoint1Step_2_3(4, "83 dBspl"),
                    _82_dBspl = new CompressionKneepoint1Step_2_3(5, "82 dBspl"),
                    _81_dBspl = new CompressionKneepoint1Step_2_3(6, "81 dBspl"),
                    _80_dBspl = new CompressionKneepoint1Step_2_3(7, "80 dBspl"),
                    _79_dBspl = new CompressionKneepoint1Step_2_3(8, "79 dBspl"),
                    _78_dBspl = new CompressionKneepoint1Step_2_3(9, "78 dBspl"),
                    _77_dBspl = new CompressionKneepoint1Step_2_3(10, "77 dBspl"),
                    _76_dBspl = new CompressionKneepoint1Step_2_3(11, "76 dBspl"),
                    _75_dBspl = new CompressionKneepoint1Step_2_3(12, "75 dBspl"),
                    _74_dBspl = new CompressionKneepoint1Step_2_3(13, "74 dBspl"),
                    _73_dBspl = new CompressionKneepoint1Step_2_3(14, "73 dBspl"),
                    _72_dBspl = new CompressionKneepoint1Step_2_3(15, "72 dBspl"),
                    _71_dBspl = new CompressionKneepoint1Step_2_3(16, "71 dBspl"),
                    _70_dBspl = new CompressionKneepoint1Step_2_3(17, "70 dBspl"),
                    _69_dBspl = new CompressionKneepoint1Step_2_3(18, "69 dBspl"),
                    _68_dBspl = new CompressionKneepoint1Step_2_3(19, "68 dBspl"),
                    _67_dBspl = new CompressionKneepoint1Step_2_3(20, "67 dBspl"),
                    _66_dBspl = new CompressionKneepoint1Step_2_3(21, "66 dBspl"),
                    _65_dBspl = new CompressionKneepoint1Step_2_3(22, "65 dBspl"),
                    _64_dBspl = new CompressionKneepoint1Step_2_3(23, "64 dBspl"),
                    _63_dBspl = new CompressionKneepoint1Step_2_3(24, "63 dBspl"),
                    _62_dBspl = new CompressionKneepoint1Step_2_3(25, "62 dBspl"),
                    _61_dBspl = new CompressionKneepoint1Step_2_3(26, "61 dBspl"),
                    _60_dBspl = new CompressionKneepoint1Step_2_3(27, "60 dBspl"),
                    _59_dBspl = new CompressionKneepoint1Step_2_3(28, "59 dBspl"),
                    _58_dBspl = new CompressionKneepoint1Step_2_3(29, "58 dBspl"),
                    _57_dBspl = new CompressionKneepoint1Step_2_3(30, "57 dBspl"),
                    _56_dBspl = new CompressionKneepoint1Step_2_3(31, "56 dBspl"),
                    _55_dBspl = new CompressionKneepoint1Step_2_3(32, "55 dBspl"),
                    _54_dBspl = new CompressionKneepoint1Step_2_3(33, "54 dBspl"),
                    _53_dBspl = new CompressionKneepoint1Step_2_3(34, "53 dBspl"),
                    _52_dBspl = new CompressionKneepoint1Step_2_3(35, "52 dBspl"),
                    _51_dBspl = new CompressionKneepoint1Step_2_3(36, "51 dBspl"),
                    _50_dBspl = new CompressionKneepoint1Step_2_3(37, "50 dBspl"),
                    _49_dBspl = new CompressionKneepoint1Step_2_3(38, "49 dBspl"),
                    _48_dBspl = new CompressionKneepoint1Step_2_3(39, "48 dBspl"),
                    _47_dBspl = new CompressionKneepoint1Step_2_3(40, "47 dBspl"),
                    _46_dBspl = new CompressionKneepoint1Step_2_3(41, "46 dBspl"),
                    _45_dBspl = new CompressionKneepoint1Step_2_3(42, "45 dBspl"),
                    _44_dBspl = new CompressionKneepoint1Step_2_3(43, "44 dBspl"),
                    _43_dBspl = new CompressionKneepoint1Step_2_3(44, "43 dBspl"),
                    _42_dBspl = new CompressionKneepoint1Step_2_3(45, "42 dBspl"),
                    _41_dBspl = new CompressionKneepoint1Step_2_3(46, "41 dBspl"),
                    _40_dBspl = new CompressionKneepoint1Step_2_3(47, "40 dBspl"),
                    _39_dBspl = new CompressionKneepoint1Step_2_3(48, "39 dBspl"),
                    _38_dBspl = new CompressionKneepoint1Step_2_3(49, "38 dBspl"),
                    _37_dBspl = new CompressionKneepoint1Step_2_3(50, "37 dBspl"),
                    _36_dBspl = new CompressionKneepoint1Step_2_3(51, "36 dBspl"),
                    _35_dBspl = new CompressionKneepoint1Step_2_3(52, "35 dBspl"),
                    _34_dBspl = new CompressionKneepoint1Step_2_3(53, "34 dBspl"),
                    _33_dBspl = new CompressionKneepoint1Step_2_3(54, "33 dBspl"),
                    _32_dBspl = new CompressionKneepoint1Step_2_3(55, "32 dBspl"),
                    _31_dBspl = new CompressionKneepoint1Step_2_3(56, "31 dBspl"),
                    _30_dBspl = new CompressionKneepoint1Step_2_3(57, "30 dBspl"),
                    _29_dBspl = new CompressionKneepoint1Step_2_3(58, "29 dBspl"),
                    _28_dBspl = new CompressionKneepoint1Step_2_3(59, "28 dBspl"),
                    _27_dBspl = new CompressionKneepoint1Step_2_3(60, "27 dBspl"),
                    _26_dBspl = new CompressionKneepoint1Step_2_3(61, "26 dBspl"),
                    _25_dBspl = new CompressionKneepoint1Step_2_3(62, "25 dBspl"),
                    _24_dBspl = new CompressionKneepoint1Step_2_3(63, "24 dBspl"),
                    _23_dBspl = new CompressionKneepoint1Step_2_3(64, "23 dBspl"),
                    _22_dBspl = new CompressionKneepoint1Step_2_3(65, "22 dBspl"),
                    _21_dBspl = new CompressionKneepoint1Step_2_3(66, "21 dBspl"),
                    _20_dBspl = new CompressionKneepoint1Step_2_3(67, "20 dBspl")
                );
            }

            /// <summary>
            /// Private constructor.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <param name="name">The name of the step.</param>
            private CompressionKneepoint1Step_2_3(int id, string name) : base(id,name) {}
        }

        /// <summary>
        /// This class represents the 'steps' of the Compression 2.3 - CompressionKneepoint1ByChannel setting.
        /// </summary>
        public sealed partial class CompressionKneepoint1ByChannelStep_2_3 : Step
        {
            /// <summary>
            /// This value represents the default/unknown step. Do not use this value in your code.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_3 UnknownStepValue;

            /// <summary>
            /// _0 through _127 are 128 static readonly fields, plus UnknownStepValue. Being static
            /// readonly, each can be assigned only by a static field initializer or a static
            /// constructor of this type. None of these declarations has an initializer.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _0;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _1;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _2;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _3;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _4;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _5;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _6;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _7;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _8;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _9;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _10;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _11;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _12;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _13;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _14;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _15;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _16;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _17;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _18;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _19;
            /// <summary>
            /// The field names are plain numbers, so unlike the kneepoint steps above, the name
            /// says nothing about a level in dBspl.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _20;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _21;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _22;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _23;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _24;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _25;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _26;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _27;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _28;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _29;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _30;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _31;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _32;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _33;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _34;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _35;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _36;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _37;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _38;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _39;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _40;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _41;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _42;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _43;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _44;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _45;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _46;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _47;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _48;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _49;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _50;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _51;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _52;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _53;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _54;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _55;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _56;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _57;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _58;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _59;
            /// <summary>
            /// _60 is one of the 128 numbered fields. The number in a field's name is part of an
            /// identifier and is not read by any code shown here.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _60;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _61;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _62;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _63;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _64;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _65;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _66;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _67;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _68;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _69;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _70;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _71;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _72;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _73;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _74;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _75;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _76;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _77;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _78;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _79;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _80;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _81;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _82;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _83;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _84;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _85;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _86;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _87;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _88;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _89;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _90;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _91;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _92;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _93;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _94;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _95;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _96;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _97;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _98;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _99;
            /// <summary>
            /// _100 starts the three-digit names. The order of declaration has no effect on ids,
            /// which come only from the values each instance is given.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _100;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _101;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _102;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _103;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _104;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _105;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _106;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _107;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _108;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _109;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _110;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _111;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _112;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _113;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _114;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _115;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _116;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _117;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _118;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _119;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _120;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _121;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _122;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _123;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _124;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _125;
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _126;
            /// <summary>
            /// _127 is the highest name in this run. Each name starts with an underscore because a
            /// C# identifier cannot begin with a digit.
            /// </summary>
            public static readonly CompressionKneepoint1ByChannelStep_2_3 _127;


            /// <summary>
            /// Contains the defined standard settings for this setting.
            /// </summary>
            public static readonly Steps<CompressionKneepoint1ByChannelStep_2_3> Steps;

            /// <summary>
            /// Gets the step associated with the specified id.
            /// </summary>
            /// <param name="id">The id of the step.</param>
            /// <returns>The step that is associated with the id, UnknownStepValue otherwise.</returns>
            public static explicit operator CompressionKneepoint1ByChannelStep_2_3(int id)
            {
                // Like the other casts, this reads Steps, which first triggers this type's static
                // initialization. Steps here is a table of CompressionKneepoint1ByChannelStep_2_3,
                // separate from the CompressionKneepoint1Step_2_3 table above. The same integer
                // can therefore resolve to a different step in each type. The result for any id,
                // including ones with no step, depends only on GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Gets the step associated with the specified name.
            /// </summary>
            /// <param name="name">The name of the step.</param>
            /// <returns>The step that is associated with the id, UnknownStepValue otherwise.</returns>
            public static explicit operator CompressionKneepoint1ByChannelStep_2_3(string name)
            {
                // Passes the name to this type's own table. Which strings it holds depends on the
                // names the instances were created with, not on the field identifiers _0.._127. A
                // null or empty name goes straight through, so its handling depends only on
                // GetStepByName.
                return Steps.GetStepByName(name);
            }

        }
    }
}
