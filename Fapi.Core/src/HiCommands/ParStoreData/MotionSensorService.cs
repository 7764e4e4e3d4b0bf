using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    ///     <para>MotionSensorService.</para>
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class MotionSensorService
    {
        /// <summary>
        ///     <para>The serviceid for MotionSensorService.</para>
        /// </summary>
        public static int ServiceId { get; } = 46;

        /// <summary>
        ///     <para>Version 7.0 of MotionSensorService.</para>
        /// </summary>
        public static MotionSensorService__7_0 Version_7_0 { get; } = new MotionSensorService__7_0();

        /// <summary>
        ///     <para>MotionSensorService (Version 7.0).</para>
        /// </summary>
        public class MotionSensorService__7_0
        {
            /// <summary>
            ///     <para>Inputs of type ClientInput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceClientInputs__7_0 ClientInputs { get; } =
                new MotionSensorServiceClientInputs__7_0();

            /// <summary>
            ///     <para>Inputs of type ProductInput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceProductInputs__7_0 ProductInputs { get; } =
                new MotionSensorServiceProductInputs__7_0();

            /// <summary>
            ///     <para>Outputs of type ClientOutput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceClientOutputs__7_0 ClientOutputs { get; } =
                new MotionSensorServiceClientOutputs__7_0();

            /// <summary>
            ///     <para>Outputs of type ClientStatusOutput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceClientStatusOutputs__7_0 ClientStatusOutputs { get; } =
                new MotionSensorServiceClientStatusOutputs__7_0();

            /// <summary>
            ///     <para>Commands for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceCommands__7_0 Commands { get; } = new MotionSensorServiceCommands__7_0();

            /// <summary>
            ///     <para>MotionSensorServiceVar 's inputs of type ClientInput.</para>
            /// </summary>
            public class MotionSensorServiceClientInputs__7_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string PhysicalActivityMonitoringEnable { get; } = "PhysicalActivityMonitoringEnable";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's inputs of type ProductInput.</para>
            /// </summary>
            public class MotionSensorServiceProductInputs__7_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorAvailable { get; } = "MotionSensorAvailable";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's outputs of type ClientOutput.</para>
            /// </summary>
            public class MotionSensorServiceClientOutputs__7_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string IsMotionSensorAvailable { get; } = "IsMotionSensorAvailable";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's outputs of type ClientStatusOutput.</para>
            /// </summary>
            public class MotionSensorServiceClientStatusOutputs__7_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string CurrentMobilityClass { get; } = "CurrentMobilityClass";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorProductionTestResult { get; } = "MotionSensorProductionTestResult";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's commands.</para>
            /// </summary>
            public class MotionSensorServiceCommands__7_0
            {
                /// <summary>
                ///     <para>Command: MotionSensorProductionTestStart.</para>
                /// </summary>
                public MotionSensorProductionTestStartCommand__7_0 MotionSensorProductionTestStart { get; } =
                    new MotionSensorProductionTestStartCommand__7_0();

                /// <summary>
                ///     <para>MotionSensorServiceVar's MotionSensorProductionTestStart command.</para>
                /// </summary>
                public class MotionSensorProductionTestStartCommand__7_0
                {
                    /// <summary>
                    ///     <para>The name of a MotionSensorProductionTestStart command.</para>
                    /// </summary>
                    public string Name { get; } = "MotionSensorProductionTestStart";
                }
            }
        }

        /// <summary>
        ///     <para>Version 6.0 of MotionSensorService.</para>
        /// </summary>
        public static MotionSensorService__6_0 Version_6_0 { get; } = new MotionSensorService__6_0();

        /// <summary>
        ///     <para>MotionSensorService (Version 6.0).</para>
        /// </summary>
        public class MotionSensorService__6_0
        {
            /// <summary>
            ///     <para>Inputs of type ClientInput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceClientInputs__6_0 ClientInputs { get; } =
                new MotionSensorServiceClientInputs__6_0();

            /// <summary>
            ///     <para>Inputs of type ProductInput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceProductInputs__6_0 ProductInputs { get; } =
                new MotionSensorServiceProductInputs__6_0();

            /// <summary>
            ///     <para>Outputs of type ClientOutput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceClientOutputs__6_0 ClientOutputs { get; } =
                new MotionSensorServiceClientOutputs__6_0();

            /// <summary>
            ///     <para>Outputs of type ClientStatusOutput for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceClientStatusOutputs__6_0 ClientStatusOutputs { get; } =
                new MotionSensorServiceClientStatusOutputs__6_0();

            /// <summary>
            ///     <para>Commands for MotionSensorServiceVar.</para>
            /// </summary>
            public MotionSensorServiceCommands__6_0 Commands { get; } = new MotionSensorServiceCommands__6_0();

            /// <summary>
            ///     <para>MotionSensorServiceVar 's inputs of type ClientInput.</para>
            /// </summary>
            public class MotionSensorServiceClientInputs__6_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string PhysicalActivityMonitoringEnable { get; } = "PhysicalActivityMonitoringEnable";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's inputs of type ProductInput.</para>
            /// </summary>
            public class MotionSensorServiceProductInputs__6_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorAvailable { get; } = "MotionSensorAvailable";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's outputs of type ClientOutput.</para>
            /// </summary>
            public class MotionSensorServiceClientOutputs__6_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string IsMotionSensorAvailable { get; } = "IsMotionSensorAvailable";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's outputs of type ClientStatusOutput.</para>
            /// </summary>
            public class MotionSensorServiceClientStatusOutputs__6_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string CurrentMobilityClass { get; } = "CurrentMobilityClass";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MotionSensorProductionTestResult { get; } = "MotionSensorProductionTestResult";
            }

            /// <summary>
            ///     <para>MotionSensorServiceVar 's commands.</para>
            /// </summary>
            public class MotionSensorServiceCommands__6_0
            {
                /// <summary>
                ///     <para>Command: MotionSensorProductionTestStart.</para>
                /// </summary>
                public MotionSensorProductionTestStartCommand__6_0 MotionSensorProductionTestStart { get; } =
                    new MotionSensorProductionTestStartCommand__6_0();

                /// <summary>
                ///     <para>MotionSensorServiceVar's MotionSensorProductionTestStart command.</para>
                /// </summary>
                public class MotionSensorProductionTestStartCommand__6_0
                {
                    /// <summary>
                    ///     <para>The name of a MotionSensorProductionTestStart command.</para>
                    /// </summary>
                    public string Name { get; } = "MotionSensorProductionTestStart";

                    /// <summary>
                    ///     <para>MotionSensorProductionTestStart commands inputs.</para>
                    /// </summary>
                    public MotionSensorProductionTestStartCommandInputs__6_0 CommandInputs { get; } =
                        new MotionSensorProductionTestStartCommandInputs__6_0();

                    /// <summary>
                    ///     <para>MotionSensorProductionTestStart command's MotionSensorServiceVar.</para>
                    /// </summary>
                    public class MotionSensorProductionTestStartCommandInputs__6_0
                    {
                        /// <summary>
                        ///     <para>Fellow parstore name.</para>
                        /// </summary>
                        public string MotionSensorTestFunctionNumber { get; } = "MotionSensorTestFunctionNumber";
                    }
                }
            }
        }
    }
}
