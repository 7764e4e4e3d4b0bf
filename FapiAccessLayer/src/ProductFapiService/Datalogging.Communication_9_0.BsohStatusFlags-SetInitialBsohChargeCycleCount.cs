// --- using -----------------------------------------------------------------

using FapiAccessLayer;
using System;

namespace FapiAccessLayer.ProductFapiService
{
  using FapiAccessLayer.ProductFapiConfiguration;

  // The service implementation part of the partial class
  public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
  { 
    // The communication class for each supported version
    public partial class Communication_9_0 : FapiCommunication
    {
      public virtual Datalogging.Communication_9_0 GetBsohStatusFlags(UInt32 vectorID)
      {
        // Requests one element of the parameter addressed by 7 and 67 under ClientOutputStatus.
        // vectorID selects the element and is passed on unchecked. The trailing 6 is the vector
        // length, the same length the other BSOH vectors in this class use. The width 15 differs
        // from the 12 those vectors use, so it should not be copied across.
        RequestBuilder.ReadVectorElement(7, 67, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
        // Only the request is built here; the value read is not returned. Returning this lets
        // several requests be chained on one instance.
        return this;
      }
      
      /// <summary>
      /// Reads the whole six-element vector at 7/66. The single-element overload below must keep
      /// the same address, width and length.
      /// </summary>
      public virtual Datalogging.Communication_9_0 GetBsohTemperature()
      {
        // Arguments are address 7/66, width 12 and length 6. ReadVectorElement adds the element
        // index between the width and the length.
        RequestBuilder.ReadVector(7, 66, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetBsohTemperature(UInt32 vectorID)
      {
        // Same 7/66, 12 and 6 as the whole-vector read, plus vectorID. If the vector length
        // changes, both overloads must change together.
        RequestBuilder.ReadVectorElement(7, 66, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// This is a scalar counterpart to the BSOH vectors, so there is no length argument. It
      /// shares their width of 12.
      /// </summary>
      public virtual Datalogging.Communication_9_0 GetBsohTemperatureErrorCount()
      {
        RequestBuilder.ReadScalar(7, 64, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetBsohVoltageAfterCharge()
      {
        // Reads the six-element vector at 7/71, which has width 12 like the other BSOH vectors.
        RequestBuilder.ReadVector(7, 71, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetBsohVoltageAfterCharge(UInt32 vectorID)
      {
        // Reads the element at position vectorID in 7/71. It must stay aligned with the
        // whole-vector overload above.
        RequestBuilder.ReadVectorElement(7, 71, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetBsohVoltageBeforeCharge()
      {
        // Reads the six-element vector at 7/70, which sits one index below the after-charge vector
        // at 7/71.
        RequestBuilder.ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetBsohVoltageBeforeCharge(UInt32 vectorID)
      {
        // Reads one element of 7/70. vectorID is forwarded as is.
        RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      /// <summary>
      /// ClientInput parameters have their own index space. Index 3 here is a different parameter
      /// from 7/3 under ClientOutputStatus, which GetDataLoggingScChanges reads. The
      /// FapiParameterType is therefore part of the address.
      /// </summary>
      public virtual Datalogging.Communication_9_0 GetDataAnalysisUsageLevel()
      {
        RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SetDataAnalysisUsageLevel(DataAnalysisUsageLevelStep_9_0 dataAnalysisUsageLevel)
      {
        // The enum step is handed to WriteScalar directly, with no NumberParameter conversion. The
        // address 7/3/2 must match the getter exactly or the write lands on a different parameter.
        RequestBuilder.WriteScalar(7, 3, 2, FapiParameterType.ClientInput, dataAnalysisUsageLevel);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingBatteryOk()
      {
        // Reads the scalar at 7/42 with width 20, one of the few status counters here that is not
        // 24 wide.
        RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingEnable()
      {
        // Reads 7/0 with width 1 under ClientInput. This is not GetDataLoggingOverallTime's 7/0,
        // which is addressed under ClientOutputStatus with width 24.
        RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
      {
        // Writes the on/off step to the same 7/0/1 ClientInput slot read by GetDataLoggingEnable.
        RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingFbcActive()
      {
        // Reads the scalar at 7/10 with width 32 under ClientOutputStatus.
        RequestBuilder.ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingFbcFrequencyLocation()
      {
        // Reads the six-element vector at 7/11 with width 32. This is the widest element of any
        // vector in the class.
        RequestBuilder.ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingFbcFrequencyLocation(UInt32 vectorID)
      {
        // Reads one element of 7/11. The length 6 must match the whole-vector overload.
        RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHistogramNfc()
      {
        // Reads the vector at 7/59, which has only 3 elements of width 24.
        RequestBuilder.ReadVector(7, 59, 24, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHistogramNfc(UInt32 vectorID)
      {
        // Reads one element of 7/59. The length argument is 3 here, unlike the 6 of most vectors,
        // so it should not be copied from neighbours.
        RequestBuilder.ReadVectorElement(7, 59, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHistSnrLevel()
      {
        // Reads the twelve-element vector at 7/58 with width 24.
        RequestBuilder.ReadVector(7, 58, 24, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHistSnrLevel(UInt32 vectorID)
      {
        // Reads one element of the twelve-element vector 7/58.
        RequestBuilder.ReadVectorElement(7, 58, 24, vectorID, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHistVcChanges()
      {
        // Reads the five-element vector at 7/57. It has width 14, the same as the other change
        // counters at 7/1, 7/2, 7/3 and 7/47.
        RequestBuilder.ReadVector(7, 57, 14, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHistVcChanges(UInt32 vectorID)
      {
        // Reads one element of 7/57 with length 5.
        RequestBuilder.ReadVectorElement(7, 57, 14, vectorID, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingHpChanges()
      {
        // Reads the change counter at 7/1 with width 14. It shares index 1 with
        // GetDataLoggingResetTimestamp only through the different parameter type.
        RequestBuilder.ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingIntelliZoomBack()
      {
        RequestBuilder.ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingIntelliZoomLeft()
      {
        RequestBuilder.ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingIntelliZoomRight()
      {
        RequestBuilder.ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingIntelliZoomStep()
      {
        // Reads the eleven-element vector at 7/9 with width 24.
        RequestBuilder.ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingIntelliZoomStep(UInt32 vectorID)
      {
        // Reads one element of 7/9. The length argument is 11.
        RequestBuilder.ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingIPhoneRequests()
      {
        RequestBuilder.ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingLatestFitMinute()
      {
        // Reads the scalar at 7/75, the highest index read in this class, with width 4.
        RequestBuilder.ReadScalar(7, 75, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingLevel()
      {
        // Reads the 36-element vector at 7/5 with width 24. GetDataLoggingTime at 7/4 has the same
        // shape.
        RequestBuilder.ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingLevel(UInt32 vectorID)
      {
        // Reads one element of the 36-element vector 7/5.
        RequestBuilder.ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMaxStreamTime()
      {
        RequestBuilder.ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMiAudioLinkActive()
      {
        RequestBuilder.ReadScalar(7, 38, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMiAudioLinkAvailable()
      {
        RequestBuilder.ReadScalar(7, 39, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMicMatching()
      {
        // Reads the scalar at 7/74 with width 7.
        RequestBuilder.ReadScalar(7, 74, 7, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMiLinkDown()
      {
        RequestBuilder.ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMiLinkRequestFail()
      {
        RequestBuilder.ReadScalar(7, 46, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMiSyncLinkActive()
      {
        RequestBuilder.ReadScalar(7, 36, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMiSyncLinkAvailable()
      {
        RequestBuilder.ReadScalar(7, 37, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMobilityClass()
      {
        RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingMobilityClass(UInt32 vectorID)
      {
        RequestBuilder.ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingNfcRequests()
      {
        RequestBuilder.ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingOverallTime()
      {
        // Reads 7/0 under ClientOutputStatus with width 24. This is separate from the width-1
        // ClientInput parameter at 7/0.
        RequestBuilder.ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingPhoneClipHandsFreeRequests()
      {
        RequestBuilder.ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingPhoneClipMicRequests()
      {
        RequestBuilder.ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingPhoneClipStreamRequests()
      {
        RequestBuilder.ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingReadOutTimestamp()
      {
        // Reads the timestamp at 7/2 with width 32 under ClientInput.
        RequestBuilder.ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SetDataLoggingReadOutTimestamp(Double dataLoggingReadOutTimestamp)
      {
        // The double is converted through the ufix<32,0> NumberParameter before writing. The 32 in
        // that format string matches the width 32 passed to WriteScalar, so the two must change
        // together.
        RequestBuilder.WriteScalar(7, 2, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
        return this;
      }

      public virtual Datalogging.Communication_9_0 SetRawDataLoggingReadOutTimestamp(UInt32 dataLoggingReadOutTimestamp)
      {
        // Same 7/2/32 address as the double setter, but the UInt32 is written as a raw value with
        // no NumberParameter conversion. Use this when the caller already holds the raw register
        // value.
        RequestBuilder.WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingResetTimestamp()
      {
        // Reads the timestamp at 7/1 with width 32 under ClientInput.
        RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SetDataLoggingResetTimestamp(Double dataLoggingResetTimestamp)
      {
        // Uses the same ufix<32,0> conversion and width 32 as SetDataLoggingReadOutTimestamp, but
        // at index 1 instead of 2.
        RequestBuilder.WriteScalar(7, 1, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingResetTimestamp);
        return this;
      }

      public virtual Datalogging.Communication_9_0 SetRawDataLoggingResetTimestamp(UInt32 dataLoggingResetTimestamp)
      {
        // Raw counterpart of SetDataLoggingResetTimestamp. It writes the UInt32 unconverted to
        // 7/1/32.
        RequestBuilder.WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingRfLinkIdle()
      {
        RequestBuilder.ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingRfOff()
      {
        RequestBuilder.ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingRfReboot()
      {
        RequestBuilder.ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingScChanges()
      {
        // Reads the change counter at 7/3 with width 14 under ClientOutputStatus.
        RequestBuilder.ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingSlkRequests()
      {
        RequestBuilder.ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingStreaming()
      {
        RequestBuilder.ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingTime()
      {
        // Reads the 36-element vector at 7/4 with width 24. It pairs in shape with
        // GetDataLoggingLevel at 7/5.
        RequestBuilder.ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingTime(UInt32 vectorID)
      {
        // Reads one element of 7/4 with length 36.
        RequestBuilder.ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingTinVcChanges()
      {
        RequestBuilder.ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingTvboxRequests()
      {
        RequestBuilder.ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingVcChanges()
      {
        // Reads the change counter at 7/2 with width 14.
        RequestBuilder.ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingWatchdogResets()
      {
        // Reads the scalar at 7/43 with width 18.
        RequestBuilder.ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetDataLoggingWncRequests()
      {
        RequestBuilder.ReadScalar(7, 56, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetEdcUniqueHiIdentifierHigh()
      {
        // The high half at 7/32 is read with width 32.
        RequestBuilder.ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetEdcUniqueHiIdentifierLow()
      {
        // The low half at 7/33 uses width 26, not 32. Combining the two halves cannot assume both
        // are 32 wide.
        RequestBuilder.ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Datalogging.Communication_9_0 GetFitPacketClasses()
      {
        // Reads the fit-packet vector at 7/18. Every fit-packet vector at 7/14 to 7/19 has 15
        // elements. Its width 24 matches GetSnapshotClasses at 7/24.
        RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketClasses(UInt32 vectorID)
      {
        // Reads one element of 7/18 with length 15.
        RequestBuilder.ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketHp()
      {
        // Reads the vector at 7/14 with width 3, the same width as GetSnapshotHp at 7/20.
        RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketHp(UInt32 vectorID)
      {
        // Reads one element of 7/14 with length 15.
        RequestBuilder.ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketLevels()
      {
        // Reads the vector at 7/19 with width 16, matching GetSnapshotLevel at 7/25.
        RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketLevels(UInt32 vectorID)
      {
        // Reads one element of 7/19 with length 15.
        RequestBuilder.ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketMobilityClass()
      {
        // Reads the vector at 7/15 with width 3, matching GetSnapshotMobilityClass at 7/21.
        RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketMobilityClass(UInt32 vectorID)
      {
        // Reads one element of 7/15 with length 15.
        RequestBuilder.ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketNumber()
      {
        // Reads the scalar at 7/13 with width 8.
        RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketOwnVoice()
      {
        // Reads the vector at 7/17 with width 4, matching GetSnapshotOwnVoice at 7/23.
        RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketOwnVoice(UInt32 vectorID)
      {
        // Reads one element of 7/17 with width 4 and length 15.
        RequestBuilder.ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketWindActivity()
      {
        // Reads the vector at 7/16 with width 4, matching GetSnapshotWindActivity at 7/22.
        RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetFitPacketWindActivity(UInt32 vectorID)
      {
        // Reads one element of 7/16 with length 15.
        RequestBuilder.ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetIsLoggedDataModifiedByProgramHandling()
      {
        // Reads the one-bit ClientInput parameter at 7/4. It is distinct from the 36-element
        // ClientOutputStatus vector also at 7/4.
        RequestBuilder.ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
      {
        // Writes the YesNoStep directly to 7/4/1, the same address
        // GetIsLoggedDataModifiedByProgramHandling reads.
        RequestBuilder.WriteScalar(7, 4, 1, FapiParameterType.ClientInput, isLoggedDataModifiedByProgramHandling);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetLatestFitPacket()
      {
        // Reads the scalar at 7/12 with width 24.
        RequestBuilder.ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotBinauralAdaption()
      {
        RequestBuilder.ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotClasses()
      {
        RequestBuilder.ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotClassifierNoiseLevel()
      {
        // Reads the scalar at 7/28 with width 10.
        RequestBuilder.ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotEstimatedSnr()
      {
        // Reads the scalar at 7/27 with width 21.
        RequestBuilder.ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotHp()
      {
        RequestBuilder.ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotLevel()
      {
        RequestBuilder.ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotMiLinkStatus()
      {
        // Reads the scalar at 7/30 with width 32.
        RequestBuilder.ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotMobilityClass()
      {
        RequestBuilder.ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotNarrowFocusEffect()
      {
        RequestBuilder.ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotOwnVoice()
      {
        RequestBuilder.ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotWalkingDecision()
      {
        // Reads the scalar at 7/31 with width 5.
        RequestBuilder.ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 GetSnapshotWindActivity()
      {
        RequestBuilder.ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SendDataLoggingResetCommand()
      {
        // Commands use their own numbering, 0 to 4 under 7, separate from parameter indices. This
        // one sends command 0 with an empty FapiCommandParameters.
        RequestBuilder.SendCommand(7, 0, new FapiCommandParameters());
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SendFitDataResetCommand()
      {
        // Sends command 1 with no arguments.
        RequestBuilder.SendCommand(7, 1, new FapiCommandParameters());
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SendUpdateFitPacketCommand(Double packetNumberOffset)
      {
        // The offset is converted to a raw value via ufix<24,0> and packed into a 24-bit
        // BinaryArgument. Both 24s must match, or the raw value and the declared argument width
        // disagree.
        RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(
                                      new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SendPmicBsohResetCommand()
      {
        // Sends command 3 with no arguments.
        RequestBuilder.SendCommand(7, 3, new FapiCommandParameters());
        return this;
      }
      
      public virtual Datalogging.Communication_9_0 SendSetInitialBsohChargeCycleCountCommand(Double initialChargeCycleCount)
      {
        // Converts the count via ufix<12,0> and packs it into a 12-bit BinaryArgument. The width
        // 12 appears in both places and must stay equal.
        RequestBuilder.SendCommand(7, 4, new FapiCommandParameters(
                                      new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
        return this;
      }
    }
  }
}
