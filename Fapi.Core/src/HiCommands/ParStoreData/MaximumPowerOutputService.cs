/*
 * Gives a numeric service id and five fixed versions of one service, each version holding string
 * keys whose text equals the name of the property that returns them. A caller reaches a key in
 * three steps: a static version property on the outer class, then one of that version's three
 * groups (ClientInputs, ProductInputs, ClientOutputs), then a string property inside the group.
 * Every object in that chain is built once by a property initializer, and no property has a
 * setter, so all callers read the same instances. The versions differ only in which keys each
 * group contains. Each version has its own nested group types, so code written against one
 * version's group will not compile against another version's group that lacks the key.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
    /// Marks the whole class obsolete, so each reference to it raises a compiler warning carrying
    /// this message. No second argument of true is passed, so it is a warning, not an error.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class MaximumPowerOutputService
    {
        /// <summary>
        /// Expression-bodied with no backing field, so every read yields 4. The id is the same for
        /// all five versions below, so a caller picks a version through the Version_ properties,
        /// not through this number.
        /// </summary>
        public static int ServiceId => 4;

        /// <summary>
        /// A static auto-property with an initializer: the instance is created once when the type
        /// is initialized and then shared by every caller. Because there is no setter, it cannot be
        /// swapped out later.
        /// </summary>
        public static MaximumPowerOutputService__2_1 Version_2_1 { get; } = new MaximumPowerOutputService__2_1();

        /// <summary>
        /// Version 2_0 has the same client-input and client-output keys as 2_1. Its product inputs
        /// lack the four ChannelMpoLowfreqAttenuationOpenSet keys.
        /// </summary>
        public static MaximumPowerOutputService__2_0 Version_2_0 { get; } = new MaximumPowerOutputService__2_0();
        
        /// <summary>
        /// Version 1_5 is the only version whose client inputs carry
        /// ChannelMpoBroadbandEffectEnable.
        /// </summary>
        public static MaximumPowerOutputService__1_5 Version_1_5 { get; } = new MaximumPowerOutputService__1_5();

        /// <summary>
        /// Version 1_4 matches 1_5 except for that one client-input key.
        /// </summary>
        public static MaximumPowerOutputService__1_4 Version_1_4 { get; } = new MaximumPowerOutputService__1_4();
    
        /// <summary>
        /// Version 1_3 matches 1_4 except that its product inputs have no OpenSet keys.
        /// </summary>
        public static MaximumPowerOutputService__1_3 Version_1_3 { get; } = new MaximumPowerOutputService__1_3();

        /// <summary>
        /// This is an instance class, not a static one, and it keeps the default public
        /// constructor. A caller can therefore create extra copies, each with its own three groups,
        /// and their key strings compare equal by value to those of the shared Version_2_1
        /// instance.
        /// </summary>
        public class MaximumPowerOutputService__2_1
        {
            /// <summary>
            /// Get-only with an initializer, so each version object creates this group once during
            /// construction, and the reference never changes afterwards.
            /// </summary>
            public MaximumPowerOutputServiceClientInputs__2_1 ClientInputs { get; } 
                = new MaximumPowerOutputServiceClientInputs__2_1();

            public MaximumPowerOutputServiceProductInputs__2_1 ProductInputs { get; } 
                = new MaximumPowerOutputServiceProductInputs__2_1();
        
            public MaximumPowerOutputServiceClientOutputs__2_1 ClientOutputs { get; } 
                = new MaximumPowerOutputServiceClientOutputs__2_1();

            /// <summary>
            /// These are the same five client-input keys found in 2_0, 1_4 and 1_3. Only 1_5
            /// differs, adding a sixth.
            /// </summary>
            public class MaximumPowerOutputServiceClientInputs__2_1
            {
                /// <summary>
                /// Each value is a string literal, not nameof, so renaming a property leaves its
                /// key text unchanged. The literal is what the caller actually receives.
                /// </summary>
                public string AgcCompressionConcept { get; } = "AgcCompressionConcept";
                public string BroadbandMpo { get; } = "BroadbandMpo";
                public string BypassMpoToMeasureSafetyLimiter { get; } = "BypassMpoToMeasureSafetyLimiter";
                public string ChannelMpo { get; } = "ChannelMpo";
                public string MpoType { get; } = "MpoType";
            }
        
            /// <summary>
            /// Thirteen keys, including two parallel runs numbered 1 to 4: the AttenuationOpenSet
            /// run and the AttenuationSet run. Unlike 1_5, 1_4 and 1_3, this group has no
            /// ChannelMpoLevelCcEnable key.
            /// </summary>
            public class MaximumPowerOutputServiceProductInputs__2_1
            {
                public string AgcoLowfreqFrequency { get; } = "AgcoLowfreqFrequency";
                public string AgcoLowfreqThreshold { get; } = "AgcoLowfreqThreshold";
                public string AgcoReserve { get; } = "AgcoReserve";
                public string BroadbandMpoMode { get; } = "BroadbandMpoMode";
                /// <summary>
                /// The OpenSet1 to OpenSet4 keys appear here, in 1_5 and in 1_4, and are absent
                /// from 2_0 and 1_3.
                /// </summary>
                public string ChannelMpoLowfreqAttenuationOpenSet1 { get; } = "ChannelMpoLowfreqAttenuationOpenSet1";
                public string ChannelMpoLowfreqAttenuationOpenSet2 { get; } = "ChannelMpoLowfreqAttenuationOpenSet2";
                public string ChannelMpoLowfreqAttenuationOpenSet3 { get; } = "ChannelMpoLowfreqAttenuationOpenSet3";
                public string ChannelMpoLowfreqAttenuationOpenSet4 { get; } = "ChannelMpoLowfreqAttenuationOpenSet4";
                public string ChannelMpoLowfreqAttenuationSet1 { get; } = "ChannelMpoLowfreqAttenuationSet1";
                public string ChannelMpoLowfreqAttenuationSet2 { get; } = "ChannelMpoLowfreqAttenuationSet2";
                public string ChannelMpoLowfreqAttenuationSet3 { get; } = "ChannelMpoLowfreqAttenuationSet3";
                public string ChannelMpoLowfreqAttenuationSet4 { get; } = "ChannelMpoLowfreqAttenuationSet4";
                public string ChannelMpoOffset { get; } = "ChannelMpoOffset";
            }
        
            /// <summary>
            /// Eleven keys, identical to those in 2_0. The client outputs of 1_5, 1_4 and 1_3 hold
            /// these same eleven plus MaximumPowerOutputEnabled and
            /// MaximumPowerOutputLevelCompressionConceptEnabled, thirteen in all.
            /// </summary>
            public class MaximumPowerOutputServiceClientOutputs__2_1
            {
                public string AgcoEnabled { get; } = "AgcoEnabled";
                public string BroadbandMpoThreshold { get; } = "BroadbandMpoThreshold";
                public string ChannelMpoThresholds { get; } = "ChannelMpoThresholds";
                public string ConfiguredAgcoReserve { get; } = "ConfiguredAgcoReserve";
                public string ConfiguredMpoCrossoverFrequencies { get; } = "ConfiguredMpoCrossoverFrequencies";
                public string LowFrequencySplitbandFilterFrequency { get; } = "LowFrequencySplitbandFilterFrequency";
                public string LowFrequencyThreshold { get; } = "LowFrequencyThreshold";
                public string MaximumPowerOutputOffset { get; } = "MaximumPowerOutputOffset";
                public string MpoThresholdsForSafetyLimiter { get; } = "MpoThresholdsForSafetyLimiter";
                public string PeakClippingEnabled { get; } = "PeakClippingEnabled";
                public string UsedNumberOfLogicalMpoChannels { get; } = "UsedNumberOfLogicalMpoChannels";
            }
        }
        
        /// <summary>
        /// Differs from 2_1 only in its product-inputs group. Its client inputs and client outputs
        /// hold the same key strings, in separate nested types.
        /// </summary>
        public class MaximumPowerOutputService__2_0
        {
            /// <summary>
            /// This group type is distinct from 2_1's even though it has the same five keys, so a
            /// variable of one type cannot hold the other.
            /// </summary>
            public MaximumPowerOutputServiceClientInputs__2_0 ClientInputs { get; } 
                = new MaximumPowerOutputServiceClientInputs__2_0();

            public MaximumPowerOutputServiceProductInputs__2_0 ProductInputs { get; } 
                = new MaximumPowerOutputServiceProductInputs__2_0();
        
            public MaximumPowerOutputServiceClientOutputs__2_0 ClientOutputs { get; } 
                = new MaximumPowerOutputServiceClientOutputs__2_0();

            public class MaximumPowerOutputServiceClientInputs__2_0
            {
                public string AgcCompressionConcept { get; } = "AgcCompressionConcept";
                public string BroadbandMpo { get; } = "BroadbandMpo";
                public string BypassMpoToMeasureSafetyLimiter { get; } = "BypassMpoToMeasureSafetyLimiter";
                public string ChannelMpo { get; } = "ChannelMpo";
                public string MpoType { get; } = "MpoType";
            }
        
            /// <summary>
            /// Nine keys: 2_1's thirteen minus the four OpenSet keys. Like 2_1, it has no
            /// ChannelMpoLevelCcEnable. This makes it the smallest product-inputs group across the
            /// five versions; 1_3 has ten and the rest have thirteen or fourteen.
            /// </summary>
            public class MaximumPowerOutputServiceProductInputs__2_0
            {
                public string AgcoLowfreqFrequency { get; } = "AgcoLowfreqFrequency";
                public string AgcoLowfreqThreshold { get; } = "AgcoLowfreqThreshold";
                public string AgcoReserve { get; } = "AgcoReserve";
                public string BroadbandMpoMode { get; } = "BroadbandMpoMode";
                public string ChannelMpoLowfreqAttenuationSet1 { get; } = "ChannelMpoLowfreqAttenuationSet1";
                public string ChannelMpoLowfreqAttenuationSet2 { get; } = "ChannelMpoLowfreqAttenuationSet2";
                public string ChannelMpoLowfreqAttenuationSet3 { get; } = "ChannelMpoLowfreqAttenuationSet3";
                public string ChannelMpoLowfreqAttenuationSet4 { get; } = "ChannelMpoLowfreqAttenuationSet4";
                public string ChannelMpoOffset { get; } = "ChannelMpoOffset";
            }
        
            /// <summary>
            /// The same eleven keys as 2_1's client outputs. MaximumPowerOutputEnabled and
            /// MaximumPowerOutputLevelCompressionConceptEnabled are missing here as well.
            /// </summary>
            public class MaximumPowerOutputServiceClientOutputs__2_0
            {
                public string AgcoEnabled { get; } = "AgcoEnabled";
                public string BroadbandMpoThreshold { get; } = "BroadbandMpoThreshold";
                public string ChannelMpoThresholds { get; } = "ChannelMpoThresholds";
                public string ConfiguredAgcoReserve { get; } = "ConfiguredAgcoReserve";
                public string ConfiguredMpoCrossoverFrequencies { get; } = "ConfiguredMpoCrossoverFrequencies";
                public string LowFrequencySplitbandFilterFrequency { get; } = "LowFrequencySplitbandFilterFrequency";
                public string LowFrequencyThreshold { get; } = "LowFrequencyThreshold";
                public string MaximumPowerOutputOffset { get; } = "MaximumPowerOutputOffset";
                public string MpoThresholdsForSafetyLimiter { get; } = "MpoThresholdsForSafetyLimiter";
                public string PeakClippingEnabled { get; } = "PeakClippingEnabled";
                public string UsedNumberOfLogicalMpoChannels { get; } = "UsedNumberOfLogicalMpoChannels";
            }
        }
        
        /// <summary>
        /// The version with the most keys: it alone has ChannelMpoBroadbandEffectEnable, and it
        /// carries both ChannelMpoLevelCcEnable and the OpenSet keys.
        /// </summary>
        public class MaximumPowerOutputService__1_5
        {
            public MaximumPowerOutputServiceClientInputs__1_5 ClientInputs { get; } 
                = new MaximumPowerOutputServiceClientInputs__1_5();

            public MaximumPowerOutputServiceProductInputs__1_5 ProductInputs { get; } 
                = new MaximumPowerOutputServiceProductInputs__1_5();
        
            public MaximumPowerOutputServiceClientOutputs__1_5 ClientOutputs { get; } 
                = new MaximumPowerOutputServiceClientOutputs__1_5();

            public class MaximumPowerOutputServiceClientInputs__1_5
            {
                public string AgcCompressionConcept { get; } = "AgcCompressionConcept";
                public string BroadbandMpo { get; } = "BroadbandMpo";
                public string BypassMpoToMeasureSafetyLimiter { get; } = "BypassMpoToMeasureSafetyLimiter";
                public string ChannelMpo { get; } = "ChannelMpo";
                /// <summary>
                /// Present only in this version's client inputs, giving it six keys where every
                /// other version has five.
                /// </summary>
                public string ChannelMpoBroadbandEffectEnable { get; } = "ChannelMpoBroadbandEffectEnable";
                public string MpoType { get; } = "MpoType";
            }
        
            /// <summary>
            /// Fourteen keys: ChannelMpoLevelCcEnable plus both numbered runs of four. The product
            /// inputs of 1_4 hold the same fourteen.
            /// </summary>
            public class MaximumPowerOutputServiceProductInputs__1_5
            {
                public string AgcoLowfreqFrequency { get; } = "AgcoLowfreqFrequency";
                public string AgcoLowfreqThreshold { get; } = "AgcoLowfreqThreshold";
                public string AgcoReserve { get; } = "AgcoReserve";
                public string BroadbandMpoMode { get; } = "BroadbandMpoMode";
                /// <summary>
                /// ChannelMpoLevelCcEnable exists in 1_5, 1_4 and 1_3 only. Code that reads it will
                /// not compile against the 2_0 or 2_1 product-input types.
                /// </summary>
                public string ChannelMpoLevelCcEnable { get; } = "ChannelMpoLevelCcEnable";
                public string ChannelMpoLowfreqAttenuationOpenSet1 { get; } = "ChannelMpoLowfreqAttenuationOpenSet1";
                public string ChannelMpoLowfreqAttenuationOpenSet2 { get; } = "ChannelMpoLowfreqAttenuationOpenSet2";
                public string ChannelMpoLowfreqAttenuationOpenSet3 { get; } = "ChannelMpoLowfreqAttenuationOpenSet3";
                public string ChannelMpoLowfreqAttenuationOpenSet4 { get; } = "ChannelMpoLowfreqAttenuationOpenSet4";
                public string ChannelMpoLowfreqAttenuationSet1 { get; } = "ChannelMpoLowfreqAttenuationSet1";
                public string ChannelMpoLowfreqAttenuationSet2 { get; } = "ChannelMpoLowfreqAttenuationSet2";
                public string ChannelMpoLowfreqAttenuationSet3 { get; } = "ChannelMpoLowfreqAttenuationSet3";
                public string ChannelMpoLowfreqAttenuationSet4 { get; } = "ChannelMpoLowfreqAttenuationSet4";
                public string ChannelMpoOffset { get; } = "ChannelMpoOffset";
            }
        
            public class MaximumPowerOutputServiceClientOutputs__1_5
            {
                public string AgcoEnabled { get; } = "AgcoEnabled";
                public string BroadbandMpoThreshold { get; } = "BroadbandMpoThreshold";
                public string ChannelMpoThresholds { get; } = "ChannelMpoThresholds";
                public string ConfiguredAgcoReserve { get; } = "ConfiguredAgcoReserve";
                public string ConfiguredMpoCrossoverFrequencies { get; } = "ConfiguredMpoCrossoverFrequencies";
                public string LowFrequencySplitbandFilterFrequency { get; } = "LowFrequencySplitbandFilterFrequency";
                public string LowFrequencyThreshold { get; } = "LowFrequencyThreshold";
                /// <summary>
                /// This key and MaximumPowerOutputLevelCompressionConceptEnabled belong only to the
                /// 1_5, 1_4 and 1_3 client outputs. Switching a caller to 2_0 or 2_1 turns any use
                /// of them into a compile error.
                /// </summary>
                public string MaximumPowerOutputEnabled { get; } = "MaximumPowerOutputEnabled";
                public string MaximumPowerOutputLevelCompressionConceptEnabled { get; } = "MaximumPowerOutputLevelCompressionConceptEnabled";
                public string MaximumPowerOutputOffset { get; } = "MaximumPowerOutputOffset";
                public string MpoThresholdsForSafetyLimiter { get; } = "MpoThresholdsForSafetyLimiter";
                public string PeakClippingEnabled { get; } = "PeakClippingEnabled";
                public string UsedNumberOfLogicalMpoChannels { get; } = "UsedNumberOfLogicalMpoChannels";
            }
        }
        
        /// <summary>
        /// Key for key the same as 1_5, except that its client inputs lack
        /// ChannelMpoBroadbandEffectEnable. Its product inputs and client outputs match 1_5
        /// exactly.
        /// </summary>
        public class MaximumPowerOutputService__1_4
        {
            public MaximumPowerOutputServiceClientInputs__1_4 ClientInputs { get; } 
                = new MaximumPowerOutputServiceClientInputs__1_4();

            public MaximumPowerOutputServiceProductInputs__1_4 ProductInputs { get; } 
                = new MaximumPowerOutputServiceProductInputs__1_4();
        
            public MaximumPowerOutputServiceClientOutputs__1_4 ClientOutputs { get; } 
                = new MaximumPowerOutputServiceClientOutputs__1_4();

            public class MaximumPowerOutputServiceClientInputs__1_4
            {
                public string AgcCompressionConcept { get; } = "AgcCompressionConcept";
                public string BroadbandMpo { get; } = "BroadbandMpo";
                public string BypassMpoToMeasureSafetyLimiter { get; } = "BypassMpoToMeasureSafetyLimiter";
                public string ChannelMpo { get; } = "ChannelMpo";
                public string MpoType { get; } = "MpoType";
            }
        
            /// <summary>
            /// The same fourteen keys as 1_5's product inputs, in the same order.
            /// </summary>
            public class MaximumPowerOutputServiceProductInputs__1_4
            {
                public string AgcoLowfreqFrequency { get; } = "AgcoLowfreqFrequency";
                public string AgcoLowfreqThreshold { get; } = "AgcoLowfreqThreshold";
                public string AgcoReserve { get; } = "AgcoReserve";
                public string BroadbandMpoMode { get; } = "BroadbandMpoMode";
                public string ChannelMpoLevelCcEnable { get; } = "ChannelMpoLevelCcEnable";
                public string ChannelMpoLowfreqAttenuationOpenSet1 { get; } = "ChannelMpoLowfreqAttenuationOpenSet1";
                public string ChannelMpoLowfreqAttenuationOpenSet2 { get; } = "ChannelMpoLowfreqAttenuationOpenSet2";
                public string ChannelMpoLowfreqAttenuationOpenSet3 { get; } = "ChannelMpoLowfreqAttenuationOpenSet3";
                public string ChannelMpoLowfreqAttenuationOpenSet4 { get; } = "ChannelMpoLowfreqAttenuationOpenSet4";
                public string ChannelMpoLowfreqAttenuationSet1 { get; } = "ChannelMpoLowfreqAttenuationSet1";
                public string ChannelMpoLowfreqAttenuationSet2 { get; } = "ChannelMpoLowfreqAttenuationSet2";
                public string ChannelMpoLowfreqAttenuationSet3 { get; } = "ChannelMpoLowfreqAttenuationSet3";
                public string ChannelMpoLowfreqAttenuationSet4 { get; } = "ChannelMpoLowfreqAttenuationSet4";
                public string ChannelMpoOffset { get; } = "ChannelMpoOffset";
            }
        
            /// <summary>
            /// Thirteen keys, the same set as 1_5 and 1_3, including the two MaximumPowerOutput...
            /// flags that 2_0 and 2_1 lack.
            /// </summary>
            public class MaximumPowerOutputServiceClientOutputs__1_4
            {
                public string AgcoEnabled { get; } = "AgcoEnabled";
                public string BroadbandMpoThreshold { get; } = "BroadbandMpoThreshold";
                public string ChannelMpoThresholds { get; } = "ChannelMpoThresholds";
                public string ConfiguredAgcoReserve { get; } = "ConfiguredAgcoReserve";
                public string ConfiguredMpoCrossoverFrequencies { get; } = "ConfiguredMpoCrossoverFrequencies";
                public string LowFrequencySplitbandFilterFrequency { get; } = "LowFrequencySplitbandFilterFrequency";
                public string LowFrequencyThreshold { get; } = "LowFrequencyThreshold";
                public string MaximumPowerOutputEnabled { get; } = "MaximumPowerOutputEnabled";
                public string MaximumPowerOutputLevelCompressionConceptEnabled { get; } = "MaximumPowerOutputLevelCompressionConceptEnabled";
                public string MaximumPowerOutputOffset { get; } = "MaximumPowerOutputOffset";
                public string MpoThresholdsForSafetyLimiter { get; } = "MpoThresholdsForSafetyLimiter";
                public string PeakClippingEnabled { get; } = "PeakClippingEnabled";
                public string UsedNumberOfLogicalMpoChannels { get; } = "UsedNumberOfLogicalMpoChannels";
            }
        }
        
        /// <summary>
        /// Matches 1_4 except in its product inputs, which lack the four OpenSet keys.
        /// </summary>
        public class MaximumPowerOutputService__1_3
        {
            public MaximumPowerOutputServiceClientInputs__1_3 ClientInputs { get; } 
                = new MaximumPowerOutputServiceClientInputs__1_3();

            public MaximumPowerOutputServiceProductInputs__1_3 ProductInputs { get; } 
                = new MaximumPowerOutputServiceProductInputs__1_3();
        
            public MaximumPowerOutputServiceClientOutputs__1_3 ClientOutputs { get; } 
                = new MaximumPowerOutputServiceClientOutputs__1_3();

            public class MaximumPowerOutputServiceClientInputs__1_3
            {
                public string AgcCompressionConcept { get; } = "AgcCompressionConcept";
                public string BroadbandMpo { get; } = "BroadbandMpo";
                public string BypassMpoToMeasureSafetyLimiter { get; } = "BypassMpoToMeasureSafetyLimiter";
                public string ChannelMpo { get; } = "ChannelMpo";
                public string MpoType { get; } = "MpoType";
            }
        
            /// <summary>
            /// Ten keys: ChannelMpoLevelCcEnable plus only the AttenuationSet1 to Set4 run. A
            /// caller needing an OpenSet key must use 1_4, 1_5 or 2_1.
            /// </summary>
            public class MaximumPowerOutputServiceProductInputs__1_3
            {
                public string AgcoLowfreqFrequency { get; } = "AgcoLowfreqFrequency";
                public string AgcoLowfreqThreshold { get; } = "AgcoLowfreqThreshold";
                public string AgcoReserve { get; } = "AgcoReserve";
                public string BroadbandMpoMode { get; } = "BroadbandMpoMode";
                public string ChannelMpoLevelCcEnable { get; } = "ChannelMpoLevelCcEnable";
                public string ChannelMpoLowfreqAttenuationSet1 { get; } = "ChannelMpoLowfreqAttenuationSet1";
                public string ChannelMpoLowfreqAttenuationSet2 { get; } = "ChannelMpoLowfreqAttenuationSet2";
                public string ChannelMpoLowfreqAttenuationSet3 { get; } = "ChannelMpoLowfreqAttenuationSet3";
                public string ChannelMpoLowfreqAttenuationSet4 { get; } = "ChannelMpoLowfreqAttenuationSet4";
                public string ChannelMpoOffset { get; } = "ChannelMpoOffset";
            }
        
            /// <summary>
            /// The same thirteen client-output keys as 1_4 and 1_5, so reading any one of them
            /// returns identical text whichever of those three versions is used.
            /// </summary>
            public class MaximumPowerOutputServiceClientOutputs__1_3
            {
                public string AgcoEnabled { get; } = "AgcoEnabled";
                public string BroadbandMpoThreshold { get; } = "BroadbandMpoThreshold";
                public string ChannelMpoThresholds { get; } = "ChannelMpoThresholds";
                public string ConfiguredAgcoReserve { get; } = "ConfiguredAgcoReserve";
                public string ConfiguredMpoCrossoverFrequencies { get; } = "ConfiguredMpoCrossoverFrequencies";
                public string LowFrequencySplitbandFilterFrequency { get; } = "LowFrequencySplitbandFilterFrequency";
                public string LowFrequencyThreshold { get; } = "LowFrequencyThreshold";
                public string MaximumPowerOutputEnabled { get; } = "MaximumPowerOutputEnabled";
                public string MaximumPowerOutputLevelCompressionConceptEnabled { get; } = "MaximumPowerOutputLevelCompressionConceptEnabled";
                public string MaximumPowerOutputOffset { get; } = "MaximumPowerOutputOffset";
                public string MpoThresholdsForSafetyLimiter { get; } = "MpoThresholdsForSafetyLimiter";
                public string PeakClippingEnabled { get; } = "PeakClippingEnabled";
                public string UsedNumberOfLogicalMpoChannels { get; } = "UsedNumberOfLogicalMpoChannels";
            }
        }
    }
}
