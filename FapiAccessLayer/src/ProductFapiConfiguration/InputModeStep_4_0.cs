using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// Input mode - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class InputModeStep_4_0 : Step
        {
            /// <summary>
            /// Has ID -1 and sits apart from the two real values.
            /// </summary>
            public static readonly InputModeStep_4_0 UnknownStepValue;
            public static readonly InputModeStep_4_0 Omni;
            public static readonly InputModeStep_4_0 Tcoil;
            public static readonly Steps<InputModeStep_4_0> Steps;

            /// <summary>
            /// ID 0 is Omni and ID 1 is Tcoil. Any other ID is resolved by Steps.
            /// </summary>
            public static explicit operator InputModeStep_4_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator InputModeStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Only two values are defined. A name lookup must use "Tcoil" with a lowercase c,
            /// unlike TCoil in InputModeCurveMappingStep_4_0.
            /// </summary>
            static InputModeStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<InputModeStep_4_0>(
                    UnknownStepValue = new InputModeStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - InputMode"),
                    new InputModeStep_4_0[] { Omni = new InputModeStep_4_0(0, "Omni"), Tcoil = new InputModeStep_4_0(1, "Tcoil") });
            }

            private InputModeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
