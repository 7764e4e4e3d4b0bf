/*
 * Builds a read-only view of the parameters of FAPI service 7, version 9.1, over a single
 * FapiRequest. The constructor wraps each parameter in an accessor object, and the get-only
 * properties hand those accessors out. Every accessor receives the same fapiRequest through a
 * FapiRequestParameterAccessor. Each one also gets a NumericFapiParameterID made of the service
 * number, a parameter number and a FapiParameterType, plus either a number format or a step table.
 * The three step-valued inputs also receive the unknownStepCallback. Apart from building these
 * accessors once, the class does no work of its own.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : ProductFapiConfiguration.Datalogging
    {
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "9.1", IsReleased = false)]
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class SettingViewer_9_1 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first and the request second here, but they are passed to
            /// FapiSettingViewer in the opposite order, so callers must follow this signature. Any
            /// change to either constructor must keep that mapping straight. Each property in the
            /// region below is get-only, so this constructor is the only place it can be assigned.
            /// The assignments do not depend on each other, so their order has no effect. Adding a
            /// parameter means one new assignment here and a matching property declaration.
            /// </summary>
            public SettingViewer_9_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The first NumericFapiParameterID argument is 7 in every call, matching ID = 7 in
                // the ImplementsService attribute. The second is the parameter number and the
                // third its kind. As a worked case, BsohCellCapacity resolves to service 7,
                // parameter 69, ClientOutputStatus. It is read through a vector accessor whose
                // NumberParameter format is "ufix<16,0>".
                BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // Each NumberParameter takes its format as a plain string, so a mistyped format
                // here compiles without complaint and only shows up where the string is used.
                BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // Scalar and vector parameters are built the same way underneath; only the outer
                // wrapper differs. BsohChargingCycle, parameter 65, uses
                // ReadOnlyNumberVectorParameterAccessor, while this count, parameter 62, uses
                // ReadOnlyNumberParameterAccessor with the same "ufix<12,0>" format. Switching a
                // parameter between the two means changing both this wrapper and the declared
                // property type.
                BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // BsohMemo shares the "ufix<4,0>" format with the own-voice and wind-activity
                // values further down. The format string is chosen per parameter, not per group,
                // so neighbouring Bsoh lines are no guide to it.
                BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<15,0>")));
                BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // Step-valued parameters differ from numeric ones in two ways. The
                // FapiRequestParameterAccessor receives the step type's Steps table instead of a
                // NumberParameter, and the step accessor also takes unknownStepCallback. This one
                // uses the versioned DataAnalysisUsageLevelStep_9_1, while the other two step
                // accessors use OnOffLowercaseStep and YesNoStep.
                DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), DataAnalysisUsageLevelStep_9_1.Steps), unknownStepCallback);
                DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<20,0>")));
                // The parameter type is ClientInput, yet it is exposed through a read-only
                // accessor, so this viewer offers no way to set it. The five ClientInput
                // parameters take numbers 0 to 4: DataLoggingEnable 0, DataLoggingResetTimestamp
                // 1, DataLoggingReadOutTimestamp 2, DataAnalysisUsageLevel 3 and
                // IsLoggedDataModifiedByProgramHandling 4.
                DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingHistVcChanges = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                // Parameter 1 as ClientOutputStatus is distinct from parameter 1 as ClientInput
                // (DataLoggingResetTimestamp) and as Command (FitDataReset). Only the
                // FapiParameterType separates them.
                DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiAudioLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiAudioLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This is the only format in the constructor with the "fix" prefix instead of
                // "ufix". It is also one of just two formats whose second number is not zero; the
                // other is "ufix<12,12>" on SnapshotNarrowFocusEffect. Copying a neighbour's
                // "ufix<24,0>" here would change how the value is described.
                DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));
                DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiSyncLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiSyncLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Parameter number 0 occurs three times in this constructor: here as
                // ClientOutputStatus, for DataLoggingEnable as ClientInput, and for
                // DataLoggingReset as Command. The same holds for numbers 1 to 4, so an ID is
                // unique only as the pair of number and type. Copying a line and changing just the
                // type would address a different parameter.
                DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Numeric inputs use the same ReadOnlyNumberParameterAccessor as status values.
                // Only FapiParameterType.ClientInput in the ID marks this timestamp, parameter 2,
                // as an input. Its "ufix<32,0>" format matches DataLoggingResetTimestamp on the
                // next line.
                DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                // This is parameter 1 of ClientInput, not to be confused with parameter 1 of
                // ClientOutputStatus, which belongs to DataLoggingHpChanges.
                DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // DataLoggingScChanges, DataLoggingVcChanges, DataLoggingHpChanges and
                // DataLoggingTinVcChanges all use "ufix<14,0>", as does the vector
                // DataLoggingHistVcChanges. The other DataLogging counters mostly use
                // "ufix<24,0>".
                DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                // DataLoggingWatchdogResets is the only parameter formatted as "ufix<18,0>", so it
                // is not interchangeable with the "ufix<24,0>" counters around it.
                DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<18,0>")));
                DataLoggingWncRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // The identifier is spread over two status parameters, 32 and 33, with formats
                // "ufix<32,0>" and "ufix<26,0>". The viewer exposes the two halves separately and
                // does not combine them, so any caller that needs the whole identifier has to read
                // both.
                EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<26,0>")));
                FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // FitPacketNumber is a scalar among mostly vector FitPacket accessors, as is
                // LatestFitPacket at parameter 12. Their property types must stay
                // ReadOnlyNumberParameterAccessor to match.
                FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Parameter numbers do not follow the order of the lines. FitPacketStepCounter is
                // 77, the highest status number here, while its FitPacket neighbours use 14 to 19.
                // The lines appear in alphabetical order of property name, so a new parameter's
                // number cannot be inferred from where it is inserted.
                FitPacketStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // This is the third step-valued input, parameter 4 of ClientInput, read with the
                // YesNoStep table. Like the other step accessors it receives unknownStepCallback.
                IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Every Snapshot accessor is scalar. Where a FitPacket vector covers the same
                // quantity (Hp, MobilityClass, OwnVoice, WindActivity), the snapshot and the
                // vector use the same format string.
                SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<10,0>")));
                SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<21,0>")));
                SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // "ufix<12,12>" is one of only two formats here with a non-zero second number;
                // DataLoggingMicMatching uses the other. This value must keep that format and not
                // inherit the "ufix<24,0>" used by most status parameters.
                SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,12>")));
                SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));

                // Command parameters get neither a NumberParameter nor a step table, only an ID
                // with FapiParameterType.Command, and they use
                // ReadOnlyNumberCommandParameterAccessor. The five commands take numbers 0 to 4
                // once each, repeating numbers already used by inputs and status values.
                DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));
                FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));
                PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));
                SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.Command)));
                // UpdateFitPacket is command 2 but is assigned last because the commands follow
                // the same alphabetical order as the lines above. Its number is not its position.
                UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
            }

            #region SettingViewer

            /// <summary>
            /// Each property is get-only and virtual, and returns the accessor built in the
            /// constructor for the lifetime of the viewer. A derived class may override the getter,
            /// but the constructor still builds the base accessor. The declared type, vector or
            /// scalar, number or step, must be the same type the constructor creates.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; }

            public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get; }

            public virtual ReadOnlyNumberParameterAccessor BsohInitialBatteryCycleCount { get; }

            public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo { get; }

            public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; }

            public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; }

            public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; }

            /// <summary>
            /// The generic argument ties callers of this property to
            /// DataAnalysisUsageLevelStep_9_1. Replacing the step type means changing this
            /// declaration and the constructor line together.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<DataAnalysisUsageLevelStep_9_1> DataAnalysisUsageLevel { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk { get; }

            /// <summary>
            /// OnOffLowercaseStep here must match the OnOffLowercaseStep.Steps table passed in the
            /// constructor. Otherwise the declared generic type and the step table would disagree.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistSnrLevel { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistVcChanges { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingLatestFitMinute { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkActive { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkAvailable { get; }

            /// <summary>
            /// This is the "fix&lt;7,6&gt;" value; the scalar accessor type says nothing about its
            /// format, which is set only by the NumberParameter string in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMicMatching { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkActive { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkAvailable { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get; }

            /// <summary>
            /// DataLoggingOverallTime, status parameter 0, is a single value. DataLoggingTime,
            /// status parameter 4, is a vector, so the two are read through different accessor
            /// types.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get; }

            /// <summary>
            /// This numeric input and DataLoggingResetTimestamp are the only ClientInput parameters
            /// exposed through ReadOnlyNumberParameterAccessor. The other three inputs use step
            /// accessors.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get; }

            /// <summary>
            /// DataLoggingTime is a vector with format "ufix&lt;24,0&gt;", the same as
            /// DataLoggingLevel. Both belong to ClientOutputStatus.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingWncRequests { get; }

            /// <summary>
            /// This property and EdcUniqueHiIdentifierLow expose the two halves described at their
            /// construction. Neither property reads the other.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; }

            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get; }

            /// <summary>
            /// FitPacketNumber has format "ufix&lt;8,0&gt;". It is the only FitPacket accessor that
            /// is scalar rather than a vector.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketStepCounter { get; }

            /// <summary>
            /// FitPacketWindActivity, a vector at parameter 16, is paired with the scalar
            /// SnapshotWindActivity at parameter 22. Both use "ufix&lt;4,0&gt;".
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get; }
            #endregion
        }
    }
}
