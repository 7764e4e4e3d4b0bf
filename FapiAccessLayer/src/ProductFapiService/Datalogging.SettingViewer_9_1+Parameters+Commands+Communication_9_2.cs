/*
 * Describes the Datalogging service, numbered 7, in three forms: a read-only setting viewer for
 * version 9.1, and version 9.2 tables of parameter descriptors, command factories and a request
 * wrapper. Parameters_9_2 pairs each numeric ID (service 7, index, parameter type) with a named
 * ID, so either form can name the same value. Commands_9_2 turns caller values into a command ID
 * plus encoded binary arguments. Communication_9_2 wraps an injected IFapiRequestBuilder: each Get
 * method forwards one read for a parameter from the table to that builder and returns the same
 * instance, so several reads can be chained. The 7 written into every ID, command and request must
 * match the service ID declared on Communication_9_2.
 */
using System;

using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// The FAPI service is used to trigger logging data reading in client mode or logging data reset in both modes. The parameterization done by 'DataLogging' instead controls the data
    /// to be logged. The data is divided into several categories, wich have to be activated by individual parameters (a combination of some categories will be available, if profiles in the
    /// agent are supported). Additionally some logging stream settings have to be parameterized, to assign the characteristics of the readout. When operating in agent mode, the service FAPI
    /// ‘FirmwareUpdate’ will be used to read out the data. Data logging supports the setting of a user reference time. This time will be written as additional data to the instance header and
    /// may be used to store session numbers.
    /// In agent mode, it is only possible to have one client connected at the same time and being able to read out the data. A second client will get the NACK_SRVC_UNAVAILABLE on a ReadData. If
    /// the first client has triggered a readout, but didn't finished reading, the second client will get another code: NACK_CLIENT_NOT_ALLOWED. This is done by a KeepAlive time supervision. If
    /// the client is inactive for a given time, the command pipe is assigned to the next client.
    /// </summary>
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        #region FAPI Service Setting Viewer for Version 9.1
        public partial class SettingViewer_9_1 : FapiSettingViewer
        {
            #region Parameterization state
            /// <summary>
            /// Exposed as a step accessor over YesNoStep rather than a number, so its value is one
            /// of that type's steps. In the 9.2 table the same name is a ClientInput parameter at
            /// index 4, one of only five ClientInput entries there.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; }
            /// <summary>
            /// Read-only number view. The 9.2 table places LatestFitPacket at ClientOutputStatus
            /// index 12, directly before the FitPacket block at indices 13 to 19.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor LatestFitPacket { get; }
            /// <summary>
            /// The twelve Snapshot accessors from here on mirror the 9.2 Snapshot parameters, which
            /// fill ClientOutputStatus indices 20 through 31 without gaps.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotClasses { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotHp { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotLevel { get; }
            /// <summary>
            /// In the 9.2 table this is index 30, between SnapshotNarrowFocusEffect at 29 and
            /// SnapshotWalkingDecision at 31. The alphabetical order of these properties therefore
            /// does not follow index order.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision { get; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity { get; }
            /// <summary>
            /// These five command accessors carry the names of the five factory methods in
            /// Commands_9_2, without the Command suffix. As get-only auto-properties they can only
            /// be set by a constructor or initializer of this class, and because they are virtual a
            /// subclass may override them.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; }
            /// <summary>
            /// Its 9.2 counterpart, SetInitialBsohChargeCycleCountCommand, sends a 12-bit argument.
            /// Unlike the 24-bit argument of UpdateFitPacketCommand, that width does not fill whole
            /// bytes.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetInitialBsohChargeCycleCount { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket { get; }
            #endregion Parameterization state
        }
        #endregion FAPI Service Setting Viewer for Version 9.1
    }
    #region FAPI Service Parameters for Version 9.2
    public partial class Datalogging
    {
        /// <summary>
        /// Holds one static readonly descriptor per version 9.2 parameter, 85 in all, each
        /// initialised before it is first read. An index is unique only within its parameter type.
        /// ClientInput uses 0 to 4 and ClientOutputStatus uses 0 to 79, each index once within its
        /// type. Fields are sorted by name, not by index, so scan both ranges before adding or
        /// renumbering an entry.
        /// </summary>
        public static class Parameters_9_2
        {
            /// <summary>
            /// Each descriptor names its parameter twice: as the numeric triple of service 7, index
            /// and type, and as service and parameter names. The name string repeats the field
            /// name, so a rename must change both.
            /// </summary>
            public static readonly FapiParameter BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
            public static readonly FapiParameter BsohChargeCurrent = new FapiParameter(new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));
            public static readonly FapiParameter BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
            public static readonly FapiParameter BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
            public static readonly FapiParameter BsohFwCycleCount = new FapiParameter(new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));
            public static readonly FapiParameter BsohInitialBatteryCycleCount = new FapiParameter(new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));
            public static readonly FapiParameter BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
            public static readonly FapiParameter BsohMemo = new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohMemo"));
            public static readonly FapiParameter BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
            public static readonly FapiParameter BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
            public static readonly FapiParameter BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
            public static readonly FapiParameter BsohTemperature = new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
            public static readonly FapiParameter BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
            public static readonly FapiParameter BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
            public static readonly FapiParameter BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
            /// <summary>
            /// ClientInput index 3. DataLoggingScChanges further down reuses index 3 under
            /// ClientOutputStatus, and only the type tells them apart.
            /// </summary>
            public static readonly FapiParameter DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
            public static readonly FapiParameter DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
            /// <summary>
            /// ClientInput index 0. The output parameter DataLoggingOverallTime also uses 0, so
            /// matching on index alone without type would confuse the two.
            /// </summary>
            public static readonly FapiParameter DataLoggingEnable = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
            public static readonly FapiParameter DataLoggingFbcActive = new FapiParameter(new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcActive"));
            public static readonly FapiParameter DataLoggingFbcFrequencyLocation = new FapiParameter(new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcFrequencyLocation"));
            public static readonly FapiParameter DataLoggingHistogramNfc = new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramNfc"));
            public static readonly FapiParameter DataLoggingHistSnrLevel = new FapiParameter(new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistSnrLevel"));
            public static readonly FapiParameter DataLoggingHistVcChanges = new FapiParameter(new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistVcChanges"));
            /// <summary>
            /// Output index 1, shared by number with the input DataLoggingResetTimestamp.
            /// </summary>
            public static readonly FapiParameter DataLoggingHpChanges = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHpChanges"));
            public static readonly FapiParameter DataLoggingIntelliZoomBack = new FapiParameter(new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomBack"));
            public static readonly FapiParameter DataLoggingIntelliZoomLeft = new FapiParameter(new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomLeft"));
            public static readonly FapiParameter DataLoggingIntelliZoomRight = new FapiParameter(new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomRight"));
            public static readonly FapiParameter DataLoggingIntelliZoomStep = new FapiParameter(new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomStep"));
            public static readonly FapiParameter DataLoggingIPhoneRequests = new FapiParameter(new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIPhoneRequests"));
            /// <summary>
            /// Index 75 lies inside the run 60 to 76 that is otherwise held by Bsoh fields, next to
            /// DataLoggingMicMatching at 74.
            /// </summary>
            public static readonly FapiParameter DataLoggingLatestFitMinute = new FapiParameter(new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLatestFitMinute"));
            public static readonly FapiParameter DataLoggingLevel = new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLevel"));
            public static readonly FapiParameter DataLoggingMaxStreamTime = new FapiParameter(new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMaxStreamTime"));
            public static readonly FapiParameter DataLoggingMiAudioLinkActive = new FapiParameter(new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkActive"));
            public static readonly FapiParameter DataLoggingMiAudioLinkAvailable = new FapiParameter(new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkAvailable"));
            public static readonly FapiParameter DataLoggingMicMatching = new FapiParameter(new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMicMatching"));
            public static readonly FapiParameter DataLoggingMiLinkDown = new FapiParameter(new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkDown"));
            public static readonly FapiParameter DataLoggingMiLinkRequestFail = new FapiParameter(new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkRequestFail"));
            public static readonly FapiParameter DataLoggingMiSyncLinkActive = new FapiParameter(new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkActive"));
            public static readonly FapiParameter DataLoggingMiSyncLinkAvailable = new FapiParameter(new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkAvailable"));
            public static readonly FapiParameter DataLoggingMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMobilityClass"));
            public static readonly FapiParameter DataLoggingNfcRequests = new FapiParameter(new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingNfcRequests"));
            /// <summary>
            /// The first ClientOutputStatus index. It is distinguished from DataLoggingEnable,
            /// which also has index 0, only by its type.
            /// </summary>
            public static readonly FapiParameter DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
            public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
            public static readonly FapiParameter DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
            public static readonly FapiParameter DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
            /// <summary>
            /// Input index 2; the output parameter DataLoggingVcChanges has the same number.
            /// </summary>
            public static readonly FapiParameter DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
            /// <summary>
            /// Input index 1; the output parameter DataLoggingHpChanges has the same number.
            /// </summary>
            public static readonly FapiParameter DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
            public static readonly FapiParameter DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
            public static readonly FapiParameter DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
            public static readonly FapiParameter DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
            /// <summary>
            /// The two Sbc counters take 78 and 79, the highest output indices in the table.
            /// </summary>
            public static readonly FapiParameter DataLoggingSbcErrorFlagCount = new FapiParameter(new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcErrorFlagCount"));
            public static readonly FapiParameter DataLoggingSbcFaultCount = new FapiParameter(new NumericFapiParameterID(7, 79, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSbcFaultCount"));
            public static readonly FapiParameter DataLoggingScChanges = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingScChanges"));
            public static readonly FapiParameter DataLoggingSlkRequests = new FapiParameter(new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSlkRequests"));
            public static readonly FapiParameter DataLoggingStreaming = new FapiParameter(new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingStreaming"));
            public static readonly FapiParameter DataLoggingTime = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTime"));
            public static readonly FapiParameter DataLoggingTinVcChanges = new FapiParameter(new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTinVcChanges"));
            public static readonly FapiParameter DataLoggingTvboxRequests = new FapiParameter(new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTvboxRequests"));
            /// <summary>
            /// Output index 2, shared by number with the input DataLoggingReadOutTimestamp.
            /// </summary>
            public static readonly FapiParameter DataLoggingVcChanges = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingVcChanges"));
            public static readonly FapiParameter DataLoggingWatchdogResets = new FapiParameter(new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWatchdogResets"));
            public static readonly FapiParameter DataLoggingWncRequests = new FapiParameter(new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWncRequests"));
            /// <summary>
            /// The High and Low identifier halves are two separate descriptors at consecutive
            /// indices 32 and 33.
            /// </summary>
            public static readonly FapiParameter EdcUniqueHiIdentifierHigh = new FapiParameter(new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
            public static readonly FapiParameter EdcUniqueHiIdentifierLow = new FapiParameter(new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
            public static readonly FapiParameter FitPacketClasses = new FapiParameter(new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketClasses"));
            public static readonly FapiParameter FitPacketHp = new FapiParameter(new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketHp"));
            public static readonly FapiParameter FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
            public static readonly FapiParameter FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
            public static readonly FapiParameter FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
            public static readonly FapiParameter FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
            /// <summary>
            /// At index 77, away from the other FitPacket fields at 13 to 19, so the FitPacket
            /// group is not one contiguous range.
            /// </summary>
            public static readonly FapiParameter FitPacketStepCounter = new FapiParameter(new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketStepCounter"));
            public static readonly FapiParameter FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
            /// <summary>
            /// The highest ClientInput index, 4. Under ClientOutputStatus, index 4 belongs to
            /// DataLoggingTime.
            /// </summary>
            public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
            public static readonly FapiParameter LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
            public static readonly FapiParameter SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
            public static readonly FapiParameter SnapshotClasses = new FapiParameter(new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClasses"));
            public static readonly FapiParameter SnapshotClassifierNoiseLevel = new FapiParameter(new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClassifierNoiseLevel"));
            public static readonly FapiParameter SnapshotEstimatedSnr = new FapiParameter(new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotEstimatedSnr"));
            public static readonly FapiParameter SnapshotHp = new FapiParameter(new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotHp"));
            public static readonly FapiParameter SnapshotLevel = new FapiParameter(new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotLevel"));
            public static readonly FapiParameter SnapshotMiLinkStatus = new FapiParameter(new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMiLinkStatus"));
            public static readonly FapiParameter SnapshotMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMobilityClass"));
            public static readonly FapiParameter SnapshotNarrowFocusEffect = new FapiParameter(new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotNarrowFocusEffect"));
            public static readonly FapiParameter SnapshotOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotOwnVoice"));
            public static readonly FapiParameter SnapshotWalkingDecision = new FapiParameter(new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWalkingDecision"));
            /// <summary>
            /// The last Snapshot field alphabetically, at index 22, which shows again that field
            /// order is by name only.
            /// </summary>
            public static readonly FapiParameter SnapshotWindActivity = new FapiParameter(new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWindActivity"));
        }
    }
    #endregion FAPI Service Parameters for Version 9.2

    #region FAPI Service Commands for Version 9.2
    public partial class Datalogging
    {
        /// <summary>
        /// Factories for the five version 9.2 commands, with IDs 7,0 through 7,4. Every call builds
        /// a new tuple, command ID and argument array, so nothing is cached or shared between
        /// calls.
        /// </summary>
        public static class Commands_9_2
        {
            /// <summary>
            /// Command 7,0 with an empty argument array, so it takes no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 0), new FapiCommandParameters(
                    new BinaryArgument[0]
                ));
            }

            /// <summary>
            /// Command 7,1, also without arguments. Only the second number of the command ID
            /// separates it from DataLoggingResetCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 1), new FapiCommandParameters(
                    new BinaryArgument[0]
                ));
            }

            /// <summary>
            /// Command 7,2 with one argument. A NumberParameter built from the format
            /// ufix&lt;24,0&gt; converts packetNumberOffset to a raw value, which is wrapped as a
            /// 24-bit BinaryArgument. The width in the format and the width given to BinaryArgument
            /// must stay equal. 24 bits is exactly three bytes. How fractional or out-of-range
            /// doubles convert is decided by ConvertDoubleToRawValue.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 2), new FapiCommandParameters(
                    new[] { new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24) }
                ));
            }

            /// <summary>
            /// Command 7,3 without arguments, built like the two reset commands above.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 3), new FapiCommandParameters(
                    new BinaryArgument[0]
                ));
            }

            /// <summary>
            /// Command 7,4 with one argument, encoded the same way as in UpdateFitPacketCommand but
            /// with the format ufix&lt;12,0&gt; and a 12-bit BinaryArgument. 12 bits is one and a
            /// half bytes, so the argument does not end on a byte boundary. Both 12s must change
            /// together.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 4), new FapiCommandParameters(
                    new[] { new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12) }
                ));
            }
        }
    }
    #endregion FAPI Service Commands for Version 9.2

    #region FAPI Service Communication for Version 9.2
    public partial class Datalogging
    {
        #region FAPI Request Builder for Version 9.2
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "9.2", IsReleased = false)]
        public partial class Communication_9_2 : FapiCommunication
        {
            #region Constructors
            /// <summary>
            /// The constructor keeps nothing itself. The builder goes to FapiCommunication, and
            /// every request method below reaches it through the inherited RequestBuilder.
            /// </summary>
            public Communication_9_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }
            #endregion Constructors

            #region ReadScalar/ReadVector request methods
            /// <summary>
            /// Requests the whole BsohCellCapacity vector. The 7 and 69 match the numeric ID of
            /// Parameters_9_2.BsohCellCapacity, and the type matches its ClientOutputStatus. The
            /// values 16 and 6 go to ReadVector unchanged. If the table entry is renumbered, this
            /// call must be renumbered with it.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohCellCapacity()
            {
                RequestBuilder.ReadVector(7, 69, 16, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// This element overload passes the same arguments as the whole-vector read, with
            /// vectorID inserted before the 6, so the caller picks one entry. This method makes no
            /// range check on vectorID.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohCellCapacity(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 69, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Vector read of index 72 with 8 as its third argument, half the 16 used for cell
            /// capacity. The 8 must be the same in both overloads.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohChargeCurrent()
            {
                RequestBuilder.ReadVector(7, 72, 8, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Element read of the same vector, with the same 8 and 6 as the whole-vector overload.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohChargeCurrent(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 72, 8, vectorID, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Vector read of index 65 with 12 as its third argument.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohChargingCycle()
            {
                RequestBuilder.ReadVector(7, 65, 12, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Element read of index 65. Its 12 and 6 must match the overload above.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohChargingCycle(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// A scalar read: ReadScalar receives service, index, the 12 and the type, with no
            /// vector argument such as the 6 used by the vector reads.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohConnectionErrorCount()
            {
                RequestBuilder.ReadScalar(7, 62, 12, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Vector read of index 73, using the same 12 and 6 as the charging-cycle vector.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohFwCycleCount()
            {
                RequestBuilder.ReadVector(7, 73, 12, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Element read of index 73, with vectorID inserted before the 6 as in the other
            /// element overloads.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohFwCycleCount(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 73, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Scalar read of index 76, the highest Bsoh index in the 9.2 table.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohInitialBatteryCycleCount()
            {
                RequestBuilder.ReadScalar(7, 76, 12, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Scalar read of index 60, the lowest Bsoh index in the 9.2 table.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohLastCycleCount()
            {
                RequestBuilder.ReadScalar(7, 60, 12, FapiParameterType.ClientOutputStatus);

                return this;
            }

            /// <summary>
            /// Vector read of index 68 with 4 as its third argument, the smallest such value among
            /// these requests.
            /// </summary>
            public virtual Datalogging.Communication_9_2 GetBsohMemo()
            {
                RequestBuilder.ReadVector(7, 68, 4, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }
            #endregion ReadScalar/ReadVector request methods
        }
        #endregion FAPI Request Builder for Version 9.2
    }
    #endregion FAPI Service Communication for Version 9.2
}
