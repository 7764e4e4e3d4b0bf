namespace FapiAccessLayer.ProductFapiService
{
  using System;

  public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
  {
    #region Pseudo Parameter classes
    /// <summary>
    /// Identifiers for service 7, version 5.0. A numeric ID is unique only together with its
    /// FapiParameterType. For example, 0 is DataLoggingEnable as ClientInput and
    /// DataLoggingOverallTime as ClientOutputStatus, and 1 to 4 are also reused across the two
    /// types. A new entry must therefore be checked against both the number and the type. The
    /// numbers must also match the ones hard-coded in Communication_5_0.
    /// </summary>
    public static class Parameters_5_0
    {
      /// <summary>
      /// Battery state of health: cellCapacity - 6 Bytes
      /// Remaining cell capacity.
      /// </summary>
      public static readonly FapiParameter BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohCellCapacity"));

      /// <summary>
      /// Battery state of health: bsohChargeCurrent - 6 Bytes
      /// Charge Current.
      /// </summary>
      public static readonly FapiParameter BsohChargeCurrent = new FapiParameter(new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohChargeCurrent"));

      /// <summary>
      /// Battery state of health: bsohChargingCycle - 6 Bytes
      /// Number of charging cycles prior to battery shutdown.
      /// </summary>
      public static readonly FapiParameter BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohChargingCycle"));

      /// <summary>
      /// Battery state of health: Increments each time the battery has a temperature communication error
      /// with either of the two battery cell temperature providers.
      /// </summary>
      public static readonly FapiParameter BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohConnectionErrorCount"));

      /// <summary>
      /// Battery state of health: bsohFwCycleCount - 6 Bytes
      /// Firmware charging cycle counter.
      /// </summary>
      public static readonly FapiParameter BsohFwCycleCount = new FapiParameter(new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohFwCycleCount"));

      /// <summary>
      /// Battery state of health: bsohLastCycleCount - 5 Bytes
      /// Number of full charging cycles since last pmic reset
      /// </summary>
      public static readonly FapiParameter BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohLastCycleCount"));

      /// <summary>
      /// Battery state of health: bsohMemo - 3 Bytes
      /// Memo contains temperature and timestamp of the last readtout
      /// [0]temp, [1] year - 2000, [2] month
      /// </summary>
      public static readonly FapiParameter BsohMemo = new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohMemo"));

      /// <summary>
      /// Battery state of health: bsohPmicErrorCount - 5 Bytes
      /// Number of pmic errors since last pmic reset
      /// </summary>
      public static readonly FapiParameter BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohPmicErrorCount"));

      /// <summary>
      /// Battery state of health: Increments each time there is a battery Risk signal.
      /// </summary>
      public static readonly FapiParameter BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohRiskErrorCount"));

      /// <summary>
      /// Battery state of health: bsohStatusFlags - 6 Bytes
      /// For detailed status per minute
      /// [0] current day, [3] status of min 3, [4] status of min 2, [5] status of min 1
      /// Bits 0..1: overload counter (2 low value bits)
      /// Bit 2: Batdet state
      /// Bit 3: MMC
      /// Bit 4: RF communication state
      /// Bit 5: ioctrl (chg active)
      /// Bit 6: interrupt occured
      /// Bit 7: number of pmic resets
      /// </summary>
      public static readonly FapiParameter BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohStatusFlags"));

      /// <summary>
      /// Battery state of health: bsohTemperature - 6 Bytes
      /// Temperature fo the battery cell.
      /// </summary>
      public static readonly FapiParameter BsohTemperature = new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohTemperature"));

      /// <summary>
      /// Battery state of health: Increments each time a battery is declared valid, but its
      /// temperature-voltage combination is outside of the allowed range.
      /// </summary>
      public static readonly FapiParameter BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohTemperatureErrorCount"));

      /// <summary>
      /// Battery state of health: bsohVoltageAfterCharge - 6 Bytes
      /// Voltage after charging of the cell.
      /// </summary>
      public static readonly FapiParameter BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohVoltageAfterCharge"));

      /// <summary>
      /// Battery state of health: bsohVoltageBeforeCharge - 6 Bytes
      /// Voltage before charging of the cell.
      /// </summary>
      public static readonly FapiParameter BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","BsohVoltageBeforeCharge"));

      /// <summary>
      /// Data Analysis Usage Level.
      /// </summary>
      public static readonly FapiParameter DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput),
                                    new NamedFapiParameterID("Datalogging","DataAnalysisUsageLevel"));

      /// <summary>
      /// Datalogging: indicates whether battery charge is ok for datalogging.
      /// </summary>
      public static readonly FapiParameter DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingBatteryOk"));

      /// <summary>
      /// Datalogging: enables or disables tracking of datalogging data.
      /// </summary>
      public static readonly FapiParameter DataLoggingEnable = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput),
                                    new NamedFapiParameterID("Datalogging","DataLoggingEnable"));

      /// <summary>
      /// Time in the fitting session spent with the voice priority microphone active.
      /// </summary>
      public static readonly FapiParameter DataLoggingFbcActive = new FapiParameter(new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingFbcActive"));

      /// <summary>
      /// Feedback balance control ouput.
      /// </summary>
      public static readonly FapiParameter DataLoggingFbcFrequencyLocation = new FapiParameter(new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingFbcFrequencyLocation"));

      /// <summary>
      /// Histogram Noise CLassifer.
      /// </summary>
      public static readonly FapiParameter DataLoggingHistogramNfc = new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingHistogramNfc"));

      /// <summary>
      /// Histogram Estimated SNR value.
      /// </summary>
      public static readonly FapiParameter DataLoggingHistogramSnr = new FapiParameter(new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingHistogramSnr"));

      /// <summary>
      /// Histogram Voice Classifier.
      /// </summary>
      public static readonly FapiParameter DataLoggingHistogramVc = new FapiParameter(new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingHistogramVc"));

      /// <summary>
      /// Counter for Hearing Program changes performed during the fitting session. Only for FittingSession Snapshot.
      /// </summary>
      public static readonly FapiParameter DataLoggingHpChanges = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingHpChanges"));

      /// <summary>
      /// Time in the fitting session spent with some gain decrease in the back channel activated.
      /// </summary>
      public static readonly FapiParameter DataLoggingIntelliZoomBack = new FapiParameter(new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingIntelliZoomBack"));

      /// <summary>
      /// Time in the fitting session spent with some gain decrease in the left channel activated.
      /// </summary>
      public static readonly FapiParameter DataLoggingIntelliZoomLeft = new FapiParameter(new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingIntelliZoomLeft"));

      /// <summary>
      /// Time in the fitting session spent with some gain decrease in the right channel activated.
      /// </summary>
      public static readonly FapiParameter DataLoggingIntelliZoomRight = new FapiParameter(new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingIntelliZoomRight"));

      /// <summary>
      /// Time in the fitting session spent with some soft gain changes activated.
      /// </summary>
      public static readonly FapiParameter DataLoggingIntelliZoomStep = new FapiParameter(new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingIntelliZoomStep"));

      /// <summary>
      /// Number of requested connections to an iPhone.
      /// </summary>
      public static readonly FapiParameter DataLoggingIPhoneRequests = new FapiParameter(new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingIPhoneRequests"));

      /// <summary>
      /// Datalogging: read pointer to latest Fitting packet in ring-buffer-3 minute bassis.
      /// </summary>
      public static readonly FapiParameter DataLoggingLatestFitMinute = new FapiParameter(new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingLatestFitMinute"));

      /// <summary>
      /// Datalogging level.
      /// </summary>
      public static readonly FapiParameter DataLoggingLevel = new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingLevel"));

      /// <summary>
      /// Longest time in one session spent with any direct-to-device streaming from the devices.
      /// </summary>
      public static readonly FapiParameter DataLoggingMaxStreamTime = new FapiParameter(new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMaxStreamTime"));

      /// <summary>
      /// Time in the fitting session spent with the Audio over MiLink active.
      /// </summary>
      public static readonly FapiParameter DataLoggingMiAudioLinkActive = new FapiParameter(new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMiAudioLinkActive"));

      /// <summary>
      /// Time in the fitting session spent with the Audio over MiLink available.
      /// </summary>
      public static readonly FapiParameter DataLoggingMiAudioLinkAvailable = new FapiParameter(new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMiAudioLinkAvailable"));

      /// <summary>
      /// Datalogging microphone matching.
      /// </summary>
      public static readonly FapiParameter DataLoggingMicMatching = new FapiParameter(new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMicMatching"));

      /// <summary>
      /// Time in the fitting session spent with the MiLink broken.
      /// </summary>
      public static readonly FapiParameter DataLoggingMiLinkDown = new FapiParameter(new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMiLinkDown"));

      /// <summary>
      /// Longest time in one fitting session with a failed request.
      /// </summary>
      public static readonly FapiParameter DataLoggingMiLinkRequestFail = new FapiParameter(new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMiLinkRequestFail"));

      /// <summary>
      /// Time in the fitting session spent with the Sync over MiLink active.
      /// </summary>
      public static readonly FapiParameter DataLoggingMiSyncLinkActive = new FapiParameter(new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMiSyncLinkActive"));

      /// <summary>
      /// Time in the fitting session spent with the Sync over MiLink available.
      /// </summary>
      public static readonly FapiParameter DataLoggingMiSyncLinkAvailable = new FapiParameter(new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMiSyncLinkAvailable"));

      /// <summary>
      /// Time in the fitting session with each class of mobility.
      /// </summary>
      public static readonly FapiParameter DataLoggingMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingMobilityClass"));

      /// <summary>
      /// Number of requested connections to an NFC based device.
      /// </summary>
      public static readonly FapiParameter DataLoggingNfcRequests = new FapiParameter(new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingNfcRequests"));

      /// <summary>
      /// Time in the fitting session with each class of voice.
      /// </summary>
      public static readonly FapiParameter DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingOverallTime"));

      /// <summary>
      /// Number of requested connections to the phone clip.
      /// </summary>
      public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingPhoneClipHandsFreeRequests"));

      /// <summary>
      /// Number of requested connections to the phone clip in microphone mode.
      /// </summary>
      public static readonly FapiParameter DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingPhoneClipMicRequests"));

      /// <summary>
      /// Number of requested connections to the phone clip in direct stream mode.
      /// </summary>
      public static readonly FapiParameter DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingPhoneClipStreamRequests"));

      /// <summary>
      /// Datalogging: read out counter.
      /// </summary>
      public static readonly FapiParameter DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput),
                                    new NamedFapiParameterID("Datalogging","DataLoggingReadOutTimestamp"));

      /// <summary>
      /// Datalogging: reset timestamp and status across all minutes in ring buffer.
      /// </summary>
      public static readonly FapiParameter DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput),
                                    new NamedFapiParameterID("Datalogging","DataLoggingResetTimestamp"));

      /// <summary>
      /// Time in the fitting session spent with the RF link idle.
      /// </summary>
      public static readonly FapiParameter DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingRfLinkIdle"));

      /// <summary>
      /// Time in the fitting session spent with the RF off. Only for FittingSession Snapshot.
      /// </summary>
      public static readonly FapiParameter DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingRfOff"));

      /// <summary>
      /// Number of RF reboots.
      /// </summary>
      public static readonly FapiParameter DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingRfReboot"));

      /// <summary>
      /// Counter for Sound Scape changes performed during the fitting session.
      /// </summary>
      public static readonly FapiParameter DataLoggingScChanges = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingScChanges"));

      /// <summary>
      /// Number of direct to device requests.
      /// </summary>
      public static readonly FapiParameter DataLoggingSlkRequests = new FapiParameter(new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingSlkRequests"));

      /// <summary>
      /// Time in the fitting session spent with any direct-to-device streaming from the devices.
      /// </summary>
      public static readonly FapiParameter DataLoggingStreaming = new FapiParameter(new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingStreaming"));

      /// <summary>
      /// Datalogging: session duration, i.e. Fitting duration.
      /// </summary>
      public static readonly FapiParameter DataLoggingTime = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingTime"));

      /// <summary>
      /// Counter for Tinnitus SoundScape changes performed during the fitting session.
      /// </summary>
      public static readonly FapiParameter DataLoggingTinVcChanges = new FapiParameter(new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingTinVcChanges"));

      /// <summary>
      /// Number of requested connections to a television box.
      /// </summary>
      public static readonly FapiParameter DataLoggingTvboxRequests = new FapiParameter(new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingTvboxRequests"));

      /// <summary>
      /// Counter for SoundScape changes performed during the fitting session.
      /// </summary>
      public static readonly FapiParameter DataLoggingVcChanges = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingVcChanges"));

      /// <summary>
      /// Number of watchdog resets.
      /// </summary>
      public static readonly FapiParameter DataLoggingWatchdogResets = new FapiParameter(new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingWatchdogResets"));

      /// <summary>
      /// Number of requested connections to the phone clip in accessory mode.
      /// </summary>
      public static readonly FapiParameter DataLoggingWncRequests = new FapiParameter(new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","DataLoggingWncRequests"));

      /// <summary>
      /// Device unique identifier high part.
      /// </summary>
      public static readonly FapiParameter EdcUniqueHiIdentifierHigh = new FapiParameter(new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","EdcUniqueHiIdentifierHigh"));

      /// <summary>
      /// Device unique identifier low part.
      /// </summary>
      public static readonly FapiParameter EdcUniqueHiIdentifierLow = new FapiParameter(new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","EdcUniqueHiIdentifierLow"));

      /// <summary>
      /// Datalogging: classes at the last Fitting packet (minute basis).
      /// </summary>
      public static readonly FapiParameter FitPacketClasses = new FapiParameter(new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketClasses"));

      /// <summary>
      /// Datalogging: HP at the last Fitting packet (minute basis).
      /// </summary>
      public static readonly FapiParameter FitPacketHp = new FapiParameter(new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketHp"));

      /// <summary>
      /// Datalogging: levels at the last Fitting packet (minute basis).
      /// </summary>
      public static readonly FapiParameter FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketLevels"));

      /// <summary>
      /// Datalogging: mobility class at the last Fitting packet (minute basis).
      /// </summary>
      public static readonly FapiParameter FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketMobilityClass"));

      /// <summary>
      /// Datalogging: last Fitting packet (=minute).
      /// </summary>
      public static readonly FapiParameter FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketNumber"));

      /// <summary>
      /// Datalogging: own voice at the last Fitting packet (minute basis).
      /// </summary>
      public static readonly FapiParameter FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketOwnVoice"));

      /// <summary>
      /// Wind activity at the last Fitting packet (minute basis).
      /// </summary>
      public static readonly FapiParameter FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","FitPacketWindActivity"));

      /// <summary>
      /// Datalogging: returns whether the logged Datalog minutes have been modified by program handling.
      /// </summary>
      public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput),
                                    new NamedFapiParameterID("Datalogging","IsLoggedDataModifiedByProgramHandling"));

      /// <summary>
      /// Datalogging: read pointer to latest Fitting packet.
      /// </summary>
      public static readonly FapiParameter LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","LatestFitPacket"));

      /// <summary>
      /// Time in the snapshot with the binaural adaption active.
      /// </summary>
      public static readonly FapiParameter SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotBinauralAdaption"));

      /// <summary>
      /// Time in the snapshot with each class of voice. Only for FittingSession Snapshot.
      /// </summary>
      public static readonly FapiParameter SnapshotClasses = new FapiParameter(new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotClasses"));

      /// <summary>
      /// Time in the snapshot with each level of noise.
      /// </summary>
      public static readonly FapiParameter SnapshotClassifierNoiseLevel = new FapiParameter(new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotClassifierNoiseLevel"));

      /// <summary>
      /// Time in the snapshot with each level of estimated signal to noise ratio.
      /// </summary>
      public static readonly FapiParameter SnapshotEstimatedSnr = new FapiParameter(new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotEstimatedSnr"));

      /// <summary>
      /// Counter for Hearing Program changes performed during the snapshot.
      /// </summary>
      public static readonly FapiParameter SnapshotHp = new FapiParameter(new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotHp"));

      /// <summary>
      /// Time in the snapshot with each level of input.
      /// </summary>
      public static readonly FapiParameter SnapshotLevel = new FapiParameter(new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotLevel"));

      /// <summary>
      /// Time in the snapshot with the MiLink active (that includes either Audio over MiLink active, or Sync
      /// over MiLink active)
      /// </summary>
      public static readonly FapiParameter SnapshotMiLinkStatus = new FapiParameter(new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotMiLinkStatus"));

      /// <summary>
      /// Time in the snapshot with each class of mobility. Only for FittingSession Snapshot.
      /// </summary>
      public static readonly FapiParameter SnapshotMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotMobilityClass"));

      /// <summary>
      /// Time in the snapshot with the narrow focus effect active.
      /// </summary>
      public static readonly FapiParameter SnapshotNarrowFocusEffect = new FapiParameter(new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotNarrowFocusEffect"));

      /// <summary>
      /// Time in the snapshot with each class of own voice.
      /// </summary>
      public static readonly FapiParameter SnapshotOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotOwnVoice"));

      /// <summary>
      /// Time in the snapshot with the walking decision active.
      /// </summary>
      public static readonly FapiParameter SnapshotWalkingDecision = new FapiParameter(new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotWalkingDecision"));

      /// <summary>
      /// Time in the snapshot with each level of wind activity.
      /// </summary>
      public static readonly FapiParameter SnapshotWindActivity = new FapiParameter(new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus),
                                    new NamedFapiParameterID("Datalogging","SnapshotWindActivity"));
    }
    #endregion Pseudo Parameter classes

    #region Pseudo Command classes
    /// <summary>
    /// Factories for the service's commands. Each call builds a new tuple, so callers never share
    /// argument arrays.
    /// </summary>
    public static class Commands_5_0
    {
      /// <summary>
      /// Command to reset all datalogging
      /// Possibly lengthy operation: Fill up complete ring-buffer
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
      {
        // Command 0 takes no arguments. The empty BinaryArgument array is still passed so the
        // parameter list is never null.
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 0), new FapiCommandParameters(
          new BinaryArgument[0]
        ));
      }

      /// <summary>
      /// Command to reset all fitting data
      /// Possibly lengthy operation: Fill up complete ring-buffer
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
      {
        // Command 1 differs from command 0 only by its number. Swapping the two would reset a
        // different set of data.
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 1), new FapiCommandParameters(
          new BinaryArgument[0]
        ));
      }

      /// <summary>
      /// Command to increment datalogging packet number for testmodule to force transmission
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset)
      {
        // The offset is converted as an unsigned 24-bit fixed-point value with no fractional bits.
        // The bit count passed to BinaryArgument is 24 to match that format. Changing one without
        // the other would make the encoded width disagree with the format. Fractional or
        // out-of-range offsets are left to ConvertDoubleToRawValue.
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 2), new FapiCommandParameters(
          new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)
        ));
      }

      /// <summary>
      /// Battery state of health: reset command for the pmic
      /// </summary>
      public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
      {
        // Command 3 has no arguments, like the two reset commands above.
        return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 3), new FapiCommandParameters(
          new BinaryArgument[0]
        ));
      }
    }
    #endregion Pseudo Command classes

    #region Communication classes
    /// <summary>
    /// The attribute's ID of 7 and Version of "5.0" must match the service number used in every
    /// request below and the _5_0 suffix on the classes in this file.
    /// </summary>
    [ImplementsService(Name = "Datalogging", ID = 7, Version = "5.0", IsReleased = true)]
    public partial class Communication_5_0 : FapiCommunication
    {
      /// <summary>
      /// The builder is only stored by the base class. The methods here only queue requests on it,
      /// and nothing is sent when this object is built.
      /// </summary>
      public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder)
        : base(fapiRequestBuilder)
      {
      }
      /// <summary>
      /// Battery state of health: Remaining cell capacity.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohCellCapacity()
      {
        // Reads the whole vector. The first two arguments match BsohCellCapacity's
        // NumericFapiParameterID (7, 69), and the type must stay ClientOutputStatus. The
        // element-wise overload below passes the same numeric arguments, and the two must change
        // together.
        RequestBuilder.ReadVector(7, 69, 16, 6, FapiParameterType.ClientOutputStatus);
        // Returning this lets several reads be chained on one request builder before it is sent.
        return this;
      }

      /// <summary>
      /// Battery state of health: Remaining cell capacity.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohCellCapacity(uint vectorID)
      {
        // Reads one element selected by vectorID. Its range is not checked here, so out-of-range
        // indexes are left to the request builder.
        RequestBuilder.ReadVectorElement(7, 69, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Charge Current.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohChargeCurrent()
      {
        // Same pattern as the cell capacity read, for parameter 72. The third argument differs
        // from the other battery vectors, so it must not be copied between methods.
        RequestBuilder.ReadVector(7, 72, 8, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Charge Current.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohChargeCurrent(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 72, 8, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Number of charging cycles prior to battery shutdown.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohChargingCycle()
      {
        // Parameter 65. The numeric arguments must match those in the vectorID overload.
        RequestBuilder.ReadVector(7, 65, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Number of charging cycles prior to battery shutdown.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohChargingCycle(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Increments each time the battery has a temperature communication error
      /// with either of the two battery cell temperature providers.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohConnectionErrorCount()
      {
        // A scalar read with no vectorID overload, unlike the neighbouring vector parameters.
        // Errors returned by the device are not handled here.
        RequestBuilder.ReadScalar(7, 62, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Firmware charging cycle counter.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohFwCycleCount()
      {
        RequestBuilder.ReadVector(7, 73, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Firmware charging cycle counter.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohFwCycleCount(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 73, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Number of full charging cycles since last pmic reset
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohLastCycleCount()
      {
        // A scalar read for parameter 60. The numeric arguments must stay as they are, in line
        // with the other scalar counters 61 to 64.
        RequestBuilder.ReadScalar(7, 60, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Memo contains temperature and timestamp of the last readtout
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohMemo()
      {
        // Parameter 68. The third argument here is the smallest among the battery vectors, so it
        // should not be copied from another method.
        RequestBuilder.ReadVector(7, 68, 4, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Memo contains temperature and timestamp of the last readtout
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohMemo(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 68, 4, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Number of pmic errors since last pmic reset
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohPmicErrorCount()
      {
        RequestBuilder.ReadScalar(7, 61, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Increments each time there is a battery Risk signal.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohRiskErrorCount()
      {
        RequestBuilder.ReadScalar(7, 63, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: For detailed status per minute
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohStatusFlags()
      {
        // Parameter 67. The vectorID overload must pass the same third argument.
        RequestBuilder.ReadVector(7, 67, 15, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: For detailed status per minute
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohStatusFlags(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 67, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Temperature fo the battery cell.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohTemperature()
      {
        RequestBuilder.ReadVector(7, 66, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Temperature fo the battery cell.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohTemperature(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 66, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Increments each time a battery is declared valid, but its
      /// temperature-voltage combination is outside of the allowed range.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohTemperatureErrorCount()
      {
        RequestBuilder.ReadScalar(7, 64, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Voltage after charging of the cell.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohVoltageAfterCharge()
      {
        RequestBuilder.ReadVector(7, 71, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Voltage after charging of the cell.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohVoltageAfterCharge(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 71, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Voltage before charging of the cell.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohVoltageBeforeCharge()
      {
        RequestBuilder.ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Battery state of health: Voltage before charging of the cell.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetBsohVoltageBeforeCharge(uint vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Gets the Data Analysis Usage Level.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetDataAnalysisUsageLevel()
      {
        // This reads from the ClientInput space, where ID 3 is a different parameter from the
        // ClientOutputStatus ID 3 (DataLoggingScChanges). The type argument is what selects the
        // right one.
        RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Sets the Data Analysis Usage Level.
      /// </summary>
      /// <param name="dataAnalysisUsageLevel">Data Analysis Usage Level.</param>
      public virtual Datalogging.Communication_5_0 SetDataAnalysisUsageLevel(FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_5_0 dataAnalysisUsageLevel)
      {
        // The step enum is cast to Step for the builder. The third argument must equal the one
        // used in GetDataAnalysisUsageLevel, or the read and write would disagree on the value's
        // encoding.
        RequestBuilder.WriteScalar(7, 3, 2, FapiParameterType.ClientInput, dataAnalysisUsageLevel);
        return this;
      }

      /// <summary>
      /// Gets the Datalogging: indicates whether battery charge is ok for datalogging.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetDataLoggingBatteryOk()
      {
        // Parameter 42 in the ClientOutputStatus space. There is no setter because this value is
        // read-only on this path.
        RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Gets the Datalogging: enables or disables tracking of datalogging data.
      /// </summary>
      public virtual Datalogging.Communication_5_0 GetDataLoggingEnable()
      {
        // ID 0 in the ClientInput space. The same number in ClientOutputStatus is
        // DataLoggingOverallTime, so the type argument must not be changed.
        RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Sets the Datalogging: enables or disables tracking of datalogging data.
      /// </summary>
      /// <param name="dataLoggingEnable">Datalogging: enables or disables tracking of datalogging data.</param>
      public virtual Datalogging.Communication_5_0 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
      {
        // This uses the same numeric arguments as GetDataLoggingEnable. The write is only queued,
        // so it has no effect until the builder's requests are sent.
        RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
        return this;
      }
    }
    #endregion Communication classes
  }
}
