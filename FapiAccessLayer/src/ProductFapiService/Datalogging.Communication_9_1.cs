/*
 * Builds requests for the data-logging parameters and commands: every method passes one read,
 * write or command call to the inherited RequestBuilder and returns the same Communication_9_1
 * instance, so calls can be chained. Reads come in three forms: scalar, whole-vector, and
 * single-element, where the element form inserts a vectorID into the whole-vector call's
 * arguments. Writes exist only for ClientInput parameters and take a typed step, a double or a raw
 * uint. Every call passes 7 as its first argument, and second numbers are unique within each
 * parameter type, so ClientInput and ClientOutputStatus reuse 0 to 4 only across the two types.
 * The methods keep no state of their own, so chained calls reach RequestBuilder in the order they
 * are made.
 */
using Fapi;

// ReSharper disable once CheckNamespace
namespace FapiAccessLayer.ProductFapiService
{
  // ReSharper disable InconsistentNaming
  public partial class Datalogging : ProductFapiConfiguration.Datalogging
  {

    public new partial class Communication_9_1 : FapiCommunication
    {

      /// <summary>
      /// Only an element read exists for this vector: unlike every other vector here, there is no
      /// parameterless overload that reads all entries. vectorID is forwarded unchanged and this
      /// method does no range check on it.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetBsohStatusFlags(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 67, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
        // Returning this instead of a value is what allows chains such as
        // GetBsohTemperature().GetBsohTemperatureErrorCount(); this method does not produce the
        // read value itself.
        return this;
      }

