using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API Low frequency offset for device acoustics test - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicFrequencyCompensationOffsetStep_4_0 : Step
        {
            /// <summary>
            /// Has ID -1 and is kept apart from the four offsets.
            /// </summary>
            public static readonly MicFrequencyCompensationOffsetStep_4_0 UnknownStepValue;
            public static readonly MicFrequencyCompensationOffsetStep_4_0 _0_Hz;
            public static readonly MicFrequencyCompensationOffsetStep_4_0 _63_Hz;
            public static readonly MicFrequencyCompensationOffsetStep_4_0 _125_Hz;
            public static readonly MicFrequencyCompensationOffsetStep_4_0 _250_Hz;
            public static readonly Steps<MicFrequencyCompensationOffsetStep_4_0> Steps;

            /// <summary>
            /// The ID is an index and not a frequency: ID 2 gives 125 Hz. The offsets roughly
            /// double from one step to the next after 0.
            /// </summary>
            public static explicit operator MicFrequencyCompensationOffsetStep_4_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Names have a space before "Hz", for example "63 Hz".
            /// </summary>
            public static explicit operator MicFrequencyCompensationOffsetStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Four values with IDs 0 to 3 in array order. The Hz in each name is for display only
            /// and is not used as the ID.
            /// </summary>
            static MicFrequencyCompensationOffsetStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<MicFrequencyCompensationOffsetStep_4_0>(
                    UnknownStepValue = new MicFrequencyCompensationOffsetStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - MicFrequencyCompensationOffset"),
                    new MicFrequencyCompensationOffsetStep_4_0[] { _0_Hz = new MicFrequencyCompensationOffsetStep_4_0(0, "0 Hz"), _63_Hz = new MicFrequencyCompensationOffsetStep_4_0(1, "63 Hz"), _125_Hz = new MicFrequencyCompensationOffsetStep_4_0(2, "125 Hz"), _250_Hz = new MicFrequencyCompensationOffsetStep_4_0(3, "250 Hz") });
            }

            private MicFrequencyCompensationOffsetStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
