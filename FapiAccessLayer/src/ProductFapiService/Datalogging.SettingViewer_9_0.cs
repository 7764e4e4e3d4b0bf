/*
 * Builds a viewer for the Datalogging service with ID 7 and version 9.0 that exposes each device
 * parameter as a read-only accessor property. The constructor is the only place these get-only
 * properties are set. For each one it creates a FapiRequestParameterAccessor over the same
 * FapiRequest, keyed by a NumericFapiParameterID made of service 7, a number and a
 * FapiParameterType, and wraps it as a scalar number, a number vector, a step value or a command.
 * Number parameters add a NumberParameter format string, and step parameters add their step set
 * and the unknown-step callback, which the base viewer also receives.
 */
#pragma warning disable

namespace FapiAccessLayer.ProductFapiService
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "9.0", IsReleased = true)]
        public partial class SettingViewer_9_0 : FapiSettingViewer
        {
            /// <summary>
            /// Properties starting with Bsoh map to ClientOutputStatus numbers 60 to 73 and 76.
            /// Whether a property is a single value or a vector is decided only by the accessor
            /// class chosen here and in the constructor, since both kinds wrap the same
            /// FapiRequestParameterAccessor. Turning one into the other therefore means changing
            /// the declared type and the matching constructor line together.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get ; }
            /// <summary>
            /// ConnectionErrorCount, InitialBatteryCycleCount, LastCycleCount and the Pmic, Risk
            /// and Temperature error counts are the only scalar members of the Bsoh group; every
            /// other Bsoh property is vector-valued.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get ; }
            public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount { get ; }
            public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo { get ; }
            public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get ; }
            public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get ; }
            public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get ; }
            /// <summary>
            /// The generic argument of a step accessor names the step class whose Steps set the
            /// constructor passes in. Here it is DataAnalysisUsageLevelStep_9_0 on both sides, read
            /// from ClientInput number 3, so the two must be changed together.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_9_0> DataAnalysisUsageLevel { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk { get ; }
            /// <summary>
            /// Reads ClientInput number 0 as an OnOffLowercaseStep value. Number 0 is also used by
            /// DataLoggingOverallTime and DataLoggingReset, which differ from this entry only in
            /// their FapiParameterType.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistSnrLevel { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistVcChanges { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get ; }
            /// <summary>
            /// The counters for IPhone, Tvbox, PhoneClip stream, hands-free and mic, Nfc, Slk and
            /// Wnc requests fill ClientOutputStatus numbers 48 to 56, with DataLoggingMaxStreamTime
            /// placed at 53 among them.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingLatestFitMinute { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkActive { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkAvailable { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMicMatching { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkActive { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkAvailable { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get ; }
            /// <summary>
            /// The two timestamps are the only number properties read from ClientInput instead of
            /// ClientOutputStatus. All other ClientInput entries are step accessors.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get ; }
            public virtual ReadOnlyNumberParameterAccessor DataLoggingWncRequests { get ; }
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get ; }
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get ; }
            /// <summary>
            /// The FitPacket vectors use ClientOutputStatus numbers 14 to 19, while FitPacketNumber
            /// (13) and LatestFitPacket (12) next to them are single values.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get ; }
            public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get ; }
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get ; }
            /// <summary>
            /// The third step accessor here, exposing ClientInput number 4 as a YesNoStep value
            /// with the same unknown-step callback as the other two.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get ; }
            public virtual ReadOnlyNumberParameterAccessor LatestFitPacket { get ; }
            /// <summary>
            /// Snapshot properties are all single values and occupy ClientOutputStatus numbers 20
            /// to 31.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption { get ; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotClasses { get ; }
            public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel { get ; }
            
            /// <summary>
            /// The parameter order here is (unknownStepCallback, fapiRequest), while the base
            /// constructor is called with (fapiRequest, unknownStepCallback), so callers must
            /// follow this class's order. The base constructor has already run before the first
            /// accessor is built. Every accessor receives this same fapiRequest, so all properties
            /// read through one request object.
            /// </summary>
            public SettingViewer_9_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Every line follows one pattern. Tracing this one: the ID (7, 69,
                // ClientOutputStatus) names the parameter, NumberParameter("ufix<16,0>") supplies
                // its number format, and ReadOnlyNumberVectorParameterAccessor exposes it as a
                // vector. The first ID argument, 7, matches the ID in the ImplementsService
                // attribute and appears on every line of this constructor.
                this.BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                this.BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                this.BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // Within the Bsoh group, BsohMemo uses ufix<4,0>, BsohChargeCurrent ufix<8,0>,
                // BsohStatusFlags ufix<15,0> and BsohCellCapacity ufix<16,0>. Every other Bsoh
                // entry uses ufix<12,0>. The format is set per parameter, not shared by the group,
                // so copying a neighbouring line can carry the wrong format string.
                this.BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                this.BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<15,0>")));
                this.BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                this.BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // Step accessors differ from number accessors in two ways. The
                // FapiRequestParameterAccessor gets the step set, cast to Steps, in place of a
                // NumberParameter. The outer accessor also gets unknownStepCallback. Replacing
                // DataAnalysisUsageLevelStep_9_0 requires changing both the generic argument and
                // the Steps source so they name the same class.
                this.DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), (Steps)DataAnalysisUsageLevelStep_9_0.Steps), unknownStepCallback);
                this.DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<20,0>")));
                // The ID (7, 0, ClientInput) does not clash with (7, 0, ClientOutputStatus) for
                // DataLoggingOverallTime or with (7, 0, Command) for DataLoggingReset, because the
                // FapiParameterType is part of the ID. The same reuse occurs for numbers 1 to 4
                // across all three types.
                this.DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // FbcActive and FbcFrequencyLocation (numbers 10 and 11) use ufix<32,0>, wider
                // than the ufix<24,0> that most DataLogging counters in this constructor use.
                this.DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                this.DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                this.DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // HistVcChanges (57), HpChanges (1), VcChanges (2), ScChanges (3) and TinVcChanges
                // (47) all use ufix<14,0>, unlike the ufix<24,0> of the request and link counters.
                this.DataLoggingHistVcChanges = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                this.DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                this.DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // DataLoggingLatestFitMinute sits at number 75, inside the range otherwise taken
                // by Bsoh entries, and uses the narrow ufix<4,0> format.
                this.DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                this.DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMiAudioLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMiAudioLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // DataLoggingMicMatching is the only entry whose format string lacks the leading u
                // of ufix. It is also one of only two entries whose second format number is not 0;
                // the other is SnapshotNarrowFocusEffect. A format copied from a neighbouring line
                // would hand NumberParameter a different format.
                this.DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));
                this.DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMiSyncLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMiSyncLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // The ClientOutputStatus numbers in this constructor run from 0 to 76, each used
                // once. A new output entry needs a number not already taken for that type, while
                // the same number under ClientInput or Command stays independent.
                this.DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // ReadOut and Reset timestamps use ClientInput numbers 2 and 1 with ufix<32,0>.
                // These numbers are shared with the ClientOutputStatus entries VcChanges and
                // HpChanges and with the Command entries UpdateFitPacket and FitDataReset, kept
                // apart only by type.
                this.DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                this.DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                this.DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                this.DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                this.DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                // DataLoggingWatchdogResets uses ufix<18,0> and DataLoggingBatteryOk uses
                // ufix<20,0>; no other entry here uses these widths.
                this.DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<18,0>")));
                this.DataLoggingWncRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // The high and low parts are separate parameters, numbers 32 and 33, with formats
                // ufix<32,0> and ufix<26,0>. This class reads them independently and never joins
                // them, so a caller needing the whole identifier must read both.
                this.EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                this.EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<26,0>")));
                // Each FitPacket format matches its Snapshot counterpart: Classes ufix<24,0>,
                // Levels and SnapshotLevel ufix<16,0>, Hp and MobilityClass ufix<3,0>, OwnVoice
                // and WindActivity ufix<4,0>. Changing one side without the other breaks that
                // pairing.
                this.FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                this.FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                this.FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // FitPacketNumber uses ufix<8,0>, while LatestFitPacket at number 12 uses
                // ufix<24,0>.
                this.FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                this.FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                this.FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                this.IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                this.LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<10,0>")));
                this.SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<21,0>")));
                // The Snapshot entries take ClientOutputStatus numbers 20 to 31 in this order: Hp
                // 20, MobilityClass 21, WindActivity 22, OwnVoice 23, Classes 24, Level 25,
                // BinauralAdaption 26, EstimatedSnr 27, ClassifierNoiseLevel 28, NarrowFocusEffect
                // 29, MiLinkStatus 30, WalkingDecision 31.
                this.SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                this.SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                this.SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                this.SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // SnapshotNarrowFocusEffect is given ufix<12,12>, the only unsigned format here
                // whose second number is not 0.
                this.SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,12>")));
                this.SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                this.SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                this.SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Command accessors receive only an ID with FapiParameterType.Command, with no
                // NumberParameter or step set. Numbers 0 to 4 are each used once among commands,
                // though not in property order: UpdateFitPacket is 2 and PmicBsohReset is 3.
                this.DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));
                this.FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));
                this.PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));
                this.SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.Command)));
                this.UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
            }
        }
    }
}
