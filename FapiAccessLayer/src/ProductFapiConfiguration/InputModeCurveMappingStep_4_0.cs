/*
 * Defines the FAPI 4.0 input mode curve mapping steps: seven input modes with ids 0 to 6, plus an
 * unknown sentinel with id -1. Instances are created only inside this class, by the static
 * constructor. It also registers them in Steps so that the id and name casts can return them.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS11-API Input mode to FBC coefficient scaling map - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class InputModeCurveMappingStep_4_0 : Step
        {
            public static readonly InputModeCurveMappingStep_4_0 UnknownStepValue;
            public static readonly InputModeCurveMappingStep_4_0 Omni;
            public static readonly InputModeCurveMappingStep_4_0 OmniSpatial;
            public static readonly InputModeCurveMappingStep_4_0 DirFlat;
            public static readonly InputModeCurveMappingStep_4_0 DirHP;
            public static readonly InputModeCurveMappingStep_4_0 TCoil;
            public static readonly InputModeCurveMappingStep_4_0 Dai;
            public static readonly InputModeCurveMappingStep_4_0 Wla;
            public static readonly Steps<InputModeCurveMappingStep_4_0> Steps;

            /// <summary>
            /// An int cast resolves through Steps by id, so 4 asks for TCoil and 6 asks for Wla.
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_4_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// A string cast matches the registered names, which here are spelled the same as the
            /// field names, for example "DirHP".
            /// </summary>
            public static explicit operator InputModeCurveMappingStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// The sentinel goes in as the first argument and the seven modes as the array, in id
            /// order from Omni to Wla. A new mode needs a fresh id, a field and an entry here.
            /// </summary>
            static InputModeCurveMappingStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<InputModeCurveMappingStep_4_0>(
                    UnknownStepValue = new InputModeCurveMappingStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - InputModeCurveMapping"),
                    new InputModeCurveMappingStep_4_0[] { Omni = new InputModeCurveMappingStep_4_0(0, "Omni"), OmniSpatial = new InputModeCurveMappingStep_4_0(1, "OmniSpatial"), DirFlat = new InputModeCurveMappingStep_4_0(2, "DirFlat"), DirHP = new InputModeCurveMappingStep_4_0(3, "DirHP"), TCoil = new InputModeCurveMappingStep_4_0(4, "TCoil"), Dai = new InputModeCurveMappingStep_4_0(5, "Dai"), Wla = new InputModeCurveMappingStep_4_0(6, "Wla") });
            }

            private InputModeCurveMappingStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
