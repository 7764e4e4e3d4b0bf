/*
 * Defines the identifiers a client uses to address version 5.2 of the Datalogging service, which
 * is service number 7. Parameters_5_2 pairs each parameter's numeric address with its textual
 * name. Commands_5_2 builds command identifiers together with their encoded arguments.
 * Communication_5_2 queues reads of the battery status parameters into a request builder passed in
 * from outside. The three classes share no state: they agree only because the service number and
 * parameter indices written into Communication_5_2 match those set up in Parameters_5_2, so an
 * index changed in one place has to be changed in the other.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using FapiAccessLayer.ProductFapiConfiguration;
    using FapiAccessLayer.ProductFapiService;

    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        public partial class SettingViewer_5_0 : FapiSettingViewer
        {

        }
        /// <summary>
        /// Holds one FapiParameter for each parameter of the service, each built from a numeric ID
        /// and a named ID. The numeric ID is service 7, an index and a parameter type; the named ID
        /// is the service name plus the field's own name. Fields are declared in alphabetical
        /// order, so the indices look shuffled. Among the 79 ClientOutputStatus entries, indices 0
        /// through 78 each appear exactly once, and the 5 ClientInput entries use indices 0 through
        /// 4.
        /// </summary>
        public static class Parameters_5_2
        {
            /// <summary>
            /// Like every field below, it is set once in the static constructor. Being readonly,
            /// the reference cannot be replaced afterwards, so callers can share these instances
            /// freely.
            /// </summary>
            public static readonly FapiParameter BsohCellCapacity;

            public static readonly FapiParameter BsohChargeCurrent;

            public static readonly FapiParameter BsohChargingCycle;

            /// <summary>
            /// One of the Bsoh parameters that Communication_5_2 reads as a single scalar, not as a
            /// vector.
            /// </summary>
            public static readonly FapiParameter BsohConnectionErrorCount;

            public static readonly FapiParameter BsohFwCycleCount;

            public static readonly FapiParameter BsohInitialBatteryCycleCount;

            public static readonly FapiParameter BsohLastCycleCount;

            public static readonly FapiParameter BsohMemo;

            public static readonly FapiParameter BsohPmicErrorCount;

            public static readonly FapiParameter BsohRiskErrorCount;

            /// <summary>
            /// Read by GetBsohStatusFlags as a vector, with 15u as the third argument.
            /// </summary>
            public static readonly FapiParameter BsohStatusFlags;

            public static readonly FapiParameter BsohTemperature;

            public static readonly FapiParameter BsohTemperatureErrorCount;

            public static readonly FapiParameter BsohVoltageAfterCharge;

            public static readonly FapiParameter BsohVoltageBeforeCharge;

            /// <summary>
            /// ClientInput index 3, which is the same index as the output parameter
            /// DataLoggingScChanges; only the parameter type keeps their numeric IDs apart.
            /// </summary>
            public static readonly FapiParameter DataAnalysisUsageLevel;

            public static readonly FapiParameter DataLoggingBatteryOk;

            /// <summary>
            /// ClientInput index 0, which is also the index of the output parameter
            /// DataLoggingOverallTime.
            /// </summary>
            public static readonly FapiParameter DataLoggingEnable;

            public static readonly FapiParameter DataLoggingFbcActive;

            public static readonly FapiParameter DataLoggingFbcFrequencyLocation;

            public static readonly FapiParameter DataLoggingHistogramNfc;

            public static readonly FapiParameter DataLoggingHistogramSnr;

            public static readonly FapiParameter DataLoggingHistogramVc;

            public static readonly FapiParameter DataLoggingHistSnrLevel;

            public static readonly FapiParameter DataLoggingHistVcChanges;

            public static readonly FapiParameter DataLoggingHpChanges;

            public static readonly FapiParameter DataLoggingIntelliZoomBack;

            public static readonly FapiParameter DataLoggingIntelliZoomLeft;

            public static readonly FapiParameter DataLoggingIntelliZoomRight;

            public static readonly FapiParameter DataLoggingIntelliZoomStep;

            public static readonly FapiParameter DataLoggingIPhoneRequests;

            public static readonly FapiParameter DataLoggingLatestFitMinute;

            public static readonly FapiParameter DataLoggingLevel;

            public static readonly FapiParameter DataLoggingMaxStreamTime;

            public static readonly FapiParameter DataLoggingMiAudioLinkActive;

            public static readonly FapiParameter DataLoggingMiAudioLinkAvailable;

            public static readonly FapiParameter DataLoggingMicMatching;

            public static readonly FapiParameter DataLoggingMiLinkDown;

            public static readonly FapiParameter DataLoggingMiLinkRequestFail;

            public static readonly FapiParameter DataLoggingMiSyncLinkActive;

            public static readonly FapiParameter DataLoggingMiSyncLinkAvailable;

            public static readonly FapiParameter DataLoggingMobilityClass;

            public static readonly FapiParameter DataLoggingNfcRequests;

            public static readonly FapiParameter DataLoggingOverallTime;

            public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests;

            public static readonly FapiParameter DataLoggingPhoneClipMicRequests;

            public static readonly FapiParameter DataLoggingPhoneClipStreamRequests;

            /// <summary>
            /// ClientInput index 2, which is also used by the output parameter
            /// DataLoggingVcChanges.
            /// </summary>
            public static readonly FapiParameter DataLoggingReadOutTimestamp;

            /// <summary>
            /// ClientInput index 1, which is also used by the output parameter
            /// DataLoggingHpChanges.
            /// </summary>
            public static readonly FapiParameter DataLoggingResetTimestamp;

            public static readonly FapiParameter DataLoggingRfLinkIdle;

            public static readonly FapiParameter DataLoggingRfOff;

            public static readonly FapiParameter DataLoggingRfReboot;

            public static readonly FapiParameter DataLoggingScChanges;

            public static readonly FapiParameter DataLoggingSlkRequests;

            public static readonly FapiParameter DataLoggingStreaming;

            public static readonly FapiParameter DataLoggingTime;

            public static readonly FapiParameter DataLoggingTinVcChanges;

            public static readonly FapiParameter DataLoggingTvboxRequests;

            public static readonly FapiParameter DataLoggingVcChanges;

            public static readonly FapiParameter DataLoggingWatchdogResets;

            public static readonly FapiParameter DataLoggingWncRequests;

            /// <summary>
            /// Index 32 goes with EdcUniqueHiIdentifierLow at 33; they are kept as two separate
            /// parameters with adjacent indices.
            /// </summary>
            public static readonly FapiParameter EdcUniqueHiIdentifierHigh;

            public static readonly FapiParameter EdcUniqueHiIdentifierLow;

            public static readonly FapiParameter FitPacketClasses;

            public static readonly FapiParameter FitPacketHp;

            public static readonly FapiParameter FitPacketLevels;

            public static readonly FapiParameter FitPacketMobilityClass;

            public static readonly FapiParameter FitPacketNumber;

            public static readonly FapiParameter FitPacketOwnVoice;

            public static readonly FapiParameter FitPacketWindActivity;

            /// <summary>
            /// ClientInput index 4, the highest input index here, which is also used by the output
            /// parameter DataLoggingTime.
            /// </summary>
            public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling;

            /// <summary>
            /// Index 12 sits just before the FitPacket parameters, which take the block 13 through
            /// 19.
            /// </summary>
            public static readonly FapiParameter LatestFitPacket;

            /// <summary>
            /// The Snapshot parameters take the contiguous output block 20 through 31.
            /// </summary>
            public static readonly FapiParameter SnapshotBinauralAdaption;

            public static readonly FapiParameter SnapshotClasses;

            public static readonly FapiParameter SnapshotClassifierNoiseLevel;

            public static readonly FapiParameter SnapshotEstimatedSnr;

            public static readonly FapiParameter SnapshotHp;

            public static readonly FapiParameter SnapshotLevel;

            public static readonly FapiParameter SnapshotMiLinkStatus;

            public static readonly FapiParameter SnapshotMobilityClass;

            public static readonly FapiParameter SnapshotNarrowFocusEffect;

            public static readonly FapiParameter SnapshotOwnVoice;

            public static readonly FapiParameter SnapshotWalkingDecision;

            public static readonly FapiParameter SnapshotWindActivity;

            /// <summary>
            /// Runs once, before any field of this class is first used, so no field is read while
            /// still null. Because the fields are readonly, this is the only place they can be
            /// assigned. Each named ID repeats the field name as a string literal, so renaming a
            /// field leaves its named ID unchanged unless the literal is edited too.
            /// </summary>
            static Parameters_5_2()
            {
                // Shows the pattern every line follows. BsohCellCapacity is addressed numerically
                // as service 7, index 69, ClientOutputStatus, and by name as
                // Datalogging/BsohCellCapacity. GetBsohCellCapacity in Communication_5_2 reads the
                // same 7/69 pair.
                BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7u, 69u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
                BsohChargeCurrent = new FapiParameter(new NumericFapiParameterID(7u, 72u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));
                BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7u, 65u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
                BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 62u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
                BsohFwCycleCount = new FapiParameter(new NumericFapiParameterID(7u, 73u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));
                BsohInitialBatteryCycleCount = new FapiParameter(new NumericFapiParameterID(7u, 78u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));
                BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7u, 60u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
                BsohMemo = new FapiParameter(new NumericFapiParameterID(7u, 68u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohMemo"));
                BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 61u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
                BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 63u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
                BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7u, 67u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
                BsohTemperature = new FapiParameter(new NumericFapiParameterID(7u, 66u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
                BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 64u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
                BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7u, 71u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
                BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7u, 70u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
                // Index 3 here does not clash with DataLoggingScChanges at index 3 further down,
                // because that entry is ClientOutputStatus and this one is ClientInput.
                DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
                DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7u, 42u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
                DataLoggingEnable = new FapiParameter(new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
                DataLoggingFbcActive = new FapiParameter(new NumericFapiParameterID(7u, 10u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcActive"));
                DataLoggingFbcFrequencyLocation = new FapiParameter(new NumericFapiParameterID(7u, 11u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcFrequencyLocation"));
                DataLoggingHistogramNfc = new FapiParameter(new NumericFapiParameterID(7u, 59u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramNfc"));
                DataLoggingHistogramSnr = new FapiParameter(new NumericFapiParameterID(7u, 58u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramSnr"));
                DataLoggingHistogramVc = new FapiParameter(new NumericFapiParameterID(7u, 57u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramVc"));
                DataLoggingHistSnrLevel = new FapiParameter(new NumericFapiParameterID(7u, 77u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistSnrLevel"));
                DataLoggingHistVcChanges = new FapiParameter(new NumericFapiParameterID(7u, 76u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistVcChanges"));
                // Output index 1, which it shares with the input DataLoggingResetTimestamp.
                // Dropping the parameter type from the numeric ID would make the two
                // indistinguishable.
                DataLoggingHpChanges = new FapiParameter(new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHpChanges"));
                DataLoggingIntelliZoomBack = new FapiParameter(new NumericFapiParameterID(7u, 34u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomBack"));
                DataLoggingIntelliZoomLeft = new FapiParameter(new NumericFapiParameterID(7u, 7u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomLeft"));
                DataLoggingIntelliZoomRight = new FapiParameter(new NumericFapiParameterID(7u, 8u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomRight"));
                DataLoggingIntelliZoomStep = new FapiParameter(new NumericFapiParameterID(7u, 9u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomStep"));
                DataLoggingIPhoneRequests = new FapiParameter(new NumericFapiParameterID(7u, 49u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIPhoneRequests"));
                DataLoggingLatestFitMinute = new FapiParameter(new NumericFapiParameterID(7u, 75u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLatestFitMinute"));
                DataLoggingLevel = new FapiParameter(new NumericFapiParameterID(7u, 5u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLevel"));
                DataLoggingMaxStreamTime = new FapiParameter(new NumericFapiParameterID(7u, 53u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMaxStreamTime"));
                DataLoggingMiAudioLinkActive = new FapiParameter(new NumericFapiParameterID(7u, 38u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkActive"));
                DataLoggingMiAudioLinkAvailable = new FapiParameter(new NumericFapiParameterID(7u, 39u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkAvailable"));
                DataLoggingMicMatching = new FapiParameter(new NumericFapiParameterID(7u, 74u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMicMatching"));
                DataLoggingMiLinkDown = new FapiParameter(new NumericFapiParameterID(7u, 45u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkDown"));
                DataLoggingMiLinkRequestFail = new FapiParameter(new NumericFapiParameterID(7u, 46u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkRequestFail"));
                DataLoggingMiSyncLinkActive = new FapiParameter(new NumericFapiParameterID(7u, 36u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkActive"));
                DataLoggingMiSyncLinkAvailable = new FapiParameter(new NumericFapiParameterID(7u, 37u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkAvailable"));
                DataLoggingMobilityClass = new FapiParameter(new NumericFapiParameterID(7u, 35u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMobilityClass"));
                DataLoggingNfcRequests = new FapiParameter(new NumericFapiParameterID(7u, 54u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingNfcRequests"));
                // Output index 0, the same as DataLoggingEnable, which is assigned above as
                // ClientInput.
                DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
                DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7u, 51u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
                DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7u, 52u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
                DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7u, 50u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
                DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
                DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
                DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7u, 40u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
                DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7u, 41u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
                DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7u, 44u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
                // Output index 3, shared with the input DataAnalysisUsageLevel.
                DataLoggingScChanges = new FapiParameter(new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingScChanges"));
                DataLoggingSlkRequests = new FapiParameter(new NumericFapiParameterID(7u, 55u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSlkRequests"));
                DataLoggingStreaming = new FapiParameter(new NumericFapiParameterID(7u, 6u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingStreaming"));
                // Output index 4, shared with the input IsLoggedDataModifiedByProgramHandling.
                DataLoggingTime = new FapiParameter(new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTime"));
                DataLoggingTinVcChanges = new FapiParameter(new NumericFapiParameterID(7u, 47u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTinVcChanges"));
                DataLoggingTvboxRequests = new FapiParameter(new NumericFapiParameterID(7u, 48u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTvboxRequests"));
                // Output index 2, shared with the input DataLoggingReadOutTimestamp.
                DataLoggingVcChanges = new FapiParameter(new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingVcChanges"));
                DataLoggingWatchdogResets = new FapiParameter(new NumericFapiParameterID(7u, 43u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWatchdogResets"));
                DataLoggingWncRequests = new FapiParameter(new NumericFapiParameterID(7u, 56u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWncRequests"));
                EdcUniqueHiIdentifierHigh = new FapiParameter(new NumericFapiParameterID(7u, 32u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
                EdcUniqueHiIdentifierLow = new FapiParameter(new NumericFapiParameterID(7u, 33u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
                FitPacketClasses = new FapiParameter(new NumericFapiParameterID(7u, 18u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketClasses"));
                FitPacketHp = new FapiParameter(new NumericFapiParameterID(7u, 14u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketHp"));
                FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7u, 19u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
                FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7u, 15u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
                FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7u, 13u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
                FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7u, 17u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
                FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7u, 16u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
                IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
                LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7u, 12u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
                SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7u, 26u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
                SnapshotClasses = new FapiParameter(new NumericFapiParameterID(7u, 24u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClasses"));
                SnapshotClassifierNoiseLevel = new FapiParameter(new NumericFapiParameterID(7u, 28u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClassifierNoiseLevel"));
                SnapshotEstimatedSnr = new FapiParameter(new NumericFapiParameterID(7u, 27u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotEstimatedSnr"));
                SnapshotHp = new FapiParameter(new NumericFapiParameterID(7u, 20u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotHp"));
                SnapshotLevel = new FapiParameter(new NumericFapiParameterID(7u, 25u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotLevel"));
                SnapshotMiLinkStatus = new FapiParameter(new NumericFapiParameterID(7u, 30u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMiLinkStatus"));
                SnapshotMobilityClass = new FapiParameter(new NumericFapiParameterID(7u, 21u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMobilityClass"));
                SnapshotNarrowFocusEffect = new FapiParameter(new NumericFapiParameterID(7u, 29u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotNarrowFocusEffect"));
                SnapshotOwnVoice = new FapiParameter(new NumericFapiParameterID(7u, 23u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotOwnVoice"));
                SnapshotWalkingDecision = new FapiParameter(new NumericFapiParameterID(7u, 31u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWalkingDecision"));
                // The last assignment. Order does not matter here, because no entry depends on
                // another.
                SnapshotWindActivity = new FapiParameter(new NumericFapiParameterID(7u, 22u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWindActivity"));
            }
        }
        /// <summary>
        /// Builds, for each command, the pair a caller passes on: a NumericFapiCommandID of service
        /// 7 with a command number from 0 to 4, and a FapiCommandParameters holding the encoded
        /// arguments. A new tuple is created on every call. Three of the five commands carry no
        /// arguments, and they are given an empty BinaryArgument array, not null.
        /// </summary>
        public static class Commands_5_2
        {
            /// <summary>
            /// Command 0, with no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 0u), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 1, also with no arguments. It differs from DataLoggingResetCommand only in
            /// the command number.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 1u), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 2 takes one argument. packetNumberOffset is converted to a raw value using
            /// the format "ufix&lt;24,0&gt;" and wrapped as a 24-bit binary argument. A 24-bit
            /// field has 2^24 = 16,777,216 raw values, which is 0 to 16,777,215 when read unsigned.
            /// How fractional, negative or larger inputs are mapped is decided by
            /// ConvertDoubleToRawValue, not here.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset)
            {
                // A new NumberParameter is built on each call. The width given to BinaryArgument
                // (24u) has to stay equal to the first figure in the format string, or the raw
                // value and its declared width would disagree.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 2u), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24u) }));
            }

            /// <summary>
            /// Command 3, with no arguments, like the two reset commands above.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 3u), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 4 takes one argument, encoded with the format "ufix&lt;12,0&gt;" into 12
            /// bits. A 12-bit field has 2^12 = 4096 raw values, which is 0 to 4095 when unsigned.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // As in UpdateFitPacketCommand, the width 12u must match the figure in the format
                // string.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 4u), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12u) }));
            }
        }

        [ImplementsService(Name = "Datalogging", ID = 7, Version = "5.2", IsReleased = true)]
        public partial class Communication_5_2 : FapiCommunication
        {
            /// <summary>
            /// Stores the builder through the FapiCommunication base, which exposes it as
            /// RequestBuilder. Every getter adds its read to this one builder, so reads from
            /// several calls accumulate in the order the methods are called.
            /// </summary>
            public Communication_5_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Queues a read of the whole BsohCellCapacity vector (service 7, index 69,
            /// ClientOutputStatus). It returns this same instance, so reads can be chained, as in
            /// GetBsohCellCapacity().GetBsohChargeCurrent().
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohCellCapacity()
            {
                // The third argument, 16u here, differs from one parameter to the next and matches
                // the single-element overload. The 6u that follows is the same in every vector
                // read of this class.
                base.RequestBuilder.ReadVector(7u, 69u, 16u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Overload that reads one element of the same vector. vectorID is passed on unchanged,
            /// between the third argument and the shared 6u.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohCellCapacity(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 69u, 16u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector read at index 72. Its third argument is 8u, unlike the 16u used for
            /// BsohCellCapacity.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohChargeCurrent()
            {
                base.RequestBuilder.ReadVector(7u, 72u, 8u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads one element of BsohChargeCurrent, with the same 8u as the full read above.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohChargeCurrent(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 72u, 8u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector read at index 65, with 12u as the third argument.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohChargingCycle()
            {
                base.RequestBuilder.ReadVector(7u, 65u, 12u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Single-element form of GetBsohChargingCycle. It repeats index 65 and 12u, so both
            /// overloads must be changed together.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohChargingCycle(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 65u, 12u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read at index 62. It takes no vector length and has no element overload, only
            /// the 12u after the index.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohConnectionErrorCount()
            {
                base.RequestBuilder.ReadScalar(7u, 62u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector read at index 73, with 12u.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohFwCycleCount()
            {
                base.RequestBuilder.ReadVector(7u, 73u, 12u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read of BsohFwCycleCount, with the same index and width argument as the full
            /// read.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohFwCycleCount(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 73u, 12u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read at index 78, the highest ClientOutputStatus index defined in
            /// Parameters_5_2.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohInitialBatteryCycleCount()
            {
                base.RequestBuilder.ReadScalar(7u, 78u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read at index 60, the lowest index among the Bsoh parameters.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohLastCycleCount()
            {
                base.RequestBuilder.ReadScalar(7u, 60u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector read at index 68. Its third argument, 4u, is the smallest among the getters
            /// here.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohMemo()
            {
                base.RequestBuilder.ReadVector(7u, 68u, 4u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read of BsohMemo, keeping the 4u of the full read.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohMemo(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 68u, 4u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read at index 61, with 12u.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohPmicErrorCount()
            {
                base.RequestBuilder.ReadScalar(7u, 61u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read at index 63, with 12u.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohRiskErrorCount()
            {
                base.RequestBuilder.ReadScalar(7u, 63u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector read at index 67, with 15u, the only getter here that passes 15u.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohStatusFlags()
            {
                base.RequestBuilder.ReadVector(7u, 67u, 15u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read of BsohStatusFlags, matching the 15u above.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohStatusFlags(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 67u, 15u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector read at index 66, with 12u.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohTemperature()
            {
                base.RequestBuilder.ReadVector(7u, 66u, 12u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read of BsohTemperature, with index 66 and 12u as in the full read.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohTemperature(uint vectorID)
            {
                base.RequestBuilder.ReadVectorElement(7u, 66u, 12u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read at index 64. Like every getter here, it acts only on the shared builder
            /// and returns the same object.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohTemperatureErrorCount()
            {
                base.RequestBuilder.ReadScalar(7u, 64u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
    }
}
