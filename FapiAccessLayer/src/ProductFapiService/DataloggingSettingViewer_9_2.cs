/*
 * Builds a setting viewer that exposes the datalogging parameters of one FAPI request as read-only
 * accessors. The constructor passes the request and the unknown-step callback to
 * FapiSettingViewer. It then wraps that same request in a FapiRequestParameterAccessor for each
 * parameter. Each wrapper is keyed by a NumericFapiParameterID whose first number is 7 in every
 * case; the second number together with the FapiParameterType picks the parameter. Each wrapper
 * then goes into a number, number-vector, step or command accessor to match the parameter's shape.
 * The results are stored in virtual properties with private setters, so every property reads
 * through the one shared fapiRequest.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        public partial class SettingViewer_9_2 : FapiSettingViewer
        {
            #region Constructors

            /// <summary>
            /// Takes the callback first and the request second, but hands them to FapiSettingViewer
            /// in the opposite order, so any new overload or base call must keep that swap. Every
            /// accessor created below reads through this fapiRequest. The same unknownStepCallback
            /// goes to the base and to the three step accessors: DataAnalysisUsageLevel,
            /// DataLoggingEnable and IsLoggedDataModifiedByProgramHandling.
            /// </summary>
            public SettingViewer_9_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                 : base(fapiRequest, unknownStepCallback)
                    {

             // The pattern repeated for every number parameter: the inner
             // FapiRequestParameterAccessor binds fapiRequest to one ID and to a NumberParameter
             // built from a format string. The outer accessor type decides whether the property is
             // the vector or the scalar variant. Changing the outer type also changes the type of
             // the public property it feeds, so both have to be edited together.
             this.BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 69u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
             // Across all ClientOutputStatus entries in this constructor, the second ID number
             // runs from 0 to 79 and each value is used exactly once. Assignments are ordered by
             // property name, not by ID. A new output-status parameter therefore needs a number
             // not yet taken; reusing one would bind two properties to the same ID.
             this.BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 72u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
             this.BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 65u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             // BsohConnectionErrorCount is a scalar accessor, while the three Bsoh entries before
             // it are vectors. The Bsoh entries occupy output-status IDs 60 to 73 and 76. IDs 74
             // and 75 belong to DataLoggingMicMatching and DataLoggingLatestFitMinute.
             this.BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 62u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 73u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 76u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 60u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 68u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
             this.BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 61u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 63u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             // BsohStatusFlags is the only entry in this constructor with the format ufix<15,0>,
             // and it is read through the vector accessor.
             this.BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 67u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<15,0>")));
             this.BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 66u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 64u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 71u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             this.BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 70u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
             // Step parameters differ from number ones in two ways. The
             // FapiRequestParameterAccessor receives the step type's static Steps table instead of
             // a NumberParameter, and the outer accessor also takes the shared
             // unknownStepCallback. The generic argument names DataAnalysisUsageLevelStep_9_2 in
             // full, but .Steps uses the short name. The short name resolves because the enclosing
             // Datalogging derives from FapiAccessLayer.ProductFapiConfiguration.Datalogging,
             // where the qualified name points.
             this.DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientInput), DataAnalysisUsageLevelStep_9_2.Steps), unknownStepCallback);
             this.DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 42u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<20,0>")));
             // ClientInput ID 0 here, ClientOutputStatus ID 0 for DataLoggingOverallTime and
             // Command ID 0 for DataLoggingReset are three separate parameters. The
             // FapiParameterType is part of the key, so second numbers 0 through 4 recur across
             // all three types. ClientInput and Command each use 0 to 4 exactly once in this
             // constructor.
             this.DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
             // DataLoggingFbcActive (scalar, ID 10) and DataLoggingFbcFrequencyLocation (vector,
             // ID 11) sit at adjacent IDs. Both use ufix<32,0>.
             this.DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 10u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
             this.DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 11u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
             // The three histogram vectors appear with IDs 59, 58 and 57 in that order because the
             // lines follow property names. DataLoggingHistVcChanges uses ufix<14,0>, the same
             // format as the scalar HpChanges, ScChanges, VcChanges and TinVcChanges counters.
             this.DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 59u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 58u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingHistVcChanges = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 57u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
             this.DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
             // DataLoggingIntelliZoomBack sits at ID 34, apart from Left, Right and Step at IDs 7
             // to 9. Scanning a contiguous ID range will not find all four. Only Step among them
             // uses the vector accessor.
             this.DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 34u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 7u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 8u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 9u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 49u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 75u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
             this.DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 5u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 53u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMiAudioLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 38u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMiAudioLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 39u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             // DataLoggingMicMatching has the only format string here that starts with fix instead
             // of ufix. It is one of two entries, with SnapshotNarrowFocusEffect, whose second
             // format number is non-zero. It still goes through the same scalar accessor as its
             // neighbours, so the format string is the only thing that sets it apart.
             this.DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 74u, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));
             this.DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 45u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 46u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMiSyncLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 36u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMiSyncLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 37u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 35u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 54u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             // DataLoggingOverallTime is a scalar at output-status ID 0, while DataLoggingTime at
             // ID 4 uses the vector accessor with the same ufix<24,0> format.
             this.DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 51u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 52u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 50u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             // DataLoggingReadOutTimestamp and DataLoggingResetTimestamp are the only ClientInput
             // parameters read as numbers rather than steps. Both use ufix<32,0>. Their
             // ClientInput IDs 2 and 1 are separate from output-status IDs 2
             // (DataLoggingVcChanges) and 1 (DataLoggingHpChanges).
             this.DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
             this.DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
             this.DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 40u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 41u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 44u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             // The Sbc counters take the two highest output-status IDs, 78 and 79, and use
             // different formats: ufix<10,0> for the error-flag count and ufix<14,0> for the fault
             // count.
             this.DataLoggingSbcErrorFlagCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 78u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<10,0>")));
             this.DataLoggingSbcFaultCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 79u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
             this.DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
             this.DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 55u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 6u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 47u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
             this.DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 48u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
             // DataLoggingWatchdogResets is the only entry with ufix<18,0>.
             this.DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 43u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<18,0>")));
             this.DataLoggingWncRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 56u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             // EdcUniqueHiIdentifierHigh and EdcUniqueHiIdentifierLow are two separate scalar
             // reads at consecutive IDs 32 and 33, with formats ufix<32,0> and ufix<26,0>. This
             // constructor exposes them as two properties and does not combine them.
             this.EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 32u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
             this.EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 33u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<26,0>")));
             // The FitPacket vectors at IDs 14 to 19 use the same format strings, in the same
             // order, as the Snapshot scalars at IDs 20 to 25. Hp and MobilityClass use ufix<3,0>,
             // WindActivity and OwnVoice use ufix<4,0>, Classes uses ufix<24,0>, and Levels/Level
             // use ufix<16,0>. Changing the format on one side alone would break that
             // correspondence.
             this.FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 18u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 14u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
             this.FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 19u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
             this.FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 15u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
             // FitPacketNumber (ID 13, ufix<8,0>) and LatestFitPacket (ID 12) are scalars next to
             // the FitPacket vector block. FitPacketStepCounter, in contrast, sits far away at ID
             // 77.
             this.FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 13u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
             this.FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 17u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
             this.FitPacketStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 77u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 16u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
             // The third step accessor: it reads ClientInput ID 4 through YesNoStep.Steps. That ID
             // number is shared with output-status DataLoggingTime and the
             // SetInitialBsohChargeCycleCount command under other types.
             this.IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
             this.LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 12u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 26u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 24u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
             this.SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 28u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<10,0>")));
             this.SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 27u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<21,0>")));
             this.SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 20u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
             this.SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 25u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
             this.SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 30u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
             this.SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 21u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
             // SnapshotNarrowFocusEffect uses ufix<12,12>, the only ufix format here whose second
             // number is non-zero.
             this.SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 29u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,12>")));
             this.SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 23u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
             // SnapshotWalkingDecision is the only entry with ufix<5,0>. The Snapshot scalars fill
             // IDs 20 to 31 without a gap.
             this.SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 31u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
             this.SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 22u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
             // Command parameters are built from an ID of type Command alone, with no
             // NumberParameter or Steps table, and wrapped in
             // ReadOnlyNumberCommandParameterAccessor. The five commands are listed by name, so
             // their IDs appear as 0, 1, 3, 4, 2.
             this.DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 0u, FapiParameterType.Command)));
             this.FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 1u, FapiParameterType.Command)));
             // PmicBsohReset uses Command ID 3. That is unrelated to BsohPmicErrorCount at
             // output-status ID 61 and to ScChanges at output-status ID 3.
             this.PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 3u, FapiParameterType.Command)));
             this.SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 4u, FapiParameterType.Command)));
             this.UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7u, 2u, FapiParameterType.Command)));

        }
        #endregion
        #region Public properties

            /// <summary>
            /// Each property is virtual with a private setter and is assigned in the constructor.
            /// Its declared type must accept the accessor built there; BsohCellCapacity, for
            /// example, receives a ReadOnlyNumberVectorParameterAccessor over output-status ID 69.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; private set; }

            /// <summary>
            /// A scalar accessor over output-status ID 62, unlike the vector Bsoh properties around
            /// it.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; private set; }

            /// <summary>
            /// Vector accessor over output-status ID 68 with format ufix&lt;4,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; private set; }

            /// <summary>
            /// Typed by the step class nested in the base configuration Datalogging. It reads
            /// ClientInput ID 3 through that class's Steps table and reports unknown raw steps to
            /// the shared callback.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_2> DataAnalysisUsageLevel { get; private set; }

            /// <summary>
            /// Scalar over output-status ID 42. Its format, ufix&lt;20,0&gt;, appears nowhere else
            /// in this constructor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk { get; private set; }

            /// <summary>
            /// Step accessor over OnOffLowercaseStep at ClientInput ID 0. It is separate from
            /// DataLoggingOverallTime and the DataLoggingReset command, which use the number 0
            /// under other parameter types.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get; private set; }

            /// <summary>
            /// Vector over output-status ID 59. The scalar DataLoggingNfcRequests reads a different
            /// ID, 54.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistSnrLevel { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistVcChanges { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get; private set; }

            /// <summary>
            /// The only IntelliZoom property backed by the vector accessor (output-status ID 9).
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingLatestFitMinute { get; private set; }

            /// <summary>
            /// Vector over output-status ID 5 with ufix&lt;24,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkActive { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkAvailable { get; private set; }

            /// <summary>
            /// Scalar over output-status ID 74 and the only property built from a fix format
            /// (fix&lt;7,6&gt;).
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMicMatching { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkActive { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkAvailable { get; private set; }

            /// <summary>
            /// Vector over output-status ID 35 with ufix&lt;24,0&gt;, a wider format than the
            /// ufix&lt;3,0&gt; used by FitPacketMobilityClass and SnapshotMobilityClass.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get; private set; }

            /// <summary>
            /// Scalar at output-status ID 0. DataLoggingTime, by contrast, is a vector.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get; private set; }

            /// <summary>
            /// Number read of ClientInput ID 2 with ufix&lt;32,0&gt;; it is not an output-status
            /// parameter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; private set; }

            /// <summary>
            /// Number read of ClientInput ID 1 with ufix&lt;32,0&gt;. It shares the number 1 with
            /// output-status DataLoggingHpChanges and the FitDataReset command.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcErrorFlagCount { get; private set; }

            /// <summary>
            /// Scalar over output-status ID 79, the highest output-status ID used here.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSbcFaultCount { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get; private set; }

            /// <summary>
            /// Vector over output-status ID 4. The number 4 is also used by the
            /// IsLoggedDataModifiedByProgramHandling input and the SetInitialBsohChargeCycleCount
            /// command.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get; private set; }

            /// <summary>
            /// Scalar over output-status ID 2. It shares the number 2 with the ReadOutTimestamp
            /// input and the UpdateFitPacket command.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingWncRequests { get; private set; }

            /// <summary>
            /// Upper half of the Edc pair, output-status ID 32, ufix&lt;32,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; private set; }

            /// <summary>
            /// Lower half of the Edc pair, output-status ID 33, ufix&lt;26,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; private set; }

            /// <summary>
            /// Vector over output-status ID 18 with ufix&lt;24,0&gt;, matching the format of the
            /// scalar SnapshotClasses.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; private set; }

            /// <summary>
            /// Vector over output-status ID 14 with ufix&lt;3,0&gt;, the same format as the scalar
            /// SnapshotHp at ID 20.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; private set; }

        #endregion
        }
    }
}
