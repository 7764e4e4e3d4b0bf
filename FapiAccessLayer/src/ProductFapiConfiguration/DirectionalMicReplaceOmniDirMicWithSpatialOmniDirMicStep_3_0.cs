/*
 * Defines the fixed step values for one mic mode setting: an unknown marker with id -1, Omni with
 * id 0 and SpatialOmni with id 1. The static constructor creates them and registers them in Steps,
 * and the explicit casts look values up there by id or name.
 */
#pragma warning disable CS1591

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0 : Step
        {
            
            static DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0()
            {
                // Each assignment fills a readonly field and passes the same instance to Steps, so
                // the field and the registry share one object.
                Steps = new Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0>
                (
                    UnknownStepValue = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"),
            		Omni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0(0, "Omni"),
                    SpatialOmni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0(1, "SpatialOmni")
                );
            }
            
            /// <summary>
            /// Being private, it stops outside code from adding values beyond these three.
            /// </summary>
            private DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0(int id, string name) : base(id, name)
            {
            }

            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0 UnknownStepValue;
            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0 Omni;
            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0 SpatialOmni;
            public static readonly Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0> Steps;

            /// <summary>
            /// For example, casting 1 asks Steps for id 1, which is SpatialOmni.
            /// </summary>
            public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

        }
    }
}
