/*
 * Supplies a numeric service id and string keys for one versioned service under the static
 * Version_1_0 singleton. Only client input and product input groups exist, with no outputs or
 * commands. Each key is a read-only string equal to its property name, so
 * SensorNoiseReductionService.Version_1_0.ProductInputs.MnrThrTCoil returns "MnrThrTCoil".
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class SensorNoiseReductionService
    {
        /// <summary>
        /// Id 28 is a get-only static value, fixed for the life of the program.
        /// </summary>
        public static int ServiceId { get; } = 28;
        public static SensorNoiseReductionService__1_0 Version_1_0 { get; } = new SensorNoiseReductionService__1_0();

        public class SensorNoiseReductionService__1_0
        {
            /// <summary>
            /// This version exposes only two groups, so code written against the other services
            /// here must not expect ClientOutputs or ClientStatusOutputs.
            /// </summary>
            public SensorNoiseReductionServiceClientInputs__1_0 ClientInputs { get; } = new SensorNoiseReductionServiceClientInputs__1_0();
            public SensorNoiseReductionServiceProductInputs__1_0 ProductInputs { get; } = new SensorNoiseReductionServiceProductInputs__1_0();

            public class SensorNoiseReductionServiceClientInputs__1_0
            {
                public string MnrTimingBehavior { get; } = "MnrTimingBehavior";
                public string SensorNoiseReductionEn { get; } = "SensorNoiseReductionEn";
            }

            public class SensorNoiseReductionServiceProductInputs__1_0
            {
                /// <summary>
                /// The fourteen product input keys keep their exact casing, such as MnrThrDAI or
                /// InrNoiseShapeCrosInstantFitITE, so a case-sensitive lookup must pass them on
                /// unchanged.
                /// </summary>
                public string AmnrDrsOffset { get; } = "AmnrDrsOffset";
                public string AmnrNoiseShape { get; } = "AmnrNoiseShape";
                public string AuxInrMaxAtt { get; } = "AuxInrMaxAtt";
                public string InrNoiseShapeCrosInstantFitITE { get; } = "InrNoiseShapeCrosInstantFitITE";
                public string InrNoiseShapeCrosRic312 { get; } = "InrNoiseShapeCrosRic312";
                public string InrNoiseShapeCrossPhone { get; } = "InrNoiseShapeCrossPhone";
                public string InrNoiseShapeTCoil { get; } = "InrNoiseShapeTCoil";
                public string MnrThrDAI { get; } = "MnrThrDAI";
                public string MnrThrMicAuto { get; } = "MnrThrMicAuto";
                public string MnrThrMicOmniDual { get; } = "MnrThrMicOmniDual";
                public string MnrThrMicOmniSingle { get; } = "MnrThrMicOmniSingle";
                public string MnrThrMicOpenOptimizer { get; } = "MnrThrMicOpenOptimizer";
                public string MnrThrTCoil { get; } = "MnrThrTCoil";
                public string MnrThrWLA { get; } = "MnrThrWLA";
            }
        }
    }

}
