namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// HiCommand Availabilities for DynamicRangeService.
    /// </summary>
    public static class DynamicRangeService
    {
        /// <summary>
        /// Gets Service ID
        /// </summary>
        public static int ServiceId { get; } = 8;

        /// <summary>
        /// Gets DyanmicRangeService_1.1.
        /// </summary>
        public static DynamicRangeService__1_1 Version_1_1 { get; } = new DynamicRangeService__1_1();

        /// <summary>
        /// DyanmicRangeService_1.1 class.
        /// </summary>
        public class DynamicRangeService__1_1
        {
            /// <summary>
            /// Client Inputs.
            /// </summary>
            public DynamicRangeServiceClientInputs__1_1 ClientInputs { get; } = new DynamicRangeServiceClientInputs__1_1();

            /// <summary>
            /// Product Inputs.
            /// </summary>
            public DynamicRangeServiceProductInputs__1_1 ProductInputs { get; } = new DynamicRangeServiceProductInputs__1_1();

            /// <summary>
            /// Client Inputs class.
            /// </summary>
            public class DynamicRangeServiceClientInputs__1_1
            {
                /// <summary>
                /// Gets Dynamic Range Shift Enable.
                /// </summary>
                public string DynamicRangeShiftEnable { get; } = "DynamicRangeShiftEnable";

                /// <summary>
                /// Gets Dynamic Range Shift Input Compression For Test Disable.
                /// </summary>
                public string DynamicRangeShiftInputCompressionForTestDisable { get; } = "DynamicRangeShiftInputCompressionForTestDisable";
            }

            /// <summary>
            /// Product Inputs class.
            /// </summary>
            public class DynamicRangeServiceProductInputs__1_1
            {
                /// <summary>
                /// Gets Dynamic Range Shift Dc Offset Fine Adjust.
                /// </summary>
                public string DynamicRangeShiftDcOffsetFineAdjust { get; } = "DynamicRangeShiftDcOffsetFineAdjust";
            }
        }
    }
}
