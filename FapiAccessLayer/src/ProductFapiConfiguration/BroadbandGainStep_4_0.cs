/*
 * Defines a fixed set of broadband gain step values for the FAPI 4.0 electro-acoustic test: one
 * instance for each integer id from 0 to 63, plus an unknown sentinel with id -1. The static
 * constructor creates every instance once and hands them all to a Steps registry. Other code
 * queries that registry to turn a raw id or name back into the shared instance. Because the
 * constructor is private, callers cannot create further values.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API Broadband gain (dB) about UI - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        public sealed partial class BroadbandGainStep_4_0 : Step
        {
            /// <summary>
            /// Runs once, before the type is first used. Each field is assigned inside the argument
            /// expressions, so UnknownStepValue and _0 to _63 already hold their instances when the
            /// Steps registry is constructed. The sentinel is passed apart from the array, so it is
            /// not one of the 64 regular steps. Ids equal the array position, and each name is the
            /// id written in decimals; for example, id 17 is registered with name "17". Adding a
            /// value means adding both a field and an array entry with a new id.
            /// </summary>
            static BroadbandGainStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<BroadbandGainStep_4_0>(
                UnknownStepValue = new BroadbandGainStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - BroadbandGain"),
                new BroadbandGainStep_4_0[] { _0 = new BroadbandGainStep_4_0(0, "0"), _1 = new BroadbandGainStep_4_0(1, "1"), _2 = new BroadbandGainStep_4_0(2, "2"), _3 = new BroadbandGainStep_4_0(3, "3"), _4 = new BroadbandGainStep_4_0(4, "4"), _5 = new BroadbandGainStep_4_0(5, "5"), _6 = new BroadbandGainStep_4_0(6, "6"), _7 = new BroadbandGainStep_4_0(7, "7"), _8 = new BroadbandGainStep_4_0(8, "8"), _9 = new BroadbandGainStep_4_0(9, "9"), _10 = new BroadbandGainStep_4_0(10, "10"), _11 = new BroadbandGainStep_4_0(11, "11"), _12 = new BroadbandGainStep_4_0(12, "12"), _13 = new BroadbandGainStep_4_0(13, "13"), _14 = new BroadbandGainStep_4_0(14, "14"), _15 = new BroadbandGainStep_4_0(15, "15"), _16 = new BroadbandGainStep_4_0(16, "16"), _17 = new BroadbandGainStep_4_0(17, "17"), _18 = new BroadbandGainStep_4_0(18, "18"), _19 = new BroadbandGainStep_4_0(19, "19"), _20 = new BroadbandGainStep_4_0(20, "20"), _21 = new BroadbandGainStep_4_0(21, "21"), _22 = new BroadbandGainStep_4_0(22, "22"), _23 = new BroadbandGainStep_4_0(23, "23"), _24 = new BroadbandGainStep_4_0(24, "24"), _25 = new BroadbandGainStep_4_0(25, "25"), _26 = new BroadbandGainStep_4_0(26, "26"), _27 = new BroadbandGainStep_4_0(27, "27"), _28 = new BroadbandGainStep_4_0(28, "28"), _29 = new BroadbandGainStep_4_0(29, "29"), _30 = new BroadbandGainStep_4_0(30, "30"), _31 = new BroadbandGainStep_4_0(31, "31"), _32 = new BroadbandGainStep_4_0(32, "32"), _33 = new BroadbandGainStep_4_0(33, "33"), _34 = new BroadbandGainStep_4_0(34, "34"), _35 = new BroadbandGainStep_4_0(35, "35"), _36 = new BroadbandGainStep_4_0(36, "36"), _37 = new BroadbandGainStep_4_0(37, "37"), _38 = new BroadbandGainStep_4_0(38, "38"), _39 = new BroadbandGainStep_4_0(39, "39"), _40 = new BroadbandGainStep_4_0(40, "40"), _41 = new BroadbandGainStep_4_0(41, "41"), _42 = new BroadbandGainStep_4_0(42, "42"), _43 = new BroadbandGainStep_4_0(43, "43"), _44 = new BroadbandGainStep_4_0(44, "44"), _45 = new BroadbandGainStep_4_0(45, "45"), _46 = new BroadbandGainStep_4_0(46, "46"), _47 = new BroadbandGainStep_4_0(47, "47"), _48 = new BroadbandGainStep_4_0(48, "48"), _49 = new BroadbandGainStep_4_0(49, "49"), _50 = new BroadbandGainStep_4_0(50, "50"), _51 = new BroadbandGainStep_4_0(51, "51"), _52 = new BroadbandGainStep_4_0(52, "52"), _53 = new BroadbandGainStep_4_0(53, "53"), _54 = new BroadbandGainStep_4_0(54, "54"), _55 = new BroadbandGainStep_4_0(55, "55"), _56 = new BroadbandGainStep_4_0(56, "56"), _57 = new BroadbandGainStep_4_0(57, "57"), _58 = new BroadbandGainStep_4_0(58, "58"), _59 = new BroadbandGainStep_4_0(59, "59"), _60 = new BroadbandGainStep_4_0(60, "60"), _61 = new BroadbandGainStep_4_0(61, "61"), _62 = new BroadbandGainStep_4_0(62, "62"), _63 = new BroadbandGainStep_4_0(63, "63") }
                );
            }
            /// <summary>
            /// Private, so instances are only created inside this class; id and name are handed to
            /// the Step base.
            /// </summary>
            private BroadbandGainStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
