using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API Mic connections - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class MicConnectionStep_4_0 : Step
        {
            /// <summary>
            /// Has ID -1 and is not one of the four connection values.
            /// </summary>
            public static readonly MicConnectionStep_4_0 UnknownStepValue;
            public static readonly MicConnectionStep_4_0 NoMic;
            public static readonly MicConnectionStep_4_0 FrontOnly;
            public static readonly MicConnectionStep_4_0 RearOnly;
            public static readonly MicConnectionStep_4_0 Both;
            public static readonly Steps<MicConnectionStep_4_0> Steps;

            /// <summary>
            /// ID 0 is NoMic, 1 is FrontOnly, 2 is RearOnly and 3 is Both.
            /// </summary>
            public static explicit operator MicConnectionStep_4_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator MicConnectionStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// The four values are assigned inside the constructor call, so all fields and Steps
            /// are ready together when the type is first used.
            /// </summary>
            static MicConnectionStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<MicConnectionStep_4_0>(
                    UnknownStepValue = new MicConnectionStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - MicConnection"),
                    new MicConnectionStep_4_0[] { NoMic = new MicConnectionStep_4_0(0, "NoMic"), FrontOnly = new MicConnectionStep_4_0(1, "FrontOnly"), RearOnly = new MicConnectionStep_4_0(2, "RearOnly"), Both = new MicConnectionStep_4_0(3, "Both") });
            }

            private MicConnectionStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
