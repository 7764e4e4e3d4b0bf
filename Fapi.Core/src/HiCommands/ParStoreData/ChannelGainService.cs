namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
    /// ParStore Services
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ChannelGainService
    {
        /// <summary>
        /// ServiceId
        /// </summary>
        public static Int32 ServiceId { get; } = 3;

        /// <summary>
        /// Service functions
        /// </summary>
        public static ChannelGainService__3_3 Version_3_3 { get; } = new ChannelGainService__3_3();
        /// <summary>
        /// Service functions
        /// </summary>
        public static ChannelGainService__3_2 Version_3_2 { get; } = new ChannelGainService__3_2();
        /// <summary>
        /// Service functions
        /// </summary>
        public static ChannelGainService__3_1 Version_3_1 { get; } = new ChannelGainService__3_1();

        /// <summary>
        /// Service functions
        /// </summary>
        public class ChannelGainService__3_3
        {
            /// <summary>
            /// Client inputs
            /// </summary>
            public ChannelGainServiceClientInputs__3_3 ClientInputs { get; } = new ChannelGainServiceClientInputs__3_3();
            /// <summary>
            /// Product inputs
            /// </summary>
            public ChannelGainServiceProductInputs__3_3 ProductInputs { get; } = new ChannelGainServiceProductInputs__3_3();
            /// <summary>
            /// Client outputs
            /// </summary>
            public ChannelGainServiceClientOutputs__3_3 ClientOutputs { get; } = new ChannelGainServiceClientOutputs__3_3();

            /// <summary>
            /// Client inputs
            /// </summary>
            public class ChannelGainServiceClientInputs__3_3
            {
                /// <summary>
                /// Variable Name
                /// </summary>
                public String ChannelGain { get; } = "ChannelGain";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String CriticalGain { get; } = "CriticalGain";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String GainBundleOffset { get; } = "GainBundleOffset";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String UseCriticalGainForGainLimitation { get; } = "UseCriticalGainForGainLimitation";
            }

            /// <summary>
            /// Product inputs
            /// </summary>
            public class ChannelGainServiceProductInputs__3_3
            {
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling1 { get; } = "EasyFitCriticalGainCoupling1";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling2 { get; } = "EasyFitCriticalGainCoupling2";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling3 { get; } = "EasyFitCriticalGainCoupling3";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling4 { get; } = "EasyFitCriticalGainCoupling4";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Dai { get; } = "FogFrequencyShapingSet1Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Dir { get; } = "FogFrequencyShapingSet1Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Omni { get; } = "FogFrequencyShapingSet1Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1SpatialOmni { get; } = "FogFrequencyShapingSet1SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Tcoil { get; } = "FogFrequencyShapingSet1Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Dai { get; } = "FogFrequencyShapingSet2Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Dir { get; } = "FogFrequencyShapingSet2Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Omni { get; } = "FogFrequencyShapingSet2Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2SpatialOmni { get; } = "FogFrequencyShapingSet2SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Tcoil { get; } = "FogFrequencyShapingSet2Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Dai { get; } = "FogFrequencyShapingSet3Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Dir { get; } = "FogFrequencyShapingSet3Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Omni { get; } = "FogFrequencyShapingSet3Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3SpatialOmni { get; } = "FogFrequencyShapingSet3SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Tcoil { get; } = "FogFrequencyShapingSet3Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Dai { get; } = "FogFrequencyShapingSet4Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Dir { get; } = "FogFrequencyShapingSet4Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Omni { get; } = "FogFrequencyShapingSet4Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4SpatialOmni { get; } = "FogFrequencyShapingSet4SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Tcoil { get; } = "FogFrequencyShapingSet4Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet1 { get; } = "FogRollOffCompensationSet1";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet2 { get; } = "FogRollOffCompensationSet2";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet3 { get; } = "FogRollOffCompensationSet3";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet4 { get; } = "FogRollOffCompensationSet4";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String NumberOfActiveGainChannels { get; } = "NumberOfActiveGainChannels";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String NumberOfLogicalGainChannels { get; } = "NumberOfLogicalGainChannels";
            }

            /// <summary>
            /// Client outputs
            /// </summary>
            public class ChannelGainServiceClientOutputs__3_3
            {
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ActiveFogFrequencyShaping { get; } = "ActiveFogFrequencyShaping";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ActiveFogRollOffCompensation { get; } = "ActiveFogRollOffCompensation";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String BroadbandGain { get; } = "BroadbandGain";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String BroadbandGainLimit { get; } = "BroadbandGainLimit";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ConfiguredGainCrossoverFrequencies { get; } = "ConfiguredGainCrossoverFrequencies";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainLimitOffsets { get; } = "GainLimitOffsets";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeDirToDai { get; } = "GainOffsetsForInputModeChangeDirToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeDirToTcoil { get; } = "GainOffsetsForInputModeChangeDirToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToDai { get; } = "GainOffsetsForInputModeChangeOmniToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToDir { get; } = "GainOffsetsForInputModeChangeOmniToDir";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToSpatialOmni { get; } = "GainOffsetsForInputModeChangeOmniToSpatialOmni";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToTcoil { get; } = "GainOffsetsForInputModeChangeOmniToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToDai { get; } = "GainOffsetsForInputModeChangeSpatialOmniToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToDir { get; } = "GainOffsetsForInputModeChangeSpatialOmniToDir";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToTcoil { get; } = "GainOffsetsForInputModeChangeSpatialOmniToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeTcoilToDai { get; } = "GainOffsetsForInputModeChangeTcoilToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String PhysicalGains { get; } = "PhysicalGains";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfActiveGainChannels { get; } = "UsedNumberOfActiveGainChannels";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfLogicalGainChannels { get; } = "UsedNumberOfLogicalGainChannels";
            }
        }

        /// <summary>
        /// Service functions
        /// </summary>
        public class ChannelGainService__3_2
        {
            /// <summary>
            /// Client inputs
            /// </summary>
            public ChannelGainServiceClientInputs__3_2 ClientInputs { get; } = new ChannelGainServiceClientInputs__3_2();
            /// <summary>
            /// Product inputs
            /// </summary>
            public ChannelGainServiceProductInputs__3_2 ProductInputs { get; } = new ChannelGainServiceProductInputs__3_2();
            /// <summary>
            /// Client outputs
            /// </summary>
            public ChannelGainServiceClientOutputs__3_2 ClientOutputs { get; } = new ChannelGainServiceClientOutputs__3_2();

            /// <summary>
            /// Client inputs
            /// </summary>
            public class ChannelGainServiceClientInputs__3_2
            {
                /// <summary>
                /// Variable Name
                /// </summary>
                public String ChannelGain { get; } = "ChannelGain";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String CriticalGain { get; } = "CriticalGain";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String GainBundleOffset { get; } = "GainBundleOffset";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String UseCriticalGainForGainLimitation { get; } = "UseCriticalGainForGainLimitation";
            }

            /// <summary>
            /// Product inputs
            /// </summary>
            public class ChannelGainServiceProductInputs__3_2
            {
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling1 { get; } = "EasyFitCriticalGainCoupling1";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling2 { get; } = "EasyFitCriticalGainCoupling2";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling3 { get; } = "EasyFitCriticalGainCoupling3";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String EasyFitCriticalGainCoupling4 { get; } = "EasyFitCriticalGainCoupling4";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Dai { get; } = "FogFrequencyShapingSet1Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Dir { get; } = "FogFrequencyShapingSet1Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Omni { get; } = "FogFrequencyShapingSet1Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1SpatialOmni { get; } = "FogFrequencyShapingSet1SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Tcoil { get; } = "FogFrequencyShapingSet1Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Dai { get; } = "FogFrequencyShapingSet2Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Dir { get; } = "FogFrequencyShapingSet2Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Omni { get; } = "FogFrequencyShapingSet2Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2SpatialOmni { get; } = "FogFrequencyShapingSet2SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Tcoil { get; } = "FogFrequencyShapingSet2Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Dai { get; } = "FogFrequencyShapingSet3Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Dir { get; } = "FogFrequencyShapingSet3Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Omni { get; } = "FogFrequencyShapingSet3Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3SpatialOmni { get; } = "FogFrequencyShapingSet3SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Tcoil { get; } = "FogFrequencyShapingSet3Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Dai { get; } = "FogFrequencyShapingSet4Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Dir { get; } = "FogFrequencyShapingSet4Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Omni { get; } = "FogFrequencyShapingSet4Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4SpatialOmni { get; } = "FogFrequencyShapingSet4SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Tcoil { get; } = "FogFrequencyShapingSet4Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet1 { get; } = "FogRollOffCompensationSet1";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet2 { get; } = "FogRollOffCompensationSet2";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet3 { get; } = "FogRollOffCompensationSet3";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet4 { get; } = "FogRollOffCompensationSet4";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String NumberOfActiveGainChannels { get; } = "NumberOfActiveGainChannels";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String NumberOfLogicalGainChannels { get; } = "NumberOfLogicalGainChannels";
            }

            /// <summary>
            /// Client outputs
            /// </summary>
            public class ChannelGainServiceClientOutputs__3_2
            {
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ActiveFogFrequencyShaping { get; } = "ActiveFogFrequencyShaping";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ActiveFogRollOffCompensation { get; } = "ActiveFogRollOffCompensation";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String BroadbandGain { get; } = "BroadbandGain";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String BroadbandGainLimit { get; } = "BroadbandGainLimit";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ConfiguredGainCrossoverFrequencies { get; } = "ConfiguredGainCrossoverFrequencies";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainLimitOffsets { get; } = "GainLimitOffsets";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeDirToDai { get; } = "GainOffsetsForInputModeChangeDirToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeDirToTcoil { get; } = "GainOffsetsForInputModeChangeDirToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToDai { get; } = "GainOffsetsForInputModeChangeOmniToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToDir { get; } = "GainOffsetsForInputModeChangeOmniToDir";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToSpatialOmni { get; } = "GainOffsetsForInputModeChangeOmniToSpatialOmni";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToTcoil { get; } = "GainOffsetsForInputModeChangeOmniToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToDai { get; } = "GainOffsetsForInputModeChangeSpatialOmniToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToDir { get; } = "GainOffsetsForInputModeChangeSpatialOmniToDir";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToTcoil { get; } = "GainOffsetsForInputModeChangeSpatialOmniToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeTcoilToDai { get; } = "GainOffsetsForInputModeChangeTcoilToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String PhysicalGains { get; } = "PhysicalGains";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfActiveGainChannels { get; } = "UsedNumberOfActiveGainChannels";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfLogicalGainChannels { get; } = "UsedNumberOfLogicalGainChannels";
            }
        }

        /// <summary>
        /// Service functions
        /// </summary>
        public class ChannelGainService__3_1
        {
            /// <summary>
            /// Client inputs
            /// </summary>
            public ChannelGainServiceClientInputs__3_1 ClientInputs { get; } = new ChannelGainServiceClientInputs__3_1();
            /// <summary>
            /// Product inputs
            /// </summary>
            public ChannelGainServiceProductInputs__3_1 ProductInputs { get; } = new ChannelGainServiceProductInputs__3_1();
            /// <summary>
            /// Client outputs
            /// </summary>
            public ChannelGainServiceClientOutputs__3_1 ClientOutputs { get; } = new ChannelGainServiceClientOutputs__3_1();

            /// <summary>
            /// Client inputs
            /// </summary>
            public class ChannelGainServiceClientInputs__3_1
            {
                /// <summary>
                /// Variable Name
                /// </summary>
                public String ChannelGain { get; } = "ChannelGain";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String CriticalGain { get; } = "CriticalGain";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String GainBundleOffset { get; } = "GainBundleOffset";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String UseCriticalGainForGainLimitation { get; } = "UseCriticalGainForGainLimitation";
            }

            /// <summary>
            /// Product inputs
            /// </summary>
            public class ChannelGainServiceProductInputs__3_1
            {
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Dai { get; } = "FogFrequencyShapingSet1Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Dir { get; } = "FogFrequencyShapingSet1Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Omni { get; } = "FogFrequencyShapingSet1Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1SpatialOmni { get; } = "FogFrequencyShapingSet1SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet1Tcoil { get; } = "FogFrequencyShapingSet1Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Dai { get; } = "FogFrequencyShapingSet2Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Dir { get; } = "FogFrequencyShapingSet2Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Omni { get; } = "FogFrequencyShapingSet2Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2SpatialOmni { get; } = "FogFrequencyShapingSet2SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet2Tcoil { get; } = "FogFrequencyShapingSet2Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Dai { get; } = "FogFrequencyShapingSet3Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Dir { get; } = "FogFrequencyShapingSet3Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Omni { get; } = "FogFrequencyShapingSet3Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3SpatialOmni { get; } = "FogFrequencyShapingSet3SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet3Tcoil { get; } = "FogFrequencyShapingSet3Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Dai { get; } = "FogFrequencyShapingSet4Dai";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Dir { get; } = "FogFrequencyShapingSet4Dir";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Omni { get; } = "FogFrequencyShapingSet4Omni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4SpatialOmni { get; } = "FogFrequencyShapingSet4SpatialOmni";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogFrequencyShapingSet4Tcoil { get; } = "FogFrequencyShapingSet4Tcoil";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet1 { get; } = "FogRollOffCompensationSet1";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet2 { get; } = "FogRollOffCompensationSet2";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet3 { get; } = "FogRollOffCompensationSet3";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String FogRollOffCompensationSet4 { get; } = "FogRollOffCompensationSet4";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String NumberOfActiveGainChannels { get; } = "NumberOfActiveGainChannels";
                /// <summary>
                /// Variable Name
                /// </summary>
                public String NumberOfLogicalGainChannels { get; } = "NumberOfLogicalGainChannels";
            }

            /// <summary>
            /// Client outputs
            /// </summary>
            public class ChannelGainServiceClientOutputs__3_1
            {
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ActiveFogFrequencyShaping { get; } = "ActiveFogFrequencyShaping";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ActiveFogRollOffCompensation { get; } = "ActiveFogRollOffCompensation";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String BroadbandGain { get; } = "BroadbandGain";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String BroadbandGainLimit { get; } = "BroadbandGainLimit";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ConfiguredGainCrossoverFrequencies { get; } = "ConfiguredGainCrossoverFrequencies";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainLimitOffsets { get; } = "GainLimitOffsets";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeDirToDai { get; } = "GainOffsetsForInputModeChangeDirToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeDirToTcoil { get; } = "GainOffsetsForInputModeChangeDirToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToDai { get; } = "GainOffsetsForInputModeChangeOmniToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToDir { get; } = "GainOffsetsForInputModeChangeOmniToDir";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToSpatialOmni { get; } = "GainOffsetsForInputModeChangeOmniToSpatialOmni";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeOmniToTcoil { get; } = "GainOffsetsForInputModeChangeOmniToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToDai { get; } = "GainOffsetsForInputModeChangeSpatialOmniToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToDir { get; } = "GainOffsetsForInputModeChangeSpatialOmniToDir";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeSpatialOmniToTcoil { get; } = "GainOffsetsForInputModeChangeSpatialOmniToTcoil";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String GainOffsetsForInputModeChangeTcoilToDai { get; } = "GainOffsetsForInputModeChangeTcoilToDai";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String PhysicalGains { get; } = "PhysicalGains";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfActiveGainChannels { get; } = "UsedNumberOfActiveGainChannels";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfLogicalGainChannels { get; } = "UsedNumberOfLogicalGainChannels";
            }
        }
    }
}
