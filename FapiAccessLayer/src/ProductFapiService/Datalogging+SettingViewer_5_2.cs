/*
 * Exposes the parameters of device service 7, version 5.2, as read-only accessor objects that all
 * work through one shared FapiRequest. The constructor builds every accessor the same way. It
 * wraps the request in a FapiRequestParameterAccessor keyed by a NumericFapiParameterID of service
 * number 7, a per-parameter index and a FapiParameterType, then hands that to a scalar, vector,
 * step or command accessor. Each accessor only captures the constructor arguments and none depends
 * on another, so the assignments can run in any order. Callers then read values through the
 * get-only properties; no method here performs a read itself.
 */
using System;

using FapiAccessLayer.ProductFapiConfiguration;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class Datalogging
  {
    [ImplementsService(Name="Datalogging", ID=7, Version="5.2", IsReleased=true)]
    public partial class SettingViewer_5_2 : FapiSettingViewer
    {
      /// <summary>
      /// The constructor takes the callback first but passes the request first to the base
      /// constructor, so the argument order differs between the two signatures. The same
      /// fapiRequest instance is captured by every accessor built below, so all of them act on one
      /// shared request object. The unknownStepCallback is passed only to the step-typed accessors.
      /// </summary>
      public SettingViewer_5_2(IUnknownStepCallback unknownStepCallback,  FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
      {
        // Every accessor follows one pattern: a NumericFapiParameterID of 7, index and type, plus
        // a NumberParameter built from a format string. The 7 matches the ID=7 declared in the
        // service attribute. A new parameter must repeat this exact shape with a fresh index, or
        // it will address another parameter's slot.
        BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));

        // Assignments follow the alphabetical order of the names, not index order, so the indices
        // jump around. BsohCellCapacity uses 69, this one 72 and the next 65. When looking for a
        // free index, scan the whole constructor rather than the neighbouring lines.
        BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));

        BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        // The scalar and vector accessors share the same constructor shape and differ only in
        // class. Swapping ReadOnlyNumberParameterAccessor for the vector variant changes the
        // property's declared type too, so both places must change together.
        BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohInitialBatteryCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        // The format strings differ from entry to entry even among neighbouring Bsoh parameters.
        // BsohMemo uses ufix<4,0>, while most of its neighbours use ufix<12,0>. The string is the
        // only per-parameter format information given to NumberParameter, so it must be copied
        // exactly when editing or adding entries.
        BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));

        BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<15,0>")));

        BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

        // Step accessors take the type's Steps set in place of a NumberParameter, plus
        // unknownStepCallback, which numeric accessors never receive. This is a ClientInput
        // parameter at index 3. DataLoggingScChanges (ClientOutputStatus) and PmicBsohReset
        // (Command) also use index 3, so a parameter is identified by its index and type together.
        DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<Datalogging.DataAnalysisUsageLevelStep_5_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), Datalogging.DataAnalysisUsageLevelStep_5_2.Steps), unknownStepCallback);

        // Most counters here use ufix<24,0>, but this one uses ufix<20,0>. The format is chosen
        // per parameter, not per group.
        DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<20,0>")));

        // Index 0 appears three times: here as ClientInput, for DataLoggingOverallTime as
        // ClientOutputStatus, and for DataLoggingReset as Command. They do not clash only because
        // the FapiParameterType differs. Changing a type without changing the index could
        // therefore silently alias another parameter.
        DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

        DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

        // The read-only vector form is used here, while the neighbouring DataLoggingFbcActive at
        // index 10 is scalar; both use the same ufix<32,0> format.
        DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

        // The three DataLoggingHistogram accessors occupy indices 57 to 59 in reverse name order
        // (Vc 57, Snr 58, Nfc 59). Nfc and Snr use ufix<24,0>, but Vc uses ufix<14,0>.
        DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingHistogramSnr = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingHistogramVc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));

        // The HistSnrLevel and HistVcChanges pair sits at 77 and 76, well away from the histogram
        // block at 57 to 59. Their formats mirror that block, with ufix<24,0> for the SNR entry
        // and ufix<14,0> for the VC entry.
        DataLoggingHistSnrLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingHistVcChanges = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));

        // ClientOutputStatus index 1, which is also used by DataLoggingResetTimestamp as
        // ClientInput and by FitDataReset as Command. Across all ClientOutputStatus entries in
        // this constructor, indices 0 through 78 each appear exactly once, so the next unused
        // output-status index is 79.
        DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));

        DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // The format here is ufix<4,0>, the same as BsohMemo; other DataLogging counters use 14,
        // 20, 24 or 32 widths.
        DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));

        DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMiAudioLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMiAudioLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // This is the only format string in the constructor that starts with fix rather than ufix.
        // Reuse this entry, not a neighbour, when copying the format for a parameter of the same
        // kind.
        DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));

        DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMiSyncLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMiSyncLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // Index 0 for ClientOutputStatus; see DataLoggingEnable for the other two parameters that
        // share index 0 under different types.
        DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // A ClientInput parameter exposed through a read-only number accessor. Here the input type
        // sets only which slot is addressed; it does not make the property writable.
        // DataLoggingReadOutTimestamp and DataLoggingResetTimestamp use ClientInput indices 2 and
        // 1, and both use ufix<32,0>.
        DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));

        DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));

        DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // The ScChanges, VcChanges and HpChanges counters sit at ClientOutputStatus indices 3, 2
        // and 1 and all use ufix<14,0>. Because of the alphabetical ordering they are spread
        // across the constructor.
        DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));

        DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));

        DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));

        // The watchdog counter uses ufix<18,0>, a width found nowhere else in this constructor, so
        // it cannot be copied from a neighbouring counter.
        DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<18,0>")));

        DataLoggingWncRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // The identifier is split across two scalar accessors at indices 32 and 33 with different
        // formats, ufix<32,0> here and ufix<26,0> for the Low part. Each is read independently,
        // and nothing here joins the two halves.
        EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

        EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<26,0>")));

        FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        // The FitPacket accessors use indices 12 to 19, and the Snapshot accessors use 20 to 31.
        // Where names match (Hp, MobilityClass, WindActivity, OwnVoice), the FitPacket entry is a
        // vector and the Snapshot entry a scalar, with the same format string.
        FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));

        FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));

        FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));

        // FitPacketNumber is scalar at index 13, unlike the vector FitPacket entries around it;
        // LatestFitPacket at index 12 is also scalar.
        FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));

        FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,4>")));

        FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));

        // A step accessor over YesNoStep at ClientInput index 4. DataLoggingTime
        // (ClientOutputStatus 4) and SetInitialBsohChargeCycleCount (Command 4) share the number.
        // Like the other step accessors, it reports unrecognised step values through
        // unknownStepCallback instead of a NumberParameter.
        IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

        LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));

        SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<10,0>")));

        SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<21,0>")));

        SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));

        SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));

        SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

        SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));

        // The second number in the format is non-zero here, as in the OwnVoice entries' ufix<4,4>.
        // Keep both numbers when copying.
        SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,12>")));

        SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,4>")));

        SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));

        SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));

        // Command parameters get neither a NumberParameter nor a step set, only the ID with
        // FapiParameterType.Command. Their indices are 0 to 4, each used once among the commands.
        // In this read-only viewer they are wrapped in ReadOnlyNumberCommandParameterAccessor.
        DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.Command)));

        FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.Command)));

        PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 3, FapiParameterType.Command)));

        SetInitialBsohChargeCycleCount = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 4, FapiParameterType.Command)));

        // UpdateFitPacket is assigned last by name order but takes command index 2, between
        // FitDataReset (1) and PmicBsohReset (3).
        UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
      }

      /// <summary>
      /// These get-only auto-properties can be set only in the constructor, so each accessor is
      /// fixed for the viewer's lifetime. Because they are virtual, a derived class can override a
      /// property to return a different accessor. The property list keeps the same alphabetical
      /// order as the constructor assignments.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohCellCapacity { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohChargeCurrent { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohChargingCycle { get; }
      /// <summary>
      /// Scalar and vector properties alternate in the Bsoh group. The declared type here must
      /// match the class constructed for the same name, or the constructor assignment will not
      /// compile.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor  BsohConnectionErrorCount { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohFwCycleCount { get; }
      public virtual ReadOnlyNumberParameterAccessor  BsohInitialBatteryCycleCount { get; }
      public virtual ReadOnlyNumberParameterAccessor  BsohLastCycleCount { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohMemo { get; }
      public virtual ReadOnlyNumberParameterAccessor  BsohPmicErrorCount { get; }
      public virtual ReadOnlyNumberParameterAccessor  BsohRiskErrorCount { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohStatusFlags { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohTemperature { get; }
      public virtual ReadOnlyNumberParameterAccessor  BsohTemperatureErrorCount { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohVoltageAfterCharge { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  BsohVoltageBeforeCharge { get; }
      /// <summary>
      /// A step-typed property whose generic argument is the version-specific
      /// DataAnalysisUsageLevelStep_5_2. The type must stay in step with the Steps set passed in
      /// the constructor.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<Datalogging.DataAnalysisUsageLevelStep_5_2>  DataAnalysisUsageLevel { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingBatteryOk { get; }
      /// <summary>
      /// A step-typed property using the shared OnOffLowercaseStep type rather than a versioned
      /// one.
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep>  DataLoggingEnable { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingFbcActive { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingFbcFrequencyLocation { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistogramNfc { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistogramSnr { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistogramVc { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistSnrLevel { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingHistVcChanges { get; }
      /// <summary>
      /// DataLoggingHpChanges, DataLoggingScChanges and DataLoggingVcChanges are scalar counters,
      /// while the related histogram properties above are vectors.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingHpChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingIntelliZoomBack { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingIntelliZoomLeft { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingIntelliZoomRight { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingIntelliZoomStep { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingIPhoneRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingLatestFitMinute { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingLevel { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMaxStreamTime { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiAudioLinkActive { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiAudioLinkAvailable { get; }
      /// <summary>
      /// This property is declared as a plain number accessor like the counters, even though its
      /// format (fix&lt;7,6&gt;) differs from every other entry.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMicMatching { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiLinkDown { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiLinkRequestFail { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiSyncLinkActive { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingMiSyncLinkAvailable { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingMobilityClass { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingNfcRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingOverallTime { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingPhoneClipHandsFreeRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingPhoneClipMicRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingPhoneClipStreamRequests { get; }
      /// <summary>
      /// The two timestamp properties are backed by ClientInput parameters, not ClientOutputStatus
      /// ones, yet they are exposed read-only like the rest.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingReadOutTimestamp { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingResetTimestamp { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingRfLinkIdle { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingRfOff { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingRfReboot { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingScChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingSlkRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingStreaming { get; }
      /// <summary>
      /// DataLoggingTime is a vector, unlike DataLoggingOverallTime, which is scalar. Callers must
      /// use the vector accessor's interface here.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor  DataLoggingTime { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingTinVcChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingTvboxRequests { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingVcChanges { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingWatchdogResets { get; }
      public virtual ReadOnlyNumberParameterAccessor  DataLoggingWncRequests { get; }
      /// <summary>
      /// The identifier is exposed as two separate properties, High and Low; any combined value has
      /// to be built by the caller from both reads.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor  EdcUniqueHiIdentifierHigh { get; }
      public virtual ReadOnlyNumberParameterAccessor  EdcUniqueHiIdentifierLow { get; }
      /// <summary>
      /// The FitPacket properties keep the constructor's scalar and vector choices, with only
      /// FitPacketNumber declared scalar among those listed.
      /// </summary>
      public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketClasses { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketHp { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketLevels { get; }
      public virtual ReadOnlyNumberVectorParameterAccessor  FitPacketMobilityClass { get; }
      /// <summary>
      /// FitPacketNumber is the scalar counterpart read alongside the FitPacket vectors; it is
      /// declared as ReadOnlyNumberParameterAccessor to match the scalar accessor built for it at
      /// index 13.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor  FitPacketNumber { get; }
    }
  }
}