      /// <summary>
      /// Whole-vector read whose numbers are those of the element overload below without vectorID;
      /// editing one overload without the other would make the two requests disagree.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetBsohTemperature()
      {
        RequestBuilder
          .ReadVector(7, 66, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetBsohTemperature(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 66, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Scalar reads take no vector argument; this one shares the third number 12 with the BSOH
      /// temperature and voltage vectors but has its own second number, 64.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetBsohTemperatureErrorCount()
      {
        RequestBuilder
          .ReadScalar(7, 64, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The after-charge and before-charge voltage vectors differ only in the second number (71
      /// and 70); every other argument, including the last number 6, is the same.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetBsohVoltageAfterCharge()
      {
        RequestBuilder
          .ReadVector(7, 71, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetBsohVoltageAfterCharge(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 71, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetBsohVoltageBeforeCharge()
      {
        RequestBuilder
          .ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetBsohVoltageBeforeCharge(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Uses the same 7, 3, 2 and ClientInput as SetDataAnalysisUsageLevel below, which is what
      /// ties the read and the write to one parameter; a change to these numbers has to be made in
      /// both.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataAnalysisUsageLevel()
      {
        RequestBuilder
          .ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetDataAnalysisUsageLevel(ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_1 dataAnalysisUsageLevel)
      {
        // The typed step is cast to the library's Step before WriteScalar, so the compiler accepts
        // only values of ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_9_1 here.
        RequestBuilder
          .WriteScalar(7, 3, 2, FapiParameterType.ClientInput, (Step)dataAnalysisUsageLevel);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingBatteryOk()
      {
        RequestBuilder
          .ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Reads the same 7, 0, 1 and ClientInput that SetDataLoggingEnable writes;
      /// GetDataLoggingOverallTime also uses second number 0, but with ClientOutputStatus and third
      /// number 24, so the two calls differ only in those two arguments.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingEnable()
      {
        RequestBuilder
          .ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetDataLoggingEnable(ProductFapiConfiguration.OnOffLowercaseStep dataLoggingEnable)
      {
        // The on/off step is cast to Step like the other typed setters; the third number 1 also
        // appears in SetIsLoggedDataModifiedByProgramHandling, whose second number is 4.
        RequestBuilder
          .WriteScalar(7, 0, 1, FapiParameterType.ClientInput, (Step)dataLoggingEnable);
        return this;
      }

      /// <summary>
      /// Shares third number 32 with the FBC frequency-location vector; the active flag is a scalar
      /// read, while the location has whole-vector and element forms.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingFbcActive()
      {
        RequestBuilder
          .ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingFbcFrequencyLocation()
      {
        RequestBuilder
          .ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingFbcFrequencyLocation(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// This histogram vector passes 3 as its last number, unlike the 6, 12, 5, 11, 36 and 15 used
      /// by the other vectors, so a call copied from here needs that value changed as well as the
      /// second number.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingHistogramNfc()
      {
        RequestBuilder
          .ReadVector(7, 59, 24, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Element form of the NFC histogram read: vectorID sits between the third and last numbers,
      /// and every other argument matches the whole-vector call above.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingHistogramNfc(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 59, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingHistSnrLevel()
      {
        RequestBuilder
          .ReadVector(7, 58, 24, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingHistSnrLevel(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 58, 24, vectorID, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingHistVcChanges()
      {
        RequestBuilder
          .ReadVector(7, 57, 14, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingHistVcChanges(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 57, 14, vectorID, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Second number 1 is also used by the reset-timestamp getter and setters, but those pass
      /// ClientInput; within ClientOutputStatus, each second number in this class belongs to one
      /// method name.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingHpChanges()
      {
        RequestBuilder
          .ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingIntelliZoomBack()
      {
        RequestBuilder
          .ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingIntelliZoomLeft()
      {
        RequestBuilder
          .ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingIntelliZoomRight()
      {
        RequestBuilder
          .ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingIntelliZoomStep()
      {
        RequestBuilder
          .ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingIntelliZoomStep(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingIPhoneRequests()
      {
        RequestBuilder
          .ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingLatestFitMinute()
      {
        RequestBuilder
          .ReadScalar(7, 75, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// GetDataLoggingLevel and GetDataLoggingTime share every argument except the second number
      /// (5 and 4), including the last number 36 in both the whole-vector and element forms.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingLevel()
      {
        RequestBuilder
          .ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingLevel(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMaxStreamTime()
      {
        RequestBuilder
          .ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMiAudioLinkActive()
      {
        RequestBuilder
          .ReadScalar(7, 38, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMiAudioLinkAvailable()
      {
        RequestBuilder
          .ReadScalar(7, 39, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMicMatching()
      {
        RequestBuilder
          .ReadScalar(7, 74, 7, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMiLinkDown()
      {
        RequestBuilder
          .ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMiLinkRequestFail()
      {
        RequestBuilder
          .ReadScalar(7, 46, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMiSyncLinkActive()
      {
        RequestBuilder
          .ReadScalar(7, 36, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMiSyncLinkAvailable()
      {
        RequestBuilder
          .ReadScalar(7, 37, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMobilityClass()
      {
        RequestBuilder
          .ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingMobilityClass(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingNfcRequests()
      {
        RequestBuilder
          .ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingOverallTime()
      {
        RequestBuilder
          .ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingPhoneClipHandsFreeRequests()
      {
        RequestBuilder
          .ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingPhoneClipMicRequests()
      {
        RequestBuilder
          .ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingPhoneClipStreamRequests()
      {
        RequestBuilder
          .ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The read-out timestamp has three accessors: this scalar read, a double setter and a raw
      /// uint setter, all on 7, 2, 32 with ClientInput.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingReadOutTimestamp()
      {
        RequestBuilder
          .ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
      {
        // The double is written together with a NumberParameter built from the format string
        // "ufix<32,0>", whose 32 matches the third number of this call, as it does in
        // SetDataLoggingResetTimestamp.
        RequestBuilder
          .WriteScalar(7, 2, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
      {
        // WriteRawScalar receives the uint as given, with no NumberParameter, so this path skips
        // the format step the double overload uses; both overloads target the same 7, 2, 32 entry.
        RequestBuilder
          .WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
        return this;
      }

      /// <summary>
      /// Same layout as the read-out timestamp accessors above, with second number 1 instead of 2,
      /// giving the same trio of read, double write and raw uint write.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetDataLoggingResetTimestamp()
      {
        RequestBuilder
          .ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
      {
        // Like the read-out timestamp setter, the format string's 32 equals the call's third
        // number.
        RequestBuilder
          .WriteScalar(7, 1, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingResetTimestamp);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
      {
        RequestBuilder
          .WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingRfLinkIdle()
      {
        RequestBuilder
          .ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingRfOff()
      {
        RequestBuilder
          .ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingRfReboot()
      {
        RequestBuilder
          .ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingScChanges()
      {
        RequestBuilder
          .ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingSlkRequests()
      {
        RequestBuilder
          .ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingStreaming()
      {
        RequestBuilder
          .ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingTime()
      {
        RequestBuilder
          .ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingTime(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingTinVcChanges()
      {
        RequestBuilder
          .ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingTvboxRequests()
      {
        RequestBuilder
          .ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingVcChanges()
      {
        RequestBuilder
          .ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingWatchdogResets()
      {
        RequestBuilder
          .ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetDataLoggingWncRequests()
      {
        RequestBuilder
          .ReadScalar(7, 56, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The high and low identifier values are two separate scalar reads with different third
      /// numbers, 32 here and 26 for the low one, so getting both takes both calls in the chain.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetEdcUniqueHiIdentifierHigh()
      {
        RequestBuilder
          .ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetEdcUniqueHiIdentifierLow()
      {
        RequestBuilder
          .ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The fit-packet vectors (classes, HP, levels, mobility class, own voice, wind activity,
      /// step counter) all pass 15 as the last number, but their third numbers differ: 24, 3, 16,
      /// 3, 4, 4 and 24.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetFitPacketClasses()
      {
        RequestBuilder
          .ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketClasses(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketHp()
      {
        RequestBuilder
          .ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketHp(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketLevels()
      {
        RequestBuilder
          .ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketLevels(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketMobilityClass()
      {
        RequestBuilder
          .ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketMobilityClass(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The fit-packet number is a scalar read with third number 8, separate from
      /// GetLatestFitPacket, which reads second number 12 with third number 24.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetFitPacketNumber()
      {
        RequestBuilder
          .ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketOwnVoice()
      {
        RequestBuilder
          .ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketOwnVoice(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The step counter uses second number 77, apart from the 14 to 19 of the other fit-packet
      /// vectors, but its arguments otherwise follow the same pattern, including the last number
      /// 15.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetFitPacketStepCounter()
      {
        RequestBuilder
          .ReadVector(7, 77, 24, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketStepCounter(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 77, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketWindActivity()
      {
        RequestBuilder
          .ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetFitPacketWindActivity(uint vectorID)
      {
        RequestBuilder
          .ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Getter for the yes/no value written by SetIsLoggedDataModifiedByProgramHandling; both use
      /// 7, 4, 1 and ClientInput, the same third number as the enable flag.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetIsLoggedDataModifiedByProgramHandling()
      {
        RequestBuilder
          .ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SetIsLoggedDataModifiedByProgramHandling(ProductFapiConfiguration.YesNoStep isLoggedDataModifiedByProgramHandling)
      {
        RequestBuilder
          .WriteScalar(7, 4, 1, FapiParameterType.ClientInput, (Step)isLoggedDataModifiedByProgramHandling);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetLatestFitPacket()
      {
        RequestBuilder
          .ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// All snapshot reads are scalars with second numbers 20 to 31, and their third numbers vary:
      /// for example, 24 here, 10 for the noise level and 21 for the estimated SNR.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetSnapshotBinauralAdaption()
      {
        RequestBuilder
          .ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotClasses()
      {
        RequestBuilder
          .ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotClassifierNoiseLevel()
      {
        RequestBuilder
          .ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotEstimatedSnr()
      {
        RequestBuilder
          .ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// GetSnapshotHp and GetSnapshotMobilityClass share third number 3 with the matching
      /// fit-packet vectors, and the snapshot own-voice and wind reads share 4 with theirs.
      /// </summary>
      public virtual Datalogging.Communication_9_1 GetSnapshotHp()
      {
        RequestBuilder
          .ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotLevel()
      {
        RequestBuilder
          .ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotMiLinkStatus()
      {
        RequestBuilder
          .ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotMobilityClass()
      {
        RequestBuilder
          .ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotNarrowFocusEffect()
      {
        RequestBuilder
          .ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotOwnVoice()
      {
        RequestBuilder
          .ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotWalkingDecision()
      {
        RequestBuilder
          .ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_1 GetSnapshotWindActivity()
      {
        RequestBuilder
          .ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Commands go through SendCommand with 7 and their own second number, 0 to 4 across the five
      /// send methods; this one, like the other commands without arguments, passes a
      /// FapiCommandParameters constructed with no arguments.
      /// </summary>
      public virtual Datalogging.Communication_9_1 SendDataLoggingResetCommand()
      {
        FapiCommandParameters
          commandParameters = new FapiCommandParameters();
        
        RequestBuilder
          .SendCommand(7, 0, commandParameters);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SendFitDataResetCommand()
      {
        FapiCommandParameters
          commandParameters = new FapiCommandParameters();
        
        RequestBuilder
          .SendCommand(7, 1, commandParameters);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SendUpdateFitPacketCommand(double packetNumberOffset)
      {
        // The offset becomes a raw value through a NumberParameter for "ufix<24,0>" and is wrapped
        // in a BinaryArgument whose second argument is also 24; the two 24s agree here, as the two
        // 12s do in SendSetInitialBsohChargeCycleCountCommand.
        FapiCommandParameters
          commandParameters = new FapiCommandParameters(
            new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24));
        
        // Commands 2 and 4 are the only ones in this class that carry an argument.
        RequestBuilder
          .SendCommand(7, 2, commandParameters);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SendPmicBsohResetCommand()
      {
        FapiCommandParameters
          commandParameters = new FapiCommandParameters();
        
        // Command 3 takes no arguments, like commands 0 and 1.
        RequestBuilder
          .SendCommand(7, 3, commandParameters);
        return this;
      }

      public virtual Datalogging.Communication_9_1 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
      {
        // The charge cycle count takes the same conversion path as the fit-packet offset, with 12
        // in both the format string and the BinaryArgument; how a fractional or out-of-range
        // double is handled is left to ConvertDoubleToRawValue, since this method does not check
        // it.
        FapiCommandParameters
          commandParameters = new FapiCommandParameters(
            new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12));
        
        RequestBuilder
          .SendCommand(7, 4, commandParameters);
        return this;
      }


    }

  }

  // ReSharper restore InconsistentNaming
}
