/*
 * Defines seven input-mode curve mapping steps for mic mode 3.0, with IDs 0–6, plus an unknown
 * marker at −1. Each instance is made once in the static constructor, assigned to its static field
 * and passed to the Steps table in the same expression, so the field and the table share it. The
 * two explicit casts look steps up in that table by ID or by name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class InputModeCurveMappingStep_3_0 : Step
        {
            public static readonly InputModeCurveMappingStep_3_0 UnknownStepValue;

            public static readonly InputModeCurveMappingStep_3_0
                Omni,
                OmniSpatial,
                DirFlat,
                DirHP,
                TCoil,
                Dai,
                Wla;

            public static readonly Steps<InputModeCurveMappingStep_3_0>
                Steps;

            public static explicit operator InputModeCurveMappingStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator InputModeCurveMappingStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static InputModeCurveMappingStep_3_0()
            {
                // IDs run 0–6 in listing order. The table is built only from this array and the
                // unknown marker, so a new step needs its own field, an unused ID and an entry
                // here.
                Steps = new Steps<InputModeCurveMappingStep_3_0>(
                    UnknownStepValue = new InputModeCurveMappingStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - InputModeCurveMapping"),

                    new InputModeCurveMappingStep_3_0[]
                    {
                        Omni        = new InputModeCurveMappingStep_3_0(0 , "Omni"),
                        OmniSpatial = new InputModeCurveMappingStep_3_0(1 , "OmniSpatial"),
                        DirFlat     = new InputModeCurveMappingStep_3_0(2 , "DirFlat"),
                        DirHP       = new InputModeCurveMappingStep_3_0(3 , "DirHP"),
                        TCoil       = new InputModeCurveMappingStep_3_0(4 , "TCoil"),
                        Dai         = new InputModeCurveMappingStep_3_0(5 , "Dai"),
                        Wla         = new InputModeCurveMappingStep_3_0(6 , "Wla")
                    }
                );
            }

            /// <summary>
            /// Private, so only code in this class can create steps, which limits the set to those
            /// built above.
            /// </summary>
            private InputModeCurveMappingStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
