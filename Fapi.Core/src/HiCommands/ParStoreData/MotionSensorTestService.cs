using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    ///     <para>MotionSensorTestService.</para>
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class MotionSensorTestService
    {
        /// <summary>
        ///     <para>The serviceid for MotionSensorTestService.</para>
        /// </summary>
        public static int ServiceId { get; } = 216;

        /// <summary>
        ///     <para>Version 2.0 of MotionSensorTestService.</para>
        /// </summary>
        public static MotionSensorTestService__2_0 Version_2_0 { get; } = new MotionSensorTestService__2_0();

        /// <summary>
        ///     <para>MotionSensorTestService (Version 2.0).</para>
        /// </summary>
        public class MotionSensorTestService__2_0
        {
            /// <summary>
            ///     <para>Outputs of type ClientStatusOutput for MotionSensorTestServiceVar.</para>
            /// </summary>
            public MotionSensorTestServiceClientStatusOutputs__2_0 ClientStatusOutputs { get; } =
                new MotionSensorTestServiceClientStatusOutputs__2_0();

            /// <summary>
            ///     <para>Commands for MotionSensorTestServiceVar.</para>
            /// </summary>
            public MotionSensorTestServiceCommands__2_0 Commands { get; } = new MotionSensorTestServiceCommands__2_0();

            /// <summary>
            ///     <para>MotionSensorTestServiceVar 's outputs of type ClientStatusOutput.</para>
            /// </summary>
            public class MotionSensorTestServiceClientStatusOutputs__2_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorAccelerationX { get; } = "MotionSensorAccelerationX";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorAccelerationY { get; } = "MotionSensorAccelerationY";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorAccelerationZ { get; } = "MotionSensorAccelerationZ";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorProductionTestResult { get; } = "MotionSensorProductionTestResult";
            }

            /// <summary>
            ///     <para>MotionSensorTestServiceVar 's commands.</para>
            /// </summary>
            public class MotionSensorTestServiceCommands__2_0
            {
                /// <summary>
                ///     <para>Command: MotionSensorProductionTestStart.</para>
                /// </summary>
                public MotionSensorProductionTestStartCommand__2_0 MotionSensorProductionTestStart { get; } =
                    new MotionSensorProductionTestStartCommand__2_0();

                /// <summary>
                ///     <para>MotionSensorTestServiceVar's MotionSensorProductionTestStart command.</para>
                /// </summary>
                public class MotionSensorProductionTestStartCommand__2_0
                {
                    /// <summary>
                    ///     <para>The name of a MotionSensorProductionTestStart command.</para>
                    /// </summary>
                    public string Name { get; } = "MotionSensorProductionTestStart";
                }
            }
        }
    }
}
