/*
 * Defines five frequency-shaping index steps for mic mode 3.0, with IDs 0–4, plus an unknown
 * marker at −1. The static constructor creates each one once and registers it in a Steps table
 * read by the int and string casts.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class FogFrequencyShapingIndexStep_3_0 : Step
        {
            public static readonly FogFrequencyShapingIndexStep_3_0 UnknownStepValue;

            public static readonly FogFrequencyShapingIndexStep_3_0
                Omni,
                SpatialOmni,
                Dir,
                TCoil,
                Dai;

            public static readonly Steps<FogFrequencyShapingIndexStep_3_0>
                Steps;

            public static explicit operator FogFrequencyShapingIndexStep_3_0(int id)
            {
                // For example, (FogFrequencyShapingIndexStep_3_0)3 asks the table for ID 3, which
                // is registered below as TCoil.
                return Steps.GetStepByID(id);
            }

            public static explicit operator FogFrequencyShapingIndexStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static FogFrequencyShapingIndexStep_3_0()
            {
                // Field names and registered names are the same here, so a string cast uses the
                // field's own text, such as "SpatialOmni" for ID 1. IDs run 0–4 with no gaps.
                Steps = new Steps<FogFrequencyShapingIndexStep_3_0>(
                    UnknownStepValue = new FogFrequencyShapingIndexStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - FogFrequencyShapingIndex"),

                    new FogFrequencyShapingIndexStep_3_0[]
                    {
                        Omni        = new FogFrequencyShapingIndexStep_3_0(0 , "Omni"),
                        SpatialOmni = new FogFrequencyShapingIndexStep_3_0(1 , "SpatialOmni"),
                        Dir         = new FogFrequencyShapingIndexStep_3_0(2 , "Dir"),
                        TCoil       = new FogFrequencyShapingIndexStep_3_0(3 , "TCoil"),
                        Dai         = new FogFrequencyShapingIndexStep_3_0(4 , "Dai")
                    }
                );
            }

            private FogFrequencyShapingIndexStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
