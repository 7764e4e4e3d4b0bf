using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API Broadband MPO mode for device acotuatics setup - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class BroadbandMpoModeStep_4_0 : Step
        {
            /// <summary>
            /// Kept apart from the list of real values and given ID -1, which no listed value uses.
            /// </summary>
            public static readonly BroadbandMpoModeStep_4_0 UnknownStepValue;

            public static readonly BroadbandMpoModeStep_4_0 AGCo;

            public static readonly BroadbandMpoModeStep_4_0 PC;

            public static readonly BroadbandMpoModeStep_4_0 AGCo_and_PC;

            public static readonly Steps<BroadbandMpoModeStep_4_0> Steps;

            /// <summary>
            /// Looks up the value through Steps by ID. What comes back for an ID that is not listed
            /// is up to Steps.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_4_0(int id) { return Steps.GetStepByID(id); }

            /// <summary>
            /// Looks up the value by its exact name. Note that AGCo_and_PC is named "AGCo and PC",
            /// with spaces.
            /// </summary>
            public static explicit operator BroadbandMpoModeStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// The values are assigned inside the call, so the fields are set once Steps is built.
            /// IDs 0 to 2 follow the order of the array.
            /// </summary>
            static BroadbandMpoModeStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<BroadbandMpoModeStep_4_0>(
                UnknownStepValue = new BroadbandMpoModeStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - BroadbandMpoMode"),
                new BroadbandMpoModeStep_4_0[] { AGCo = new BroadbandMpoModeStep_4_0(0, "AGCo"), PC = new BroadbandMpoModeStep_4_0(1, "PC"), AGCo_and_PC = new BroadbandMpoModeStep_4_0(2, "AGCo and PC") }
                );
            }

            private BroadbandMpoModeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
