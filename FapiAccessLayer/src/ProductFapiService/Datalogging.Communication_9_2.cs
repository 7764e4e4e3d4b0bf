/*
 * Builds Datalogging requests for the 9_2 communication class, one item per call. Each public
 * method makes exactly one call on the RequestBuilder inherited from FapiCommunication and returns
 * this, so calls can be chained on one instance. Getters use ReadScalar, ReadVector or
 * ReadVectorElement, setters use WriteScalar or WriteRawScalar, and Send methods use SendCommand
 * with ids 0 to 4; every call passes 7 as its first argument. Read-only values are addressed with
 * ClientOutputStatus. The five ClientInput items each have a getter and a setter over the same
 * arguments. Nothing is stored here, so requests reach the builder in the order the chain calls
 * them.
 */
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging      // class Datalogging
  {
    public partial class Communication_9_2 : FapiCommunication   // service Datalogging
    {

      /// <summary>
      /// Only the single-element form exists for BsohMemo; no overload reads all 6 entries at once.
      /// vectorID goes to ReadVectorElement between the third argument 4 and the count 6, and this
      /// method does no range check of its own.
      /// </summary>
      public virtual Communication_9_2 GetBsohMemo(uint vectorID)          // Property BsohMemo
      {
        base.RequestBuilder.ReadVectorElement(7, 68, 4, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The Bsoh error counters (61, 63 and 64 below) are plain ClientOutputStatus scalars read
      /// with third argument 12, and this class offers no setter for any of them.
      /// </summary>
      public virtual Communication_9_2 GetBsohPmicErrorCount()          // Property BsohPmicErrorCount
      {
        base.RequestBuilder.ReadScalar(7, 61, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Same shape as GetBsohPmicErrorCount; the second argument, 63 instead of 61, is the only
      /// thing that tells the two requests apart.
      /// </summary>
      public virtual Communication_9_2 GetBsohRiskErrorCount()          // Property BsohRiskErrorCount
      {
        base.RequestBuilder.ReadScalar(7, 63, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Reads all 6 entries in one request. Its third argument is 15, not the 12 used by the other
      /// Bsoh vectors, so this call must not be copied from them unchanged.
      /// </summary>
      public virtual Communication_9_2 GetBsohStatusFlags()          // Property BsohStatusFlags
      {
        base.RequestBuilder.ReadVector(7, 67, 15, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Element form of the vector above: it keeps 7, 67, 15 and the count 6 and inserts vectorID
      /// before the count. If any shared argument changes, both overloads must change together.
      /// </summary>
      public virtual Communication_9_2 GetBsohStatusFlags(uint vectorID)          // Property BsohStatusFlags
      {
        base.RequestBuilder.ReadVectorElement(7, 67, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Temperature, VoltageBeforeCharge and VoltageAfterCharge follow the same get-all / get-one
      /// pattern. Each is a 6-entry vector with third argument 12, and only the second argument
      /// differs: 66, 70 and 71.
      /// </summary>
      public virtual Communication_9_2 GetBsohTemperature()          // Property BsohTemperature
      {
        base.RequestBuilder.ReadVector(7, 66, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// vectorID picks one of the 6 temperature entries. The count passed alongside it must match
      /// the whole-vector overload above.
      /// </summary>
      public virtual Communication_9_2 GetBsohTemperature(uint vectorID)          // Property BsohTemperature
      {
        base.RequestBuilder.ReadVectorElement(7, 66, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetBsohTemperatureErrorCount()          // Property BsohTemperatureErrorCount
      {
        base.RequestBuilder.ReadScalar(7, 64, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetBsohVoltageAfterCharge()          // Property BsohVoltageAfterCharge
      {
        base.RequestBuilder.ReadVector(7, 71, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetBsohVoltageAfterCharge(uint vectorID)          // Property BsohVoltageAfterCharge
      {
        base.RequestBuilder.ReadVectorElement(7, 71, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetBsohVoltageBeforeCharge()          // Property BsohVoltageBeforeCharge
      {
        base.RequestBuilder.ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetBsohVoltageBeforeCharge(uint vectorID)          // Property BsohVoltageBeforeCharge
      {
        base.RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Unlike most getters here, this one reads ClientInput, the area SetDataAnalysisUsageLevel
      /// writes. A get placed after the set in one chain therefore addresses the same 7, 3, 2 item.
      /// </summary>
      public virtual Communication_9_2 GetDataAnalysisUsageLevel()          // Property DataAnalysisUsageLevel
      {
        base.RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// The enum value is passed directly to WriteScalar with no NumberParameter, unlike the
      /// double-based timestamp setters further down.
      /// </summary>
      public virtual Communication_9_2 SetDataAnalysisUsageLevel(FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_2 dataAnalysisUsageLevel)          // Property DataAnalysisUsageLevel   // DataAnalysisUsageLevelStep_9_2 dataAnalysisUsageLevel
      {
        base.RequestBuilder.WriteScalar(7, 3, 2, FapiParameterType.ClientInput, dataAnalysisUsageLevel);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingBatteryOk()          // Property DataLoggingBatteryOk
      {
        // Read with third argument 20, while the neighbouring RF and link counters use 24.
        base.RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingEnable()          // Property DataLoggingEnable
      {
        // The second argument 0 also appears in GetDataLoggingOverallTime, paired there with
        // ClientOutputStatus instead of ClientInput. The parameter type has to travel with the
        // number whenever a call is copied.
        base.RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_9_2 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)          // Property DataLoggingEnable   // OnOffLowercaseStep dataLoggingEnable
      {
        // Writes an OnOffLowercaseStep to the same 7, 0, 1 ClientInput item the getter reads. This
        // property has no raw variant.
        base.RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingFbcActive()          // Property DataLoggingFbcActive
      {
        // Scalar read with third argument 32, the same value used by the FbcFrequencyLocation
        // vector that follows (second argument 11).
        base.RequestBuilder.ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingFbcFrequencyLocation()          // Property DataLoggingFbcFrequencyLocation
      {
        // Six entries, each requested with third argument 32. The element overload below keeps 11,
        // 32 and 6 and adds vectorID.
        base.RequestBuilder.ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingFbcFrequencyLocation(uint vectorID)          // Property DataLoggingFbcFrequencyLocation
      {
        base.RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHistogramNfc()          // Property DataLoggingHistogramNfc
      {
        // The histogram vectors have different counts: HistogramNfc 3, HistSnrLevel 12 and
        // HistVcChanges 5. Each element overload repeats its own count rather than a shared
        // constant.
        base.RequestBuilder.ReadVector(7, 59, 24, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHistogramNfc(uint vectorID)          // Property DataLoggingHistogramNfc
      {
        // vectorID selects one of the 3 NFC histogram entries. The count 3 passed here has to stay
        // equal to the one in the overload above.
        base.RequestBuilder.ReadVectorElement(7, 59, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHistSnrLevel()          // Property DataLoggingHistSnrLevel
      {
        // Twelve entries with third argument 24. The element form below passes the same 12.
        base.RequestBuilder.ReadVector(7, 58, 24, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHistSnrLevel(uint vectorID)          // Property DataLoggingHistSnrLevel
      {
        base.RequestBuilder.ReadVectorElement(7, 58, 24, vectorID, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHistVcChanges()          // Property DataLoggingHistVcChanges
      {
        // HistVcChanges uses third argument 14, the same as the scalar VcChanges, ScChanges,
        // HpChanges and TinVcChanges counters. The other two histograms use 24.
        base.RequestBuilder.ReadVector(7, 57, 14, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHistVcChanges(uint vectorID)          // Property DataLoggingHistVcChanges
      {
        base.RequestBuilder.ReadVectorElement(7, 57, 14, vectorID, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingHpChanges()          // Property DataLoggingHpChanges
      {
        // Second argument 1 with ClientOutputStatus; GetDataLoggingResetTimestamp uses the same 1
        // with ClientInput and third argument 32.
        base.RequestBuilder.ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingIntelliZoomBack()          // Property DataLoggingIntelliZoomBack
      {
        // The IntelliZoom items are not numbered in name order: Left is 7, Right 8, the Step
        // vector 9 and Back 34. Each number has to be taken as written, not derived from its
        // neighbours.
        base.RequestBuilder.ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingIntelliZoomLeft()          // Property DataLoggingIntelliZoomLeft
      {
        base.RequestBuilder.ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingIntelliZoomRight()          // Property DataLoggingIntelliZoomRight
      {
        base.RequestBuilder.ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingIntelliZoomStep()          // Property DataLoggingIntelliZoomStep
      {
        // Eleven-entry vector; GetDataLoggingIntelliZoomStep(vectorID) repeats the count 11.
        base.RequestBuilder.ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingIntelliZoomStep(uint vectorID)          // Property DataLoggingIntelliZoomStep
      {
        base.RequestBuilder.ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingIPhoneRequests()          // Property DataLoggingIPhoneRequests
      {
        base.RequestBuilder.ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingLatestFitMinute()          // Property DataLoggingLatestFitMinute
      {
        base.RequestBuilder.ReadScalar(7, 75, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingLevel()          // Property DataLoggingLevel
      {
        // Level and Time (second arguments 5 and 4) are both 36-entry vectors read with third
        // argument 24. Their element overloads also pass 36.
        base.RequestBuilder.ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingLevel(uint vectorID)          // Property DataLoggingLevel
      {
        base.RequestBuilder.ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMaxStreamTime()          // Property DataLoggingMaxStreamTime
      {
        base.RequestBuilder.ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMiAudioLinkActive()          // Property DataLoggingMiAudioLinkActive
      {
        base.RequestBuilder.ReadScalar(7, 38, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMiAudioLinkAvailable()          // Property DataLoggingMiAudioLinkAvailable
      {
        base.RequestBuilder.ReadScalar(7, 39, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMicMatching()          // Property DataLoggingMicMatching
      {
        // Read with third argument 7, a value no other request in this class uses.
        base.RequestBuilder.ReadScalar(7, 74, 7, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMiLinkDown()          // Property DataLoggingMiLinkDown
      {
        base.RequestBuilder.ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMiLinkRequestFail()          // Property DataLoggingMiLinkRequestFail
      {
        base.RequestBuilder.ReadScalar(7, 46, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The MiSync (36, 37) and MiAudio (38, 39) active/available flags come in consecutive pairs.
      /// MiLinkDown (45) and MiLinkRequestFail (46) follow later, and all six use third argument
      /// 24.
      /// </summary>
      public virtual Communication_9_2 GetDataLoggingMiSyncLinkActive()          // Property DataLoggingMiSyncLinkActive
      {
        base.RequestBuilder.ReadScalar(7, 36, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMiSyncLinkAvailable()          // Property DataLoggingMiSyncLinkAvailable
      {
        base.RequestBuilder.ReadScalar(7, 37, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMobilityClass()          // Property DataLoggingMobilityClass
      {
        base.RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingMobilityClass(uint vectorID)          // Property DataLoggingMobilityClass
      {
        base.RequestBuilder.ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingNfcRequests()          // Property DataLoggingNfcRequests
      {
        base.RequestBuilder.ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingOverallTime()          // Property DataLoggingOverallTime
      {
        // Second argument 0 here is paired with ClientOutputStatus. The same number with
        // ClientInput is DataLoggingEnable.
        base.RequestBuilder.ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingPhoneClipHandsFreeRequests()          // Property DataLoggingPhoneClipHandsFreeRequests
      {
        // The PhoneClip requests take consecutive second arguments: Stream 50, HandsFree 51, Mic
        // 52. All are read with 24.
        base.RequestBuilder.ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingPhoneClipMicRequests()          // Property DataLoggingPhoneClipMicRequests
      {
        base.RequestBuilder.ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingPhoneClipStreamRequests()          // Property DataLoggingPhoneClipStreamRequests
      {
        base.RequestBuilder.ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingReadOutTimestamp()          // Property DataLoggingReadOutTimestamp
      {
        // Reads the ClientInput item 7, 2, 32, which both setters below write.
        // GetDataLoggingVcChanges uses 2 as well, but with ClientOutputStatus.
        base.RequestBuilder.ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_9_2 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)          // Property DataLoggingReadOutTimestamp   // Timestamp dataLoggingReadOutTimestamp
      {
        // Takes a double and gives the builder NumberParameter("ufix<32,0>") for the conversion.
        // The 32 in the format string matches the third argument 32 that the getter reads with.
        // For example, passing 100.0 becomes WriteScalar(7, 2, 32, ClientInput, that
        // NumberParameter, 100.0).
        base.RequestBuilder.WriteScalar(7, 2, 32, FapiParameterType.ClientInput, new FapiAccessLayer.NumberParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
        return this;
      }

      public virtual Communication_9_2 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)          // Property DataLoggingReadOutTimestamp   // Timestamp dataLoggingReadOutTimestamp raw
      {
        // Raw variant that passes the uint straight to WriteRawScalar with no NumberParameter, for
        // callers that already have the value in raw form. It addresses the same 7, 2, 32
        // ClientInput item as the double setter.
        base.RequestBuilder.WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingResetTimestamp()          // Property DataLoggingResetTimestamp
      {
        // Reads the reset timestamp from ClientInput item 1 with third argument 32. It mirrors the
        // read-out timestamp one item lower.
        base.RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_9_2 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)          // Property DataLoggingResetTimestamp   // Timestamp dataLoggingResetTimestamp
      {
        // Same conversion path as SetDataLoggingReadOutTimestamp, with format "ufix<32,0>", but
        // writes second argument 1.
        base.RequestBuilder.WriteScalar(7, 1, 32, FapiParameterType.ClientInput, new FapiAccessLayer.NumberParameter("ufix<32,0>"), dataLoggingResetTimestamp);
        return this;
      }

      public virtual Communication_9_2 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)          // Property DataLoggingResetTimestamp   // Timestamp dataLoggingResetTimestamp raw
      {
        // Raw form of the reset-timestamp write. The uint bypasses NumberParameter and goes to
        // WriteRawScalar at 7, 1, 32.
        base.RequestBuilder.WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingRfLinkIdle()          // Property DataLoggingRfLinkIdle
      {
        // The RF counters use second arguments 40, 41 and 44, all read with 24. The watchdog
        // counter at 43 uses 18 instead.
        base.RequestBuilder.ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingRfOff()          // Property DataLoggingRfOff
      {
        base.RequestBuilder.ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingRfReboot()          // Property DataLoggingRfReboot
      {
        base.RequestBuilder.ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingSbcErrorFlagCount()          // Property DataLoggingSbcErrorFlagCount
      {
        // The two Sbc counters are read with different third arguments: 10 for the error-flag
        // count and 14 for the fault count.
        base.RequestBuilder.ReadScalar(7, 78, 10, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingSbcFaultCount()          // Property DataLoggingSbcFaultCount
      {
        base.RequestBuilder.ReadScalar(7, 79, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingScChanges()          // Property DataLoggingScChanges
      {
        base.RequestBuilder.ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingSlkRequests()          // Property DataLoggingSlkRequests
      {
        base.RequestBuilder.ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingStreaming()          // Property DataLoggingStreaming
      {
        base.RequestBuilder.ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingTime()          // Property DataLoggingTime
      {
        // Second argument 4 with ClientOutputStatus is this 36-entry vector. With ClientInput, the
        // same 4 is IsLoggedDataModifiedByProgramHandling, a scalar read with 1.
        base.RequestBuilder.ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingTime(uint vectorID)          // Property DataLoggingTime
      {
        base.RequestBuilder.ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingTinVcChanges()          // Property DataLoggingTinVcChanges
      {
        base.RequestBuilder.ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingTvboxRequests()          // Property DataLoggingTvboxRequests
      {
        base.RequestBuilder.ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingVcChanges()          // Property DataLoggingVcChanges
      {
        // Second argument 2 here is a ClientOutputStatus scalar with 14, separate from the
        // ClientInput read-out timestamp that also uses 2.
        base.RequestBuilder.ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingWatchdogResets()          // Property DataLoggingWatchdogResets
      {
        // Read with third argument 18, the only request in this class that uses that value.
        base.RequestBuilder.ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetDataLoggingWncRequests()          // Property DataLoggingWncRequests
      {
        base.RequestBuilder.ReadScalar(7, 56, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetEdcUniqueHiIdentifierHigh()          // Property EdcUniqueHiIdentifierHigh
      {
        // The identifier is fetched as two separate scalars: High at 32 with third argument 32,
        // and Low below at 33 with third argument 26. This class never combines them, so the
        // caller has to join the two results.
        base.RequestBuilder.ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetEdcUniqueHiIdentifierLow()          // Property EdcUniqueHiIdentifierLow
      {
        base.RequestBuilder.ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketClasses()          // Property FitPacketClasses
      {
        // All seven FitPacket vector getters use count 15. Their third arguments differ: 24 for
        // Classes and StepCounter, 3 for Hp and MobilityClass, 16 for Levels, and 4 for OwnVoice
        // and WindActivity.
        base.RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketClasses(uint vectorID)          // Property FitPacketClasses
      {
        base.RequestBuilder.ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketHp()          // Property FitPacketHp
      {
        // Three is both the third argument here and in the scalar GetSnapshotHp; the vector adds
        // the count 15.
        base.RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketHp(uint vectorID)          // Property FitPacketHp
      {
        base.RequestBuilder.ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketLevels()          // Property FitPacketLevels
      {
        base.RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketLevels(uint vectorID)          // Property FitPacketLevels
      {
        base.RequestBuilder.ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketMobilityClass()          // Property FitPacketMobilityClass
      {
        base.RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketMobilityClass(uint vectorID)          // Property FitPacketMobilityClass
      {
        base.RequestBuilder.ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketNumber()          // Property FitPacketNumber
      {
        // A scalar with third argument 8, not a 15-entry vector like the FitPacket fields around
        // it.
        base.RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketOwnVoice()          // Property FitPacketOwnVoice
      {
        base.RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketOwnVoice(uint vectorID)          // Property FitPacketOwnVoice
      {
        base.RequestBuilder.ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketStepCounter()          // Property FitPacketStepCounter
      {
        // StepCounter uses second argument 77, well apart from the 14–19 block of the other
        // FitPacket vectors, but it keeps their count 15.
        base.RequestBuilder.ReadVector(7, 77, 24, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketStepCounter(uint vectorID)          // Property FitPacketStepCounter
      {
        base.RequestBuilder.ReadVectorElement(7, 77, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketWindActivity()          // Property FitPacketWindActivity
      {
        base.RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetFitPacketWindActivity(uint vectorID)          // Property FitPacketWindActivity
      {
        base.RequestBuilder.ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetIsLoggedDataModifiedByProgramHandling()          // Property IsLoggedDataModifiedByProgramHandling
      {
        // ClientInput scalar with third argument 1, the same width used by DataLoggingEnable.
        base.RequestBuilder.ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_9_2 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)          // Property IsLoggedDataModifiedByProgramHandling   // YesNoStep isLoggedDataModifiedByProgramHandling
      {
        // Writes a YesNoStep directly to the 7, 4, 1 ClientInput item, with no NumberParameter,
        // just like the other enum setters.
        base.RequestBuilder.WriteScalar(7, 4, 1, FapiParameterType.ClientInput, isLoggedDataModifiedByProgramHandling);
        return this;
      }

      public virtual Communication_9_2 GetLatestFitPacket()          // Property LatestFitPacket
      {
        // Scalar at 12 read with 24. It is separate from FitPacketNumber (13, with 8) that follows
        // in numbering.
        base.RequestBuilder.ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotBinauralAdaption()          // Property SnapshotBinauralAdaption
      {
        // The Snapshot items are single scalars numbered 20 to 31. Several share third arguments
        // with the FitPacket vectors: Hp and MobilityClass use 3, OwnVoice and WindActivity use 4,
        // Level uses 16 and Classes uses 24.
        base.RequestBuilder.ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotClasses()          // Property SnapshotClasses
      {
        base.RequestBuilder.ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotClassifierNoiseLevel()          // Property SnapshotClassifierNoiseLevel
      {
        base.RequestBuilder.ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotEstimatedSnr()          // Property SnapshotEstimatedSnr
      {
        // Read with third argument 21, a width not shared with any other request here.
        base.RequestBuilder.ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotHp()          // Property SnapshotHp
      {
        base.RequestBuilder.ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotLevel()          // Property SnapshotLevel
      {
        base.RequestBuilder.ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotMiLinkStatus()          // Property SnapshotMiLinkStatus
      {
        // Read with third argument 32, unlike the narrower Snapshot values around it.
        base.RequestBuilder.ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotMobilityClass()          // Property SnapshotMobilityClass
      {
        base.RequestBuilder.ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotNarrowFocusEffect()          // Property SnapshotNarrowFocusEffect
      {
        base.RequestBuilder.ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotOwnVoice()          // Property SnapshotOwnVoice
      {
        base.RequestBuilder.ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotWalkingDecision()          // Property SnapshotWalkingDecision
      {
        // Read with third argument 5, the only Snapshot item using that value.
        base.RequestBuilder.ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 GetSnapshotWindActivity()          // Property SnapshotWindActivity
      {
        base.RequestBuilder.ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_9_2 SendDataLoggingResetCommand()          // Command DataLoggingReset
      {
        // SendCommand takes the command id (0 here) instead of an item number and no
        // FapiParameterType. Commands without an argument pass an empty FapiCommandParameters.
        base.RequestBuilder.SendCommand(7, 0, new FapiCommandParameters());
        return this;
      }

      public virtual Communication_9_2 SendFitDataResetCommand()          // Command FitDataReset
      {
        // Command 1, with no arguments, in the same form as the DataLogging reset.
        base.RequestBuilder.SendCommand(7, 1, new FapiCommandParameters());
        return this;
      }

      public virtual Communication_9_2 SendUpdateFitPacketCommand(double packetNumberOffset)          // Command UpdateFitPacket   // ResetCounter packetNumberOffset
      {
        // Converts the double with NumberParameter("ufix<24,0>").ConvertDoubleToRawValue, then
        // wraps the raw result in a BinaryArgument with 24, the width written in the format
        // string. For example, 5.0 goes through that conversion and is sent as command 2 with a
        // single 24-argument BinaryArgument.
        base.RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(new BinaryArgument(new FapiAccessLayer.NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
        return this;
      }

      public virtual Communication_9_2 SendPmicBsohResetCommand()          // Command PmicBsohReset
      {
        // Command 3, with no arguments.
        base.RequestBuilder.SendCommand(7, 3, new FapiCommandParameters());
        return this;
      }

      public virtual Communication_9_2 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)          // Command SetInitialBsohChargeCycleCount   // ufix_12_0 initialChargeCycleCount
      {
        // Same pattern as the UpdateFitPacket command but with format "ufix<12,0>" and width 12,
        // sent as command 4. The format string and the BinaryArgument width must be changed
        // together.
        base.RequestBuilder.SendCommand(7, 4, new FapiCommandParameters(new BinaryArgument(new FapiAccessLayer.NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
        return this;
      }
    }
  }     // FapiAccessLayer.ProductFapiService.Datalogging
}   // FapiAccessLayer.ProductFapiService
