/*
 * Exposes, for service number 8, the key names of three versions, declared newest first: 3.0, 2.0
 * and 1.1. Each version has its own nested classes, created once and shared through the static
 * version properties. Every property returns a string literal equal to its own name.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DynamicRangeService
    {
        public static int ServiceId => 8;

        public static DynamicRangeService__3_0 Version_3_0 { get; } = new DynamicRangeService__3_0();

        public static DynamicRangeService__2_0 Version_2_0 { get; } = new DynamicRangeService__2_0();

        public static DynamicRangeService__1_1 Version_1_1 { get; } = new DynamicRangeService__1_1();

        /// <summary>
        /// Version 3.0 keeps only DynamicRangeShiftInputCompressionForTestDisable;
        /// DynamicRangeShiftEnable, present in 2.0 and 1.1, has no property here.
        /// </summary>
        public class DynamicRangeService__3_0
        {
            public DynamicRangeServiceClientInputs__3_0 ClientInputs { get; } = new DynamicRangeServiceClientInputs__3_0();

            public class DynamicRangeServiceClientInputs__3_0
            {
                public string DynamicRangeShiftInputCompressionForTestDisable => "DynamicRangeShiftInputCompressionForTestDisable";
            }
        }

        /// <summary>
        /// Has the same two client input keys as 1.1 but no ProductInputs group, so code reading
        /// the fine-adjust key must stay on Version_1_1.
        /// </summary>
        public class DynamicRangeService__2_0
        {
            public DynamicRangeServiceClientInputs__2_0 ClientInputs { get; } = new DynamicRangeServiceClientInputs__2_0();

            public class DynamicRangeServiceClientInputs__2_0
            {
                public string DynamicRangeShiftEnable => "DynamicRangeShiftEnable";
                public string DynamicRangeShiftInputCompressionForTestDisable => "DynamicRangeShiftInputCompressionForTestDisable";
            }
        }

        /// <summary>
        /// The only version with two groups: client inputs and product inputs.
        /// </summary>
        public class DynamicRangeService__1_1
        {
            public DynamicRangeServiceClientInputs__1_1 ClientInputs { get; } = new DynamicRangeServiceClientInputs__1_1();

            public DynamicRangeServiceProductInputs__1_1 ProductInputs { get; } = new DynamicRangeServiceProductInputs__1_1();

            public class DynamicRangeServiceClientInputs__1_1
            {
                public string DynamicRangeShiftEnable => "DynamicRangeShiftEnable";
                public string DynamicRangeShiftInputCompressionForTestDisable => "DynamicRangeShiftInputCompressionForTestDisable";
            }

            /// <summary>
            /// Only version 1.1 has product inputs. Its single key is returned by name, so
            /// Version_1_1.ProductInputs.DynamicRangeShiftDcOffsetFineAdjust returns
            /// "DynamicRangeShiftDcOffsetFineAdjust".
            /// </summary>
            public class DynamicRangeServiceProductInputs__1_1
            {
                public string DynamicRangeShiftDcOffsetFineAdjust => "DynamicRangeShiftDcOffsetFineAdjust";
            }
        }
    }
}
