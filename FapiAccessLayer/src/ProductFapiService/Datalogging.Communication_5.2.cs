/*
 * Builds datalogging requests through a fluent interface. Each method adds one read, write or
 * command to the inherited RequestBuilder and returns this, so calls can be chained, and no method
 * here returns a device value. Every request uses 7 as its first argument. The second argument is
 * an index that is unique only together with its FapiParameterType: ClientInput and
 * ClientOutputStatus both use indices 0 to 4 for different values. The five ClientInput settings
 * each have a getter and a setter, while every ClientOutputStatus value has only a getter. Five
 * commands, indices 0 to 4, go through SendCommand, and two of them carry one numeric argument.
 */
namespace FapiAccessLayer.ProductFapiService

{
    using FapiAccessLayer;
    using FapiAccessLayer.ProductFapiConfiguration;


    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        public partial class Communication_5_2 : FapiCommunication
        {
            /// <summary>
            /// Requests the whole vector at index 71. The single-element overload below passes the
            /// same 12 and 6, so those values must be changed in both methods together.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohVoltageAfterCharge()
            {
                RequestBuilder.ReadVector(7, 71, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Requests only the element chosen by vectorID. No range check happens here: vectorID
            /// is forwarded as given and placed between the 12 and the 6 that the whole-vector read
            /// also uses.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohVoltageAfterCharge(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 71, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The before-charge vector at index 70 is next to the after-charge vector at 71 and
            /// uses the same 12 and 6, so both readings are requested in the same shape.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohVoltageBeforeCharge()
            {
                RequestBuilder.ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// vectorID selects the same position it would in the after-charge overload, because
            /// both pairs share every argument except the index.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetBsohVoltageBeforeCharge(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads back the value that SetDataAnalysisUsageLevel writes. Both methods use index
            /// 3, argument 2 and ClientInput, so editing either address means editing the other.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataAnalysisUsageLevel()
            {
                // Index 3 here is unrelated to index 3 under ClientOutputStatus, which
                // GetDataLoggingScChanges reads. Changing only the parameter type would silently
                // read the other value.
                RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The enum step is passed to WriteScalar as it is, without the NumberParameter
            /// conversion that the numeric timestamp setters use.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetDataAnalysisUsageLevel(Datalogging.DataAnalysisUsageLevelStep_5_2 dataAnalysisUsageLevel)
            {
                RequestBuilder.WriteScalar(7, 3, 2, FapiParameterType.ClientInput, dataAnalysisUsageLevel);
                return this;
            }

            /// <summary>
            /// No method in this class writes index 42, so this flag is read-only through this API.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingBatteryOk()
            {
                RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 0 under ClientInput is this enable switch, while index 0 under
            /// ClientOutputStatus is read by GetDataLoggingOverallTime. The parameter type alone
            /// tells the two apart.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingEnable()
            {
                RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the OnOffLowercaseStep directly, using the same index 0, argument 1 and type
            /// as the getter above, so the value written is the one that getter reads.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
            {
                RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingFbcActive()
            {
                RequestBuilder.ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Like every vector getter here, the overload without arguments asks for all elements
            /// at index 11, and the uint overload asks for one.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingFbcFrequencyLocation()
            {
                RequestBuilder.ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingFbcFrequencyLocation(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The NFC histogram at 59 and the SNR histogram at 58 share 24 and 3. The VC histogram
            /// at 57 uses 14 and 4 instead, so each overload pair keeps its own values.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingHistogramNfc()
            {
                RequestBuilder.ReadVector(7, 59, 24, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingHistogramNfc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 59, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingHistogramSnr()
            {
                RequestBuilder.ReadVector(7, 58, 24, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingHistogramSnr(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 58, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The fourth argument of 4 differs from the 5 used by GetDataLoggingHistVcChanges at
            /// index 76, even though both use 14.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingHistogramVc()
            {
                RequestBuilder.ReadVector(7, 57, 14, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingHistogramVc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 57, 14, vectorID, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 77 uses 24 and 11, the same pair as GetDataLoggingIntelliZoomStep at index 9.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingHistSnrLevel()
            {
                RequestBuilder.ReadVector(7, 77, 24, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingHistSnrLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 77, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 76 comes just before 77 but uses 14 and 5 rather than 24 and 11. Neighbouring
            /// indices therefore do not imply matching arguments.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingHistVcChanges()
            {
                RequestBuilder.ReadVector(7, 76, 14, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingHistVcChanges(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 76, 14, vectorID, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The scalar change counters at indices 1, 2 and 3 all use 14, the same third argument
            /// as the VC histogram vectors.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingHpChanges()
            {
                RequestBuilder.ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The IntelliZoom scalars are at indices 7, 8 and 34, not in one block, and the step
            /// vector sits at 9. Each method names its own index.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingIntelliZoomBack()
            {
                RequestBuilder.ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingIntelliZoomLeft()
            {
                RequestBuilder.ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingIntelliZoomRight()
            {
                RequestBuilder.ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// A vector of 11 at index 9. The element overload must keep passing 11 so it matches
            /// this whole-vector read.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingIntelliZoomStep()
            {
                RequestBuilder.ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingIntelliZoomStep(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The request counters occupy indices 48 to 56, one each, all with 24. This one uses
            /// 49.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingIPhoneRequests()
            {
                RequestBuilder.ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 75 with 4 is one of the few scalars under ClientOutputStatus whose third
            /// argument is not 24.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingLatestFitMinute()
            {
                RequestBuilder.ReadScalar(7, 75, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The level vector at index 5 and the time vector at index 4 both use 24 and 36, so
            /// the same vectorID can be used to request element n of either vector.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingLevel()
            {
                RequestBuilder.ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMaxStreamTime()
            {
                RequestBuilder.ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMiAudioLinkActive()
            {
                RequestBuilder.ReadScalar(7, 38, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMiAudioLinkAvailable()
            {
                RequestBuilder.ReadScalar(7, 39, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMicMatching()
            {
                RequestBuilder.ReadScalar(7, 74, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMiLinkDown()
            {
                RequestBuilder.ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMiLinkRequestFail()
            {
                RequestBuilder.ReadScalar(7, 46, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMiSyncLinkActive()
            {
                RequestBuilder.ReadScalar(7, 36, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMiSyncLinkAvailable()
            {
                RequestBuilder.ReadScalar(7, 37, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The mobility-class vector at index 35 uses 6. The snapshot and fit-packet mobility
            /// reads use different indices and arguments.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingMobilityClass()
            {
                RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingNfcRequests()
            {
                RequestBuilder.ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 0 under ClientOutputStatus. The same index under ClientInput is the enable
            /// switch.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingOverallTime()
            {
                RequestBuilder.ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingPhoneClipHandsFreeRequests()
            {
                RequestBuilder.ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingPhoneClipMicRequests()
            {
                RequestBuilder.ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingPhoneClipStreamRequests()
            {
                RequestBuilder.ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// This timestamp is a ClientInput value at index 2 with 32. Its getter and both
            /// setters below share that address.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingReadOutTimestamp()
            {
                RequestBuilder.ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Converts the double through a NumberParameter built from ufix&lt;32,0&gt;, whose 32
            /// matches the third argument. For a value that is already raw,
            /// SetRawDataLoggingReadOutTimestamp writes it without conversion.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                RequestBuilder.WriteScalar(7, 2, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
                return this;
            }
            /// <summary>
            /// Passes the uint directly to WriteRawScalar and skips the NumberParameter step, so
            /// the caller supplies the raw value.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                RequestBuilder.WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
                return this;
            }

            /// <summary>
            /// The reset timestamp follows the readout timestamp pattern at index 1 instead of 2.
            /// The getter, the converting setter and the raw setter must all keep index 1.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingResetTimestamp()
            {
                RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Converts through the same ufix&lt;32,0&gt; format as the readout timestamp setter.
            /// Only the index differs.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteScalar(7, 1, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingResetTimestamp);
                return this;
            }
            /// <summary>
            /// The raw counterpart of the setter above, written unconverted at the same index 1 and
            /// 32.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingRfLinkIdle()
            {
                RequestBuilder.ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingRfOff()
            {
                RequestBuilder.ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingRfReboot()
            {
                RequestBuilder.ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 3 under ClientOutputStatus. The same index under ClientInput is the data
            /// analysis usage level.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingScChanges()
            {
                RequestBuilder.ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingSlkRequests()
            {
                RequestBuilder.ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingStreaming()
            {
                RequestBuilder.ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Time vector at index 4. Its 24 and 36 match the level vector at index 5.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingTime()
            {
                RequestBuilder.ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingTime(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingTinVcChanges()
            {
                RequestBuilder.ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingTvboxRequests()
            {
                RequestBuilder.ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingVcChanges()
            {
                RequestBuilder.ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The watchdog counter uses 18, unlike the 24 used by the nearby RF and request
            /// counters.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetDataLoggingWatchdogResets()
            {
                RequestBuilder.ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetDataLoggingWncRequests()
            {
                RequestBuilder.ReadScalar(7, 56, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The high and low identifier parts are read as separate scalars at 32 and 33, with 32
            /// and 26. Nothing here combines them, so a caller who needs the whole identifier must
            /// request both.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetEdcUniqueHiIdentifierHigh()
            {
                RequestBuilder.ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetEdcUniqueHiIdentifierLow()
            {
                RequestBuilder.ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The fit-packet vectors use indices 14 to 19, each with a fourth argument of 15.
            /// Their third arguments vary: 3, 3, 4, 4, 24 and 16.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetFitPacketClasses()
            {
                RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketClasses(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketHp()
            {
                RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketHp(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketLevels()
            {
                RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketLevels(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketMobilityClass()
            {
                RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The packet number at 13 and the latest packet at 12 are scalars placed just before
            /// the fit-packet vectors.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetFitPacketNumber()
            {
                RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketOwnVoice()
            {
                RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketOwnVoice(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketWindActivity()
            {
                RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetFitPacketWindActivity(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// ClientInput index 4, unrelated to the time vector at index 4 under
            /// ClientOutputStatus.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetIsLoggedDataModifiedByProgramHandling()
            {
                RequestBuilder.ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the YesNoStep directly, like the other step enums, using the same index 4,
            /// argument 1 and type as the getter above.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                RequestBuilder.WriteScalar(7, 4, 1, FapiParameterType.ClientInput, isLoggedDataModifiedByProgramHandling);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetLatestFitPacket()
            {
                RequestBuilder.ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The snapshot scalars use indices 20 to 31, one value each, with third arguments
            /// ranging from 3 to 32.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetSnapshotBinauralAdaption()
            {
                RequestBuilder.ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotClasses()
            {
                RequestBuilder.ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotClassifierNoiseLevel()
            {
                RequestBuilder.ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotEstimatedSnr()
            {
                RequestBuilder.ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotHp()
            {
                RequestBuilder.ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotLevel()
            {
                RequestBuilder.ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 30 uses 32, the widest third argument among the snapshot reads.
            /// </summary>
            public virtual Datalogging.Communication_5_2 GetSnapshotMiLinkStatus()
            {
                RequestBuilder.ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotMobilityClass()
            {
                RequestBuilder.ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotNarrowFocusEffect()
            {
                RequestBuilder.ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotOwnVoice()
            {
                RequestBuilder.ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotWalkingDecision()
            {
                RequestBuilder.ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_5_2 GetSnapshotWindActivity()
            {
                RequestBuilder.ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Commands go through SendCommand, not the read or write calls, so command index 0
            /// does not collide with parameter index 0. A command without an argument gets an empty
            /// FapiCommandParameters.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SendDataLoggingResetCommand()
            {
                RequestBuilder.SendCommand(7, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1, also without an argument.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SendFitDataResetCommand()
            {
                RequestBuilder.SendCommand(7, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Converts packetNumberOffset to a raw value with the ufix&lt;24,0&gt; format and
            /// wraps it in a BinaryArgument of 24, the same 24 the format string names. Changing
            /// one without the other makes them disagree.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SendUpdateFitPacketCommand(double packetNumberOffset)
            {
                RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
                return this;
            }

            /// <summary>
            /// Command 3, without an argument, like commands 0 and 1.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SendPmicBsohResetCommand()
            {
                RequestBuilder.SendCommand(7, 3, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Same pattern as command 2, but with ufix&lt;12,0&gt; and a BinaryArgument of 12.
            /// Both 12s must change together.
            /// </summary>
            public virtual Datalogging.Communication_5_2 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                RequestBuilder.SendCommand(7, 4, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
                return this;
            }
        }
    }
}
