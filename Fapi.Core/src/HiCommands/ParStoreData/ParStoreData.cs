/*
 * Exposes the string keys of Parameter Store entries for two services as fixed, read-only values.
 * Callers reach them through a static chain such as
 * EasyFitService.Version_1_0.ProductInputs.IsEasyFitDevice. Each service class holds an integer
 * ServiceId and one version object, built when the static class is initialized. That object builds
 * one instance of each nested group class, whose get-only properties return string literals.
 * Nothing changes after construction and no call order is needed. Both service classes carry the
 * Obsolete attribute, so each compiled reference to them raises a compiler warning.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Information about EasyFit Parameter Store entries
    ///
    /// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
    /// </summary>
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class EasyFitService
    {
        /// <summary>
        /// Get-only auto-property with an initializer, so the value is fixed at type initialization
        /// and cannot be reassigned. The shown code never reads it.
        /// </summary>
        public static int ServiceId { get; } = 30;
        /// <summary>
        /// Created once by the static initializer, so every read returns the same instance and the
        /// nested group objects below are shared by all callers.
        /// </summary>
        public static EasyFitService__1_0 Version_1_0 { get; } = new EasyFitService__1_0();
    

        /// <summary>
        /// Nested inside the static service class, yet public and instantiable on its own. The
        /// "__1_0" suffix is the only version marker, and this service exposes no other version.
        /// </summary>
        public class EasyFitService__1_0
        {
            /// <summary>
            /// Both group objects are built with their parent. Each key is therefore reached
            /// through the instance, not through a static member.
            /// </summary>
            public EasyFitServiceClientInputs__1_0 ClientInputs { get; } = new EasyFitServiceClientInputs__1_0();
            public EasyFitServiceProductInputs__1_0 ProductInputs { get; } = new EasyFitServiceProductInputs__1_0();


            /// <summary>
            /// Holds the two client-side keys. As everywhere in this file, each string equals its
            /// property's name. Renaming a property leaves the stored key unchanged unless the
            /// literal is edited too.
            /// </summary>
            public class EasyFitServiceClientInputs__1_0
            {
                public string EasyFitCluster { get; } = "EasyFitCluster";
                public string EasyFitCoupling { get; } = "EasyFitCoupling";
            }
            /// <summary>
            /// Holds 70 product keys in alphabetical order: 23 Cr offsets, 23 Gain offsets,
            /// IsEasyFitDevice, then 23 Mpo offsets. Because of that ordering, IsEasyFitDevice
            /// falls between the Gain and Mpo blocks.
            /// </summary>
            public class EasyFitServiceProductInputs__1_0
            {
                /// <summary>
                /// Each offset key names a cluster and a coupling. Cluster 1 has couplings 2 to 4,
                /// and clusters 2 to 6 have couplings 1 to 4, which gives 3 + 5 × 4 = 23 keys per
                /// prefix.
                /// </summary>
                public string CrOffsetsCluster1Coupling2 { get; } = "CrOffsetsCluster1Coupling2";
                public string CrOffsetsCluster1Coupling3 { get; } = "CrOffsetsCluster1Coupling3";
                public string CrOffsetsCluster1Coupling4 { get; } = "CrOffsetsCluster1Coupling4";
                public string CrOffsetsCluster2Coupling1 { get; } = "CrOffsetsCluster2Coupling1";
                public string CrOffsetsCluster2Coupling2 { get; } = "CrOffsetsCluster2Coupling2";
                public string CrOffsetsCluster2Coupling3 { get; } = "CrOffsetsCluster2Coupling3";
                public string CrOffsetsCluster2Coupling4 { get; } = "CrOffsetsCluster2Coupling4";
                public string CrOffsetsCluster3Coupling1 { get; } = "CrOffsetsCluster3Coupling1";
                public string CrOffsetsCluster3Coupling2 { get; } = "CrOffsetsCluster3Coupling2";
                public string CrOffsetsCluster3Coupling3 { get; } = "CrOffsetsCluster3Coupling3";
                public string CrOffsetsCluster3Coupling4 { get; } = "CrOffsetsCluster3Coupling4";
                public string CrOffsetsCluster4Coupling1 { get; } = "CrOffsetsCluster4Coupling1";
                public string CrOffsetsCluster4Coupling2 { get; } = "CrOffsetsCluster4Coupling2";
                public string CrOffsetsCluster4Coupling3 { get; } = "CrOffsetsCluster4Coupling3";
                public string CrOffsetsCluster4Coupling4 { get; } = "CrOffsetsCluster4Coupling4";
                public string CrOffsetsCluster5Coupling1 { get; } = "CrOffsetsCluster5Coupling1";
                public string CrOffsetsCluster5Coupling2 { get; } = "CrOffsetsCluster5Coupling2";
                public string CrOffsetsCluster5Coupling3 { get; } = "CrOffsetsCluster5Coupling3";
                public string CrOffsetsCluster5Coupling4 { get; } = "CrOffsetsCluster5Coupling4";
                public string CrOffsetsCluster6Coupling1 { get; } = "CrOffsetsCluster6Coupling1";
                public string CrOffsetsCluster6Coupling2 { get; } = "CrOffsetsCluster6Coupling2";
                public string CrOffsetsCluster6Coupling3 { get; } = "CrOffsetsCluster6Coupling3";
                public string CrOffsetsCluster6Coupling4 { get; } = "CrOffsetsCluster6Coupling4";
                /// <summary>
                /// Same cluster and coupling grid as the Cr block, with the Gain prefix. Cluster 1
                /// again starts at Coupling2.
                /// </summary>
                public string GainOffsetsCluster1Coupling2 { get; } = "GainOffsetsCluster1Coupling2";
                public string GainOffsetsCluster1Coupling3 { get; } = "GainOffsetsCluster1Coupling3";
                public string GainOffsetsCluster1Coupling4 { get; } = "GainOffsetsCluster1Coupling4";
                public string GainOffsetsCluster2Coupling1 { get; } = "GainOffsetsCluster2Coupling1";
                public string GainOffsetsCluster2Coupling2 { get; } = "GainOffsetsCluster2Coupling2";
                public string GainOffsetsCluster2Coupling3 { get; } = "GainOffsetsCluster2Coupling3";
                public string GainOffsetsCluster2Coupling4 { get; } = "GainOffsetsCluster2Coupling4";
                public string GainOffsetsCluster3Coupling1 { get; } = "GainOffsetsCluster3Coupling1";
                public string GainOffsetsCluster3Coupling2 { get; } = "GainOffsetsCluster3Coupling2";
                public string GainOffsetsCluster3Coupling3 { get; } = "GainOffsetsCluster3Coupling3";
                public string GainOffsetsCluster3Coupling4 { get; } = "GainOffsetsCluster3Coupling4";
                public string GainOffsetsCluster4Coupling1 { get; } = "GainOffsetsCluster4Coupling1";
                public string GainOffsetsCluster4Coupling2 { get; } = "GainOffsetsCluster4Coupling2";
                public string GainOffsetsCluster4Coupling3 { get; } = "GainOffsetsCluster4Coupling3";
                public string GainOffsetsCluster4Coupling4 { get; } = "GainOffsetsCluster4Coupling4";
                public string GainOffsetsCluster5Coupling1 { get; } = "GainOffsetsCluster5Coupling1";
                public string GainOffsetsCluster5Coupling2 { get; } = "GainOffsetsCluster5Coupling2";
                public string GainOffsetsCluster5Coupling3 { get; } = "GainOffsetsCluster5Coupling3";
                public string GainOffsetsCluster5Coupling4 { get; } = "GainOffsetsCluster5Coupling4";
                public string GainOffsetsCluster6Coupling1 { get; } = "GainOffsetsCluster6Coupling1";
                public string GainOffsetsCluster6Coupling2 { get; } = "GainOffsetsCluster6Coupling2";
                public string GainOffsetsCluster6Coupling3 { get; } = "GainOffsetsCluster6Coupling3";
                public string GainOffsetsCluster6Coupling4 { get; } = "GainOffsetsCluster6Coupling4";
                /// <summary>
                /// The only non-offset product key. It is placed here purely by alphabetical order.
                /// </summary>
                public string IsEasyFitDevice { get; } = "IsEasyFitDevice";
                /// <summary>
                /// Last block of the grid, with the Mpo prefix and the same 23 combinations. It
                /// ends at Cluster6Coupling4.
                /// </summary>
                public string MpoOffsetsCluster1Coupling2 { get; } = "MpoOffsetsCluster1Coupling2";
                public string MpoOffsetsCluster1Coupling3 { get; } = "MpoOffsetsCluster1Coupling3";
                public string MpoOffsetsCluster1Coupling4 { get; } = "MpoOffsetsCluster1Coupling4";
                public string MpoOffsetsCluster2Coupling1 { get; } = "MpoOffsetsCluster2Coupling1";
                public string MpoOffsetsCluster2Coupling2 { get; } = "MpoOffsetsCluster2Coupling2";
                public string MpoOffsetsCluster2Coupling3 { get; } = "MpoOffsetsCluster2Coupling3";
                public string MpoOffsetsCluster2Coupling4 { get; } = "MpoOffsetsCluster2Coupling4";
                public string MpoOffsetsCluster3Coupling1 { get; } = "MpoOffsetsCluster3Coupling1";
                public string MpoOffsetsCluster3Coupling2 { get; } = "MpoOffsetsCluster3Coupling2";
                public string MpoOffsetsCluster3Coupling3 { get; } = "MpoOffsetsCluster3Coupling3";
                public string MpoOffsetsCluster3Coupling4 { get; } = "MpoOffsetsCluster3Coupling4";
                public string MpoOffsetsCluster4Coupling1 { get; } = "MpoOffsetsCluster4Coupling1";
                public string MpoOffsetsCluster4Coupling2 { get; } = "MpoOffsetsCluster4Coupling2";
                public string MpoOffsetsCluster4Coupling3 { get; } = "MpoOffsetsCluster4Coupling3";
                public string MpoOffsetsCluster4Coupling4 { get; } = "MpoOffsetsCluster4Coupling4";
                public string MpoOffsetsCluster5Coupling1 { get; } = "MpoOffsetsCluster5Coupling1";
                public string MpoOffsetsCluster5Coupling2 { get; } = "MpoOffsetsCluster5Coupling2";
                public string MpoOffsetsCluster5Coupling3 { get; } = "MpoOffsetsCluster5Coupling3";
                public string MpoOffsetsCluster5Coupling4 { get; } = "MpoOffsetsCluster5Coupling4";
                public string MpoOffsetsCluster6Coupling1 { get; } = "MpoOffsetsCluster6Coupling1";
                public string MpoOffsetsCluster6Coupling2 { get; } = "MpoOffsetsCluster6Coupling2";
                public string MpoOffsetsCluster6Coupling3 { get; } = "MpoOffsetsCluster6Coupling3";
                public string MpoOffsetsCluster6Coupling4 { get; } = "MpoOffsetsCluster6Coupling4";
            }
        }
    }

    /// <summary>
    /// Information about ElectricalTest Parameter Store entries
    ///
    /// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
    /// </summary>
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ElectricalTestService
    {
        /// <summary>
        /// A fixed integer on the same pattern as the EasyFit service. The shown code never reads
        /// it.
        /// </summary>
        public static int ServiceId { get; } = 210;
        /// <summary>
        /// Single shared instance, created at type initialization. For this service the only
        /// version exposed is 3_0.
        /// </summary>
        public static ElectricalTestService__3_0 Version_3_0 { get; } = new ElectricalTestService__3_0();
    

        /// <summary>
        /// Unlike the EasyFit version, this one groups client inputs, client status outputs and
        /// commands, three groups in all. It has no product inputs.
        /// </summary>
        public class ElectricalTestService__3_0
        {
            /// <summary>
            /// The three group objects are created with this version object and are never replaced
            /// afterwards.
            /// </summary>
            public ElectricalTestServiceClientInputs__3_0 ClientInputs { get; } = new ElectricalTestServiceClientInputs__3_0();
            public ElectricalTestServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new ElectricalTestServiceClientStatusOutputs__3_0();
            public ElectricalTestServiceCommands__3_0 Commands { get; } = new ElectricalTestServiceCommands__3_0();


            /// <summary>
            /// Holds a single client-input key.
            /// </summary>
            public class ElectricalTestServiceClientInputs__3_0
            {
                public string TestConfiguration { get; } = "TestConfiguration";
            }
            /// <summary>
            /// Holds 14 status-output keys in alphabetical order. Each literal matches its property
            /// name exactly, including the mixed case of parts such as MiWls and Fw.
            /// </summary>
            public class ElectricalTestServiceClientStatusOutputs__3_0
            {
                public string ActiveFwMode { get; } = "ActiveFwMode";
                public string ArdPinValue { get; } = "ArdPinValue";
                public string FelixUserControlPadValue { get; } = "FelixUserControlPadValue";
                public string HiFirmwareReady { get; } = "HiFirmwareReady";
                public string LevelMeterMicFVector { get; } = "LevelMeterMicFVector";
                public string LevelMeterMicRVector { get; } = "LevelMeterMicRVector";
                public string MiWlsFMinusFrequency { get; } = "MiWlsFMinusFrequency";
                public string MiWlsFPlusFrequency { get; } = "MiWlsFPlusFrequency";
                public string MiWlsFZeroFrequency { get; } = "MiWlsFZeroFrequency";
                public string MiWlsTransceiverTestResult { get; } = "MiWlsTransceiverTestResult";
                public string UserControlValue { get; } = "UserControlValue";
                public string WakeupCorrelationValue { get; } = "WakeupCorrelationValue";
                public string WirelessMiSyncState { get; } = "WirelessMiSyncState";
                public string WirelessMiTrimSuccess { get; } = "WirelessMiTrimSuccess";
            }
            /// <summary>
            /// Wraps each command in its own class instead of a plain string. Callers therefore
            /// read the key as, for example, Commands.GetActiveFirmwareMode.Name.
            /// </summary>
            public class ElectricalTestServiceCommands__3_0
            {
                /// <summary>
                /// Each command object is created once with the commands group. All three command
                /// classes below expose the same single Name property.
                /// </summary>
                public GetActiveFirmwareModeCommand__3_0 GetActiveFirmwareMode { get; } = new GetActiveFirmwareModeCommand__3_0();
                public TriggerMiTransceiverTestCommand__3_0 TriggerMiTransceiverTest { get; } = new TriggerMiTransceiverTestCommand__3_0();
                public TriggerMiWirelessTrimmingCommand__3_0 TriggerMiWirelessTrimming { get; } = new TriggerMiWirelessTrimmingCommand__3_0();


                /// <summary>
                /// Holds only the command's name string.
                /// </summary>
                public class GetActiveFirmwareModeCommand__3_0
                {
                    /// <summary>
                    /// The literal matches the command property name in the enclosing group, not
                    /// the property name "Name".
                    /// </summary>
                    public string Name { get; } = "GetActiveFirmwareMode";
                }
                /// <summary>
                /// Same shape as the other command classes: one fixed Name string.
                /// </summary>
                public class TriggerMiTransceiverTestCommand__3_0
                {
                    public string Name { get; } = "TriggerMiTransceiverTest";
                }
                /// <summary>
                /// Same pattern again. The literal mirrors the TriggerMiWirelessTrimming property
                /// that exposes this object.
                /// </summary>
                public class TriggerMiWirelessTrimmingCommand__3_0
                {
                    public string Name { get; } = "TriggerMiWirelessTrimming";
                }
            }
        }
    }
}
