/*
 * Builds data-logging read, write and command requests through a fluent API. Each method passes a
 * fixed set of numbers and a parameter kind to RequestBuilder, then returns the same
 * Communication_5_0 instance so calls can be chained. Scalar values use ReadScalar. Vector values
 * come as pairs of overloads: one reads a single element chosen by vectorID, the other reads the
 * whole vector. The timestamps have setters in two forms, a double converted through a
 * NumberParameter and a raw uint, and the four commands go through SendCommand. The class keeps no
 * state of its own, so requests reach RequestBuilder in exactly the order the chained methods are
 * called.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        public partial class Communication_5_0 : FapiCommunication
        {
            /// <summary>
            /// Every method here is virtual and declares Datalogging.Communication_5_0 as its
            /// return type, so a derived class can override any single request without breaking a
            /// chain. The leading 7 is passed by every request in this class, reads, writes and
            /// commands alike.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingFbcActive()
            {
                RequestBuilder.ReadScalar(7u, 10u, 32u, FapiParameterType.ClientOutputStatus);
                // Returning this rather than the value read is what lets calls be chained; this
                // method itself hands back no data.
                return this;
            }
            /// <summary>
            /// vectorID is forwarded to ReadVectorElement unchanged and is not checked against the
            /// 6 passed beside it. The whole-vector overload below passes the same 6, so changing
            /// the number in one overload means changing it in the other.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingFbcFrequencyLocation(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 11u, 32u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Uses the same 7, 11, 32 and the same 6 as the element overload above, with no index.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingFbcFrequencyLocation()
            {
                RequestBuilder.ReadVector(7u, 11u, 32u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The Nfc, Snr and Vc histograms sit at 59, 58 and 57. Nfc and Snr share the third
            /// value 24 and the count 3, while Vc uses 14 and 4, so copying one pair of methods to
            /// make another means changing both numbers.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingHistogramNfc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 59u, 24u, vectorID, 3u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Whole-vector form of the Nfc histogram; its 59, 24 and 3 must match the element
            /// overload just above.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingHistogramNfc()
            {
                RequestBuilder.ReadVector(7u, 59u, 24u, 3u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingHistogramSnr(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 58u, 24u, vectorID, 3u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Whole-vector counterpart of the Snr element read, using the same 58, 24 and 3.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingHistogramSnr()
            {
                RequestBuilder.ReadVector(7u, 58u, 24u, 3u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingHistogramVc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 57u, 14u, vectorID, 4u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The Vc vector uses 14 and 4, unlike the neighbouring histograms that use 24 and 3.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingHistogramVc()
            {
                RequestBuilder.ReadVector(7u, 57u, 14u, 4u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The second number 1 is also used by the reset timestamp further down, but there with
            /// third value 32 and the ClientInput kind. The number alone does not tell these
            /// parameters apart; the kind and the other arguments do.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingHpChanges()
            {
                RequestBuilder.ReadScalar(7u, 1u, 14u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The IntelliZoom values are not contiguous: Back is at 34, while Left, Right and Step
            /// are at 7, 8 and 9.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingIntelliZoomBack()
            {
                RequestBuilder.ReadScalar(7u, 34u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingIntelliZoomLeft()
            {
                RequestBuilder.ReadScalar(7u, 7u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingIntelliZoomRight()
            {
                RequestBuilder.ReadScalar(7u, 8u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The IntelliZoom step vector uses the count 11, and the whole-vector overload below
            /// must pass the same 11.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingIntelliZoomStep(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 9u, 24u, vectorID, 11u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingIntelliZoomStep()
            {
                RequestBuilder.ReadVector(7u, 9u, 24u, 11u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingIPhoneRequests()
            {
                RequestBuilder.ReadScalar(7u, 49u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Uses 75, the highest second number in this file, with third value 4.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingLatestFitMinute()
            {
                RequestBuilder.ReadScalar(7u, 75u, 4u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Level and the Time vector further down share the third value 24 and the count 36,
            /// but they sit at 5 and 4.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 5u, 24u, vectorID, 36u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingLevel()
            {
                RequestBuilder.ReadVector(7u, 5u, 24u, 36u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMaxStreamTime()
            {
                RequestBuilder.ReadScalar(7u, 53u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMiAudioLinkActive()
            {
                RequestBuilder.ReadScalar(7u, 38u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMiAudioLinkAvailable()
            {
                RequestBuilder.ReadScalar(7u, 39u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Mic matching is the only request here whose third value is 7.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingMicMatching()
            {
                RequestBuilder.ReadScalar(7u, 74u, 7u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMiLinkDown()
            {
                RequestBuilder.ReadScalar(7u, 45u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMiLinkRequestFail()
            {
                RequestBuilder.ReadScalar(7u, 46u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMiSyncLinkActive()
            {
                RequestBuilder.ReadScalar(7u, 36u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMiSyncLinkAvailable()
            {
                RequestBuilder.ReadScalar(7u, 37u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Mobility class is a vector of 6 at 35. The fit-packet and snapshot mobility-class
            /// reads further down are separate parameters at 15 and 21.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 35u, 24u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingMobilityClass()
            {
                RequestBuilder.ReadVector(7u, 35u, 24u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingNfcRequests()
            {
                RequestBuilder.ReadScalar(7u, 54u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Overall time is at 0. The reset command further down also uses 0, but it goes
            /// through SendCommand instead of a read, so the two do not clash.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingOverallTime()
            {
                RequestBuilder.ReadScalar(7u, 0u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingPhoneClipHandsFreeRequests()
            {
                RequestBuilder.ReadScalar(7u, 51u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingPhoneClipMicRequests()
            {
                RequestBuilder.ReadScalar(7u, 52u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingPhoneClipStreamRequests()
            {
                RequestBuilder.ReadScalar(7u, 50u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Unlike the status reads above, this one uses the ClientInput kind. That is the same
            /// kind and the same 7, 2, 32 that both setters below write, so it reads back the value
            /// they target.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingReadOutTimestamp()
            {
                RequestBuilder.ReadScalar(7u, 2u, 32u, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The double goes to WriteScalar with a ufix&lt;32,0&gt; NumberParameter: unsigned
            /// fixed point with 32 bits and no fractional bits, matching the third argument 32.
            /// Range and rounding of the double are left to WriteScalar and NumberParameter.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                RequestBuilder.WriteScalar(7u, 2u, 32u, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
                return this;
            }
            /// <summary>
            /// The raw form skips NumberParameter and writes the uint as it is. It shares the
            /// address of the double setter, so whichever of the two runs last in a chain decides
            /// the value.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                RequestBuilder.WriteRawScalar(7u, 2u, 32u, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
                return this;
            }
            /// <summary>
            /// Reset timestamp follows the read-out timestamp pattern at 1 instead of 2. The
            /// ClientInput kind separates it from the hp-changes status read, which also uses 1.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingResetTimestamp()
            {
                RequestBuilder.ReadScalar(7u, 1u, 32u, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Converted through ufix&lt;32,0&gt; exactly like the read-out timestamp setter.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteScalar(7u, 1u, 32u, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), dataLoggingResetTimestamp);
                return this;
            }
            /// <summary>
            /// Raw counterpart of the setter above, at the same 7, 1, 32.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteRawScalar(7u, 1u, 32u, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
                return this;
            }
            /// <summary>
            /// RF link idle, RF off and RF reboot use 40, 41 and 44; 42 is not read in this class.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingRfLinkIdle()
            {
                RequestBuilder.ReadScalar(7u, 40u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingRfOff()
            {
                RequestBuilder.ReadScalar(7u, 41u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingRfReboot()
            {
                RequestBuilder.ReadScalar(7u, 44u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Sc, Vc and TinVc changes all use the third value 14, like hp changes, at 3, 2 and
            /// 47.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingScChanges()
            {
                RequestBuilder.ReadScalar(7u, 3u, 14u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingSlkRequests()
            {
                RequestBuilder.ReadScalar(7u, 55u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingStreaming()
            {
                RequestBuilder.ReadScalar(7u, 6u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Element read of the Time vector, count 36. The second number 4 is also used by the
            /// ClientInput yes/no value further down.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingTime(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 4u, 24u, vectorID, 36u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Whole-vector Time read; its 36 must stay equal to the element overload's.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingTime()
            {
                RequestBuilder.ReadVector(7u, 4u, 24u, 36u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingTinVcChanges()
            {
                RequestBuilder.ReadScalar(7u, 47u, 14u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingTvboxRequests()
            {
                RequestBuilder.ReadScalar(7u, 48u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The 2 here is the same second number as the read-out timestamp, but this read uses
            /// the ClientOutputStatus kind and the third value 14.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingVcChanges()
            {
                RequestBuilder.ReadScalar(7u, 2u, 14u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Watchdog resets is the only request here with the third value 18.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetDataLoggingWatchdogResets()
            {
                RequestBuilder.ReadScalar(7u, 43u, 18u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetDataLoggingWncRequests()
            {
                RequestBuilder.ReadScalar(7u, 56u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// High and Low are two separate reads with third values 32 and 26. A caller that needs
            /// both must chain both calls.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetEdcUniqueHiIdentifierHigh()
            {
                RequestBuilder.ReadScalar(7u, 32u, 32u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetEdcUniqueHiIdentifierLow()
            {
                RequestBuilder.ReadScalar(7u, 33u, 26u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Every fit-packet vector uses the count 15. Its third value equals that of the
            /// matching snapshot read further down: classes 24, hp 3, levels 16, mobility class 3,
            /// own voice 4, wind activity 4.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetFitPacketClasses(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 18u, 24u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketClasses()
            {
                RequestBuilder.ReadVector(7u, 18u, 24u, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Third value 3, the same as the snapshot hp read at 20.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetFitPacketHp(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 14u, 3u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketHp()
            {
                RequestBuilder.ReadVector(7u, 14u, 3u, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Third value 16 matches the snapshot level read at 25.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetFitPacketLevels(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 19u, 16u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketLevels()
            {
                RequestBuilder.ReadVector(7u, 19u, 16u, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Third value 3 and count 15, the same shape as the fit-packet hp vector.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetFitPacketMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 15u, 3u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketMobilityClass()
            {
                RequestBuilder.ReadVector(7u, 15u, 3u, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The fit-packet number is a scalar at 13 with third value 8, separate from the
            /// fifteen-element vectors around it.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetFitPacketNumber()
            {
                RequestBuilder.ReadScalar(7u, 13u, 8u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Own voice and wind activity at 17 and 16 both use the third value 4.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetFitPacketOwnVoice(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 17u, 4u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketOwnVoice()
            {
                RequestBuilder.ReadVector(7u, 17u, 4u, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketWindActivity(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 16u, 4u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetFitPacketWindActivity()
            {
                RequestBuilder.ReadVector(7u, 16u, 4u, 15u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// This is a ClientInput value at 4 with third value 1, read back here and written by
            /// the setter below.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetIsLoggedDataModifiedByProgramHandling()
            {
                RequestBuilder.ReadScalar(7u, 4u, 1u, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The setter passes the YesNoStep straight to WriteScalar without a NumberParameter,
            /// unlike the timestamp setters.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                RequestBuilder.WriteScalar(7u, 4u, 1u, FapiParameterType.ClientInput, isLoggedDataModifiedByProgramHandling);
                return this;
            }
            /// <summary>
            /// Latest fit packet is a 24-wide scalar at 12, beside the fit-packet number at 13.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetLatestFitPacket()
            {
                RequestBuilder.ReadScalar(7u, 12u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The snapshot values occupy 20 to 31 with differing third values, for example 21 for
            /// estimated SNR and 10 for classifier noise level.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetSnapshotBinauralAdaption()
            {
                RequestBuilder.ReadScalar(7u, 26u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotClasses()
            {
                RequestBuilder.ReadScalar(7u, 24u, 24u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotClassifierNoiseLevel()
            {
                RequestBuilder.ReadScalar(7u, 28u, 10u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotEstimatedSnr()
            {
                RequestBuilder.ReadScalar(7u, 27u, 21u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotHp()
            {
                RequestBuilder.ReadScalar(7u, 20u, 3u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotLevel()
            {
                RequestBuilder.ReadScalar(7u, 25u, 16u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The Mi link status snapshot is the only snapshot read with the third value 32.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetSnapshotMiLinkStatus()
            {
                RequestBuilder.ReadScalar(7u, 30u, 32u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotMobilityClass()
            {
                RequestBuilder.ReadScalar(7u, 21u, 3u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotNarrowFocusEffect()
            {
                RequestBuilder.ReadScalar(7u, 29u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotOwnVoice()
            {
                RequestBuilder.ReadScalar(7u, 23u, 4u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The walking decision at 31 is the last snapshot value, with the third value 5.
            /// </summary>
            public virtual Datalogging.Communication_5_0 GetSnapshotWalkingDecision()
            {
                RequestBuilder.ReadScalar(7u, 31u, 5u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_5_0 GetSnapshotWindActivity()
            {
                RequestBuilder.ReadScalar(7u, 22u, 4u, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Commands form their own series, 0 to 3, sent through SendCommand. This one and the
            /// next two without a payload carry an empty FapiCommandParameters.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SendDataLoggingResetCommand()
            {
                RequestBuilder.SendCommand(7u, 0u, new FapiCommandParameters());
                return this;
            }
            /// <summary>
            /// Command 1 is sent with no arguments, like command 0 above.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SendFitDataResetCommand()
            {
                RequestBuilder.SendCommand(7u, 1u, new FapiCommandParameters());
                return this;
            }
            /// <summary>
            /// The offset is turned into a raw value through ufix&lt;24,0&gt; and wrapped in a
            /// BinaryArgument of 24 bits, so the two 24s must agree. With no fractional bits, that
            /// format spans 0 to 16,777,215 (2^24 − 1).
            /// </summary>
            public virtual Datalogging.Communication_5_0 SendUpdateFitPacketCommand(double packetNumberOffset)
            {
                RequestBuilder.SendCommand(7u, 2u, new FapiCommandParameters(new BinaryArgument((new NumberParameter("ufix<24,0>")).ConvertDoubleToRawValue(packetNumberOffset), 24u)));
                return this;
            }
            /// <summary>
            /// Command 3 is sent with no arguments.
            /// </summary>
            public virtual Datalogging.Communication_5_0 SendPmicBsohResetCommand()
            {
                RequestBuilder.SendCommand(7u, 3u, new FapiCommandParameters());
                return this;
            }
        }
    }
}
