using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Nested in the configuration-side Datalogging type, whose DataAnalysisUsageLevelStep_5_0 step
    /// table the viewer below uses.
    /// </summary>
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        /// <summary>Datalogging service description for version 5.0.</summary>
        [ImplementsService(Name = "Datalogging", ID = 0x07, Version = "5.0", IsReleased = true)]
        public partial class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h cell capacity.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohCellCapacity { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h charge current.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargeCurrent { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h charging cycle.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohChargingCycle { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h connection error count.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BsohConnectionErrorCount { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h fw cycle count.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohFwCycleCount { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h last cycle count.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BsohLastCycleCount { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h memo.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohMemo { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h pmic error count.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BsohPmicErrorCount { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h risk error count.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BsohRiskErrorCount { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h status flags.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohStatusFlags { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h temperature.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohTemperature { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h temperature error count.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor BsohTemperatureErrorCount { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h voltage after charge.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageAfterCharge { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            /// <value>
            /// The B sof h voltage before charge.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageBeforeCharge { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data analysis usage level.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_5_0> DataAnalysisUsageLevel { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging battery ok.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingBatteryOk { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging enable.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging FBC active.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingFbcActive { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging FBC frequency location.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingFbcFrequencyLocation { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging histogram NFC.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramNfc { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging histogram SNR.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramSnr { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging histogram vc.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingHistogramVc { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging hp changes.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingHpChanges { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging intelli zoom back.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomBack { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging intelli zoom left.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomLeft { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging intelli zoom right.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIntelliZoomRight { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging intelli zoom step.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingIntelliZoomStep { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging i phone requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingIPhoneRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging latest fit minute.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingLatestFitMinute { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging level.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingLevel { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging maximum stream time.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMaxStreamTime { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mi audio link active.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkActive { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mi audio link available.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiAudioLinkAvailable { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mic matching.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMicMatching { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mi link down.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkDown { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mi link request fail.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiLinkRequestFail { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mi synchronize link active.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkActive { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mi synchronize link available.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingMiSyncLinkAvailable { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging mobility class.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging NFC requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingNfcRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging overall time.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingOverallTime { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging phone clip hands free requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipHandsFreeRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging phone clip microphone requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipMicRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging phone clip stream requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingPhoneClipStreamRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging read out timestamp.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingReadOutTimestamp { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging reset timestamp.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging rf link idle.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfLinkIdle { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging rf off.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfOff { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging rf reboot.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingRfReboot { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging sc changes.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingScChanges { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging slk requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingSlkRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging streaming.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingStreaming { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging time.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingTime { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging tin vc changes.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingTinVcChanges { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging TVBox requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingTvboxRequests { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging vc changes.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingVcChanges { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging watchdog resets.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingWatchdogResets { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The data logging WNC requests.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor DataLoggingWncRequests { get; }
            /// <summary>
            /// The edc unique hi identifier high. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The edc unique hi identifier high.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierHigh { get; }
            /// <summary>
            /// The edc unique hi identifier low. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The edc unique hi identifier low.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor EdcUniqueHiIdentifierLow { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet classes.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet hp.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet levels.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet mobility class.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet number.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet own voice.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get; }
            /// <summary>
            /// The fit packet. Data Logging data usage.
            /// </summary>
            /// <value>
            /// The fit packet wind activity.
            /// </value>
            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// Is Logged data modified by programHandling.
            /// </value>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsLoggedDataModifiedByProgramHandling { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            /// <value>
            /// The latest fit packet.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor LatestFitPacket { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot binaural adaption.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotBinauralAdaption { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot classes.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotClasses { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot classifier noise level.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotClassifierNoiseLevel { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot estimated SNR.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotEstimatedSnr { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot hp.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotHp { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot level.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotLevel { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot mi link status.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotMiLinkStatus { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot mobility class.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotMobilityClass { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot narrow focus effect.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotNarrowFocusEffect { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot own voice.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotOwnVoice { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot walking decision.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotWalkingDecision { get; }
            /// <summary>
            /// Data logging parameter on the moment of reading out the datalogging.
            /// </summary>
            /// <value>
            /// The snapshot wind activity.
            /// </value>
            public virtual ReadOnlyNumberParameterAccessor SnapshotWindActivity { get; }
            /// <summary>
            /// Data Logging data usage.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor DataLoggingReset { get; }
            /// <summary>
            /// The fit data reset. Data Logging data usage.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor FitDataReset { get; }
            /// <summary>
            /// The battery state of health data.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicBsohReset { get; }
            /// <summary>
            /// The fit packet update. Data Logging data usage.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket { get; }

            /// <summary>
            /// The base constructor takes the request first and the callback second, the reverse of
            /// this constructor's own parameter order. Keep both orders as they are when adding
            /// overloads or subclasses, or the arguments will not line up with the base signature.
            /// Every accessor built below shares this one fapiRequest, so they all read from the
            /// same request.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Every accessor here uses service ID 0x07, the same ID given in ImplementsService
                // on this class. The battery-health parameters occupy output-status numbers 0x3c
                // to 0x49 and are not declared in ID order.
                BsohCellCapacity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x45, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                // This is read with ufix<8,0>, unlike the ufix<12,0> or ufix<16,0> used by the
                // other battery-health vectors.
                BsohChargeCurrent = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x48, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                BsohChargingCycle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x41, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // This is a scalar count, while neighbouring battery-health fields such as 0x41
                // and 0x42 are vectors. Use the accessor type the device field expects.
                BsohConnectionErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x3e, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohFwCycleCount = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x49, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // This is scalar output-status 0x3c, the lowest number in the battery-health
                // group.
                BsohLastCycleCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x3c, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // This is read with ufix<4,0>, narrower than the ufix<12,0> used by most
                // battery-health fields.
                BsohMemo = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x44, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                BsohPmicErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x3d, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohRiskErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x3f, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // This is read with ufix<15,0>, a width no other parameter here uses.
                BsohStatusFlags = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x43, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<15,0>")));
                BsohTemperature = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x42, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohTemperatureErrorCount = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x40, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohVoltageAfterCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x47, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                BsohVoltageBeforeCharge = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x46, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // Client-input 0x03 is read through the version-specific
                // DataAnalysisUsageLevelStep_5_0 step table. Raw values with no matching step go
                // to unknownStepCallback. The Steps cast feeds the table to the accessor, so a
                // different step type would change how every raw value is named.
                DataAnalysisUsageLevel = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x03, FapiParameterType.ClientInput), DataAnalysisUsageLevelStep_5_0.Steps), unknownStepCallback);
                // Output-status 0x2a uses ufix<20,0>, a width that no other data-logging counter
                // here has.
                DataLoggingBatteryOk = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x2a, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<20,0>")));
                // Client-input 0x00 shares its number with output-status 0x00 and command 0x00.
                // The ClientInput type is what keeps them apart. This is a step accessor, so
                // values outside OnOffLowercaseStep.Steps are passed to unknownStepCallback rather
                // than mapped to a step.
                DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x00, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // This is a scalar 0x0a, while 0x0b just after it is a vector with the same
                // ufix<32,0> format.
                DataLoggingFbcActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x0a, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                DataLoggingFbcFrequencyLocation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x0b, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                DataLoggingHistogramNfc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x3b, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingHistogramSnr = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x3a, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This histogram uses ufix<14,0>, while the NFC (0x3b) and SNR (0x3a) histograms
                // use ufix<24,0>.
                DataLoggingHistogramVc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x39, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                // Output-status 0x01 uses the ufix<14,0> format, narrower than most counters here,
                // which use ufix<24,0>. The format string decides how the raw field is decoded, so
                // it must match the device field exactly.
                DataLoggingHpChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x01, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                // The Back field is 0x22, far from Left (0x07) and Right (0x08). Do not assume
                // that fields sharing a name prefix have consecutive IDs.
                DataLoggingIntelliZoomBack = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x22, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIntelliZoomLeft = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x07, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIntelliZoomRight = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x08, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This is a vector, while the three neighbouring IntelliZoom fields (0x07, 0x08
                // and 0x22) are scalars.
                DataLoggingIntelliZoomStep = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x09, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingIPhoneRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x31, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This is read with ufix<4,0>, much narrower than the other data-logging counters.
                DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x4b, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                DataLoggingLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x05, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMaxStreamTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x35, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiAudioLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x26, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiAudioLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x27, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This is the only parameter here with a fix rather than a ufix format. Reading it
                // with an unsigned format would decode the same raw field differently.
                DataLoggingMicMatching = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x4a, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));
                DataLoggingMiLinkDown = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x2d, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiLinkRequestFail = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x2e, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiSyncLinkActive = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingMiSyncLinkAvailable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x25, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This vector is 0x23. The single-value snapshot of the same quantity is 0x15 and
                // uses a narrower format.
                DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x23, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingNfcRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x36, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Output-status parameter 0x00 also appears as client-input 0x00
                // (DataLoggingEnable) and command 0x00 (DataLoggingReset). A parameter is
                // identified by the service ID, the number and the FapiParameterType together.
                // Changing only the type here would silently point this property at a different
                // parameter.
                DataLoggingOverallTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x00, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingPhoneClipHandsFreeRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x33, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingPhoneClipMicRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x34, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingPhoneClipStreamRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x32, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This timestamp is a client-input parameter (0x02), not an output status. It
                // shares its number with output-status 0x02, which is DataLoggingVcChanges.
                DataLoggingReadOutTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x02, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                // The reset timestamp is client-input 0x01. Output-status 0x01 is
                // DataLoggingHpChanges and command 0x01 is FitDataReset, so the parameter type
                // must stay ClientInput.
                DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x01, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                DataLoggingRfLinkIdle = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x28, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingRfOff = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x29, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingRfReboot = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x2c, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Output-status 0x03 shares its number with client-input 0x03
                // (DataAnalysisUsageLevel) and command 0x03 (PmicBsohReset).
                DataLoggingScChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x03, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                DataLoggingSlkRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x37, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                DataLoggingStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x06, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Output-status 0x04 is read as a vector, unlike the scalar counters around it.
                // Client-input 0x04 is IsLoggedDataModifiedByProgramHandling.
                DataLoggingTime = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x04, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // The ufix<14,0> format matches the other change counters at 0x01, 0x02 and 0x03.
                DataLoggingTinVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x2f, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                DataLoggingTvboxRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x30, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Output-status 0x02 is read with the same ufix<14,0> format as the HP, SC and
                // TinVc change counters. Client-input 0x02 is DataLoggingReadOutTimestamp.
                DataLoggingVcChanges = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x02, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<14,0>")));
                // Output-status 0x2b uses ufix<18,0>, narrower than the ufix<24,0> counters beside
                // it.
                DataLoggingWatchdogResets = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x2b, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<18,0>")));
                DataLoggingWncRequests = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x38, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This is paired with EdcUniqueHiIdentifierLow at 0x21. Both must be read for the
                // full identifier, and the two halves have different formats.
                EdcUniqueHiIdentifierHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x20, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                // The low half uses ufix<26,0> while the high half (0x20) uses ufix<32,0>. The two
                // formats differ and are not interchangeable.
                EdcUniqueHiIdentifierLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x21, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<26,0>")));
                FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Fit-packet vectors occupy 0x0e to 0x13. The HP and mobility-class fields use
                // ufix<3,0>, the same as SnapshotHp (0x14) and SnapshotMobilityClass (0x15).
                FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x0e, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // This uses ufix<16,0>, the same width as SnapshotLevel (0x19).
                FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x0f, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // This is a scalar ufix<8,0>, unlike the ufix<24,0> used by LatestFitPacket at
                // 0x0c.
                FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x0d, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // This packet field uses ufix<4,4>, a non-zero second figure that no integer
                // counter here has, so its decoding differs from the plain counters.
                // SnapshotOwnVoice uses the same format for the single-value form.
                FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,4>")));
                // This uses ufix<4,0>, the same as SnapshotWindActivity (0x16).
                FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Client-input 0x04 is read as a YesNoStep. A raw value that is not in
                // YesNoStep.Steps is reported through unknownStepCallback and is not turned into
                // yes or no.
                IsLoggedDataModifiedByProgramHandling = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x04, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Output-status 0x0c is read as a scalar ufix<24,0>, while FitPacketNumber at 0x0d
                // uses ufix<8,0>.
                LatestFitPacket = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x0c, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                SnapshotBinauralAdaption = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x1a, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                SnapshotClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x18, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // This is read with ufix<10,0>, a width used only here.
                SnapshotClassifierNoiseLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x1c, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<10,0>")));
                // This is read with ufix<21,0>, a width used only here.
                SnapshotEstimatedSnr = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x1b, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<21,0>")));
                // Snapshot fields occupy output-status numbers 0x14 to 0x1f. Each is a scalar
                // counterpart to a vector in the fit packet or the log.
                SnapshotHp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x14, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                SnapshotLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x19, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                // This uses ufix<32,0>, the widest unsigned format among the snapshot fields.
                SnapshotMiLinkStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x1e, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
                SnapshotMobilityClass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x15, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // This is the only parameter read with ufix<12,12>. Keep the format paired with
                // this parameter ID.
                SnapshotNarrowFocusEffect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x1d, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,12>")));
                // This uses the same ufix<4,4> format as FitPacketOwnVoice (0x11), so a snapshot
                // value and the packet elements decode alike.
                SnapshotOwnVoice = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x17, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,4>")));
                // This is read with ufix<5,0>, a width used only here.
                SnapshotWalkingDecision = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x1f, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));
                SnapshotWindActivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x16, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<4,0>")));
                // Command 0x00 shares its number with output-status 0x00 and client-input 0x00,
                // and only the Command type separates them. Unlike the readable parameters,
                // command accessors are built without a NumberParameter format.
                DataLoggingReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x00, FapiParameterType.Command)));
                // Command 0x01 also exists as client-input 0x01 (DataLoggingResetTimestamp) and
                // output-status 0x01 (DataLoggingHpChanges). The Command type selects this one.
                FitDataReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x01, FapiParameterType.Command)));
                // Command numbers are not assigned in property order. This reset uses 0x03, while
                // UpdateFitPacket, declared after it, uses 0x02. Match properties to commands by
                // ID, not by position.
                PmicBsohReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x03, FapiParameterType.Command)));
                // This uses command 0x02, which sits between FitDataReset (0x01) and PmicBsohReset
                // (0x03). Swapping these IDs would trigger a different command on the device.
                UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x07, 0x02, FapiParameterType.Command)));
            }
        }
    }
}
