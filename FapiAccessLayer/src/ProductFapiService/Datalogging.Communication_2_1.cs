

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// FAPI service 7 - Datalogging
    /// </summary>
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
    
        /// <summary>
        /// The ID of 7 in this attribute is the service number passed first in every request in
        /// this class. Changing it here without changing the literals, or the reverse, makes the
        /// class advertise one service while its requests address another.
        /// </summary>
        [ImplementsService(Name="Datalogging", ID=7, Version="2.1", IsReleased=true)]
        public partial class Communication_2_1 : FapiCommunication
        {
    
            /// <summary>
            /// Get data logging histogram (vc)
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,3]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramVc(uint vectorID)
            {
                // ReadVectorElement takes the element index and then the vector length. A length
                // of 4 gives valid indices 0 to 3, which matches the documented range. A caller
                // must keep vectorID below the length.
                RequestBuilder.ReadVectorElement(7, 57, 14, vectorID, 4, FapiParameterType.ClientOutputStatus);
                // Every method returns this, so several requests can be queued on one object in a
                // single chain.
                return this;
            }
    
            /// <summary>
            /// Get data logging HP changes
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingHpChanges()
            {
                // Change counters such as this one use width 14 instead of 24. Fourteen bits hold
                // values from 0 to 16,383, and 24 bits hold values up to 16,777,215.
                RequestBuilder.ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging IntelliZoom back
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingIntelliZoomBack()
            {
                RequestBuilder.ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging IntelliZoom left
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingIntelliZoomLeft()
            {
                RequestBuilder.ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging IntelliZoom right
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingIntelliZoomRight()
            {
                RequestBuilder.ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging IntelliZoom step
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingIntelliZoomStep()
            {
                // This overload reads all 11 elements. It must use the same ID, width and length
                // as the single-element overload below, or the two overloads stop describing the
                // same vector.
                RequestBuilder.ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging IntelliZoom step
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,10]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingIntelliZoomStep(uint vectorID)
            {
                // The length of 11 gives element indices 0 to 10, as documented. The index is the
                // fourth argument and the length is the fifth.
                RequestBuilder.ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging iPhone requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingIPhoneRequests()
            {
                RequestBuilder.ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging level
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingLevel()
            {
                // This reads all 36 elements of the level vector. It pairs with the indexed
                // overload, which must keep the same ID 5, width 24 and length 36.
                RequestBuilder.ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging level
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,35]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingLevel(uint vectorID)
            {
                // The length of 36 means vectorID can run from 0 to 35. Any change to the length
                // must also change the documented range.
                RequestBuilder.ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging maximum streaming time
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMaxStreamTime()
            {
                RequestBuilder.ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Gets if the audio link is active
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMiAudioLinkActive()
            {
                RequestBuilder.ReadScalar(7, 38, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Gets if the audio link is available
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMiAudioLinkAvailable()
            {
                RequestBuilder.ReadScalar(7, 39, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Gets if the link status changes from UP to DOWN
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMiLinkDown()
            {
                RequestBuilder.ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// MI link request fail
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMiLinkRequestFail()
            {
                // This counter uses width 18, which the watchdog reset counter also uses. Eighteen
                // bits hold values from 0 to 262,143.
                RequestBuilder.ReadScalar(7, 46, 18, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get is the synchronous link active
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMiSyncLinkActive()
            {
                RequestBuilder.ReadScalar(7, 36, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get is the synchronous link available
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMiSyncLinkAvailable()
            {
                RequestBuilder.ReadScalar(7, 37, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Gets data logging mobility
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMobilityClass()
            {
                // This reads all 6 elements. The indexed overload below must keep ID 35, width 24
                // and length 6.
                RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Gets data logging mobility
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,5]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMobilityClass(uint vectorID)
            {
                // A length of 6 gives indices 0 to 5.
                RequestBuilder.ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging NFC requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingNfcRequests()
            {
                RequestBuilder.ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging overall time
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingOverallTime()
            {
                RequestBuilder.ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging Phone Clip hands free requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingPhoneClipHandsFreeRequests()
            {
                RequestBuilder.ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging Phone Clip MIC requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingPhoneClipMicRequests()
            {
                RequestBuilder.ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging Phone Clip stream requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingPhoneClipStreamRequests()
            {
                RequestBuilder.ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Gets the timestamp of data logging read-out
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingReadOutTimestamp()
            {
                // The timestamps are ClientInput parameters, unlike the ClientOutputStatus reads
                // around them, and they are the only parameters in this class with setters other
                // than the yes/no flag. The 32-bit width matches the ufix<32,0> format in the
                // setters.
                RequestBuilder.ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Sets DataLoggingReadOutTimestamp
            /// </summary>
            /// <param name="dataLoggingReadOutTimestamp">the value to set, NumberParameter, ufix&lt;32,0&gt;</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                // The 32 matches the ufix<32,0> format given to NumberParameter. This call turns
                // the double into a raw value through that format, so it stays a whole number
                // between 0 and 4,294,967,295. It writes the parameter that
                // GetDataLoggingReadOutTimestamp reads, so the ID, width and type must stay the
                // same in all three methods.
                RequestBuilder.WriteScalar(7, 2, 32, FapiParameterType.ClientInput, 
                    new NumberParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
                return this;
            }
            
            /// <summary>
            /// Sets RawDataLoggingReadOutTimestamp
            /// </summary>
            /// <param name="dataLoggingReadOutTimestamp">the raw value to set, ufix&lt;32,0&gt;</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                // The raw setter takes the uint unchanged and does no NumberParameter conversion.
                // Its argument can never be negative or fractional, and every uint fits the 32-bit
                // width exactly.
                RequestBuilder.WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
                return this;
            }
    
            /// <summary>
            /// Gets the timestamp of data logging reset
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingResetTimestamp()
            {
                // ID 1 is also used for the HP change counter, but that one is a
                // ClientOutputStatus parameter. This reset timestamp is reached only through
                // ClientInput, and the getter and both setters must keep the same ID, width 32 and
                // type.
                RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Sets DataLoggingResetTimestamp
            /// </summary>
            /// <param name="dataLoggingResetTimestamp">the value to set, NumberParameter, ufix&lt;32,0&gt;</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                // This writes the same ID 1 ClientInput parameter that
                // GetDataLoggingResetTimestamp reads, and it uses the same ufix<32,0> conversion
                // as the read-out timestamp setter.
                RequestBuilder.WriteScalar(7, 1, 32, FapiParameterType.ClientInput, 
                    new NumberParameter("ufix<32,0>"), dataLoggingResetTimestamp);
                return this;
            }
            
            /// <summary>
            /// Sets RawDataLoggingResetTimestamp
            /// </summary>
            /// <param name="dataLoggingResetTimestamp">the raw value to set, ufix&lt;32,0&gt;</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                // This is the raw form of the reset timestamp write. The uint goes out without a
                // NumberParameter conversion, so it must keep the same ID, width and type as the
                // other two reset timestamp methods.
                RequestBuilder.WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
                return this;
            }
    
            /// <summary>
            /// Get data logging RF link idle
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingRfLinkIdle()
            {
                RequestBuilder.ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging RF off
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingRfOff()
            {
                RequestBuilder.ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging RF reboot
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingRfReboot()
            {
                RequestBuilder.ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging SC changes
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingScChanges()
            {
                // Width 14, shared with the HP, VC and TIN/VC change counters, holds values up to
                // 16,383.
                RequestBuilder.ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging SLK requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingSlkRequests()
            {
                RequestBuilder.ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging streaming
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingStreaming()
            {
                RequestBuilder.ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging time
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingTime()
            {
                // The time vector uses the same length of 36 as the level vector, with ID 4 under
                // ClientOutputStatus. The indexed overload below must use the same values.
                RequestBuilder.ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging time
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,35]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingTime(uint vectorID)
            {
                // Valid indices are 0 to 35, which is the length of 36 minus one.
                RequestBuilder.ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging tin/vc changes
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingTinVcChanges()
            {
                RequestBuilder.ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging TV box requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingTvboxRequests()
            {
                RequestBuilder.ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging VC changes
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingVcChanges()
            {
                // Parameter ID 2 is used twice: as this change counter under ClientOutputStatus
                // and as the read-out timestamp under ClientInput. The ID only names a parameter
                // together with its type, so changing one without the other addresses a different
                // parameter.
                RequestBuilder.ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging watchdog resets
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingWatchdogResets()
            {
                // Width 18 gives a range from 0 to 262,143, narrower than the 24-bit request
                // counters around it.
                RequestBuilder.ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get data logging WNC requests
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetDataLoggingWncRequests()
            {
                RequestBuilder.ReadScalar(7, 56, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// EDC unique HI identifier, upper 32 bit
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetEdcUniqueHiIdentifierHigh()
            {
                // This read and GetEdcUniqueHiIdentifierLow together give a 58-bit identifier, 32
                // bits plus 26 bits. To join them, shift the high part left by 26 bits and OR in
                // the low part. For example, high = 1 and low = 5 gives 67,108,864 + 5 =
                // 67,108,869.
                RequestBuilder.ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// EDC unique HI identifier, lower 26 bit
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetEdcUniqueHiIdentifierLow()
            {
                // The width of 26 here matches the summary's "lower 26 bit". It has to stay in
                // step with the shift used when this value is joined to the upper 32 bits.
                RequestBuilder.ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet classes
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketClasses()
            {
                // All FIT packet vectors have a length of 15, so their indexed overloads accept 0
                // to 14. Only the width differs from one FIT vector to another. Here it is 24.
                RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet classes
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,14]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketClasses(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet HP
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketHp()
            {
                // The FIT packet HP elements are 3 bits wide, which allows 8 values from 0 to 7.
                // The snapshot HP read uses the same width.
                RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet HP
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,14]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketHp(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet levels
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketLevels()
            {
                // The level elements are 16 bits wide, the same as the snapshot level read.
                RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet levels
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,14]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketLevels(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet mobility
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketMobilityClass()
            {
                // The mobility elements are also 3 bits wide and match the snapshot mobility
                // width. The mobility class vector read elsewhere in this class has length 6 and
                // width 24, so it is a separate parameter.
                RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet mobility
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,14]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet number
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketNumber()
            {
                // The packet number is only 8 bits wide, so it holds values from 0 to 255.
                RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet own voice
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketOwnVoice()
            {
                // The own voice elements are 4 bits wide, which allows 16 values from 0 to 15, the
                // same as the snapshot own voice read.
                RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet own voice
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,14]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketOwnVoice(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet wind activity
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketWindActivity()
            {
                // The wind activity elements are 4 bits wide, the same as the snapshot wind
                // activity read.
                RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get FIT packet wind activity
            /// </summary>
            /// <param name="vectorID">vector ID in range [0,14]</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetFitPacketWindActivity(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get is logged data modified by Program Handling
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetIsLoggedDataModifiedByProgramHandling()
            {
                // ID 4 here is a ClientInput parameter and is separate from the ClientOutputStatus
                // time vector with the same ID. Its width of 1 leaves room only for a yes or no
                // value, and the setter below must use the same ID, width and type.
                RequestBuilder.ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Sets isLoggedDataModifiedByProgramHandling
            /// </summary>
            /// <param name="isLoggedDataModifiedByProgramHandling">the value to set, YesNoStep</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                // YesNoStep is cast to the serializer's Step type, and WriteScalar then writes it
                // into the 1-bit field read by the getter above.
                RequestBuilder.WriteScalar(7, 4, 1, FapiParameterType.ClientInput, 
                    (FapiSerializer.ParameterSerializers.Step)isLoggedDataModifiedByProgramHandling);
                return this;
            }
    
            /// <summary>
            /// Get latest FIT packet
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetLatestFitPacket()
            {
                RequestBuilder.ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot binaural adaptation
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotBinauralAdaption()
            {
                RequestBuilder.ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot classes
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotClasses()
            {
                RequestBuilder.ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot classifier noise level
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotClassifierNoiseLevel()
            {
                RequestBuilder.ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot estimated SNR
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotEstimatedSnr()
            {
                // The snapshot reads each use their own width, which is 21 here. These widths are
                // not shared with the 24-bit counters.
                RequestBuilder.ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot HP
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotHp()
            {
                RequestBuilder.ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot level
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotLevel()
            {
                RequestBuilder.ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot MI link status
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotMiLinkStatus()
            {
                RequestBuilder.ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot mobility
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotMobilityClass()
            {
                RequestBuilder.ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot narrow focus effect
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotNarrowFocusEffect()
            {
                RequestBuilder.ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot own voice
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotOwnVoice()
            {
                RequestBuilder.ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot walking decision
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotWalkingDecision()
            {
                RequestBuilder.ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Get snapshot wind activity
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 GetSnapshotWindActivity()
            {
                RequestBuilder.ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>
            /// Sends DataLoggingReset command
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SendDataLoggingResetCommand()
            {
                // Commands have their own ID series starting at 0 (0 through 3 in this class),
                // separate from parameter IDs. This command takes no arguments, so an empty
                // BinaryArgument array is passed instead of leaving the parameters out.
                RequestBuilder.SendCommand(7, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
    
            /// <summary>
            /// Sends FitDataReset command
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SendFitDataResetCommand()
            {
                // Command ID 1 has no arguments and follows the same empty-array rule as the data
                // logging reset command.
                RequestBuilder.SendCommand(7, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
    
            /// <summary>
            /// Sends UpdateFitPacket command
            /// </summary>
            /// <param name="packetNumberOffset">packet number offset, NumberParameter, ufix&lt;24,0&gt;</param>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SendUpdateFitPacketCommand(double packetNumberOffset)
            {
                // This command has one argument. The double is changed to a raw value with
                // ufix<24,0>, and that value is sent as a 24-bit BinaryArgument. The width given
                // to NumberParameter and the width given to BinaryArgument must agree. Twenty-four
                // bits hold values from 0 to 16,777,215.
                RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(new BinaryArgument[]
                {
                    new BinaryArgument(new NumberParameter("ufix<24,0>")
                        .ConvertDoubleToRawValue(packetNumberOffset), 24)
                }));
                return this;
            }
    
            /// <summary>
            /// Sends PmicBsohReset command
            /// </summary>
            /// <returns>Communication object</returns>
            public virtual Datalogging.Communication_2_1 SendPmicBsohResetCommand()
            {
                // Command ID 3 is another command without arguments, so it also gets an empty
                // BinaryArgument array.
                RequestBuilder.SendCommand(7, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }
    }
}
