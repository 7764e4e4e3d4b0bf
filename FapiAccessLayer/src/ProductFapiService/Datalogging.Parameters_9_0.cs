/*
 * Declares the Datalogging parameter catalogue as static FapiParameter fields. Each field pairs a
 * numeric ID (service 0x07, parameter number, FapiParameterType) with a named ID ("Datalogging"
 * plus the field's own name). The numbers fall into two spaces by type: ClientOutputStatus uses
 * 0x00 to 0x4C with each number used once, and ClientInput uses 0x00 to 0x04 with each used once.
 * A number alone therefore does not identify a parameter. Fields are listed alphabetically rather
 * than by number. Communication_9_0 reads the Bsoh parameters with the same service and numbers
 * written in decimal, and SettingViewer_5_2 wraps several fields in read-only accessors.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging // V900
    {
		/// <summary>
		/// This is a static holder. Its readonly fields are built once when the type initialises
		/// and are then shared by every reader, such as the accessors in SettingViewer_5_2.
		/// </summary>
		public static class Parameters_9_0
		{
			#region Types

            /// <summary>
            /// 0x45 is 69 decimal, the number GetBsohCellCapacity passes with service 7 to
            /// ReadVector and ReadVectorElement.
            /// </summary>
            public static readonly FapiParameter BsohCellCapacity = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x45u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohCellCapacity" ) );

            /// <summary>
            /// 0x48 equals 72, the number Communication_9_0 reads as a vector, whole or by element,
            /// in GetBsohChargeCurrent.
            /// </summary>
            public static readonly FapiParameter BsohChargeCurrent = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x48u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohChargeCurrent" ) );

            /// <summary>
            /// 0x41 equals 65. The GetBsohChargingCycle overloads read it as a whole vector or as a
            /// single element chosen by vectorID.
            /// </summary>
            public static readonly FapiParameter BsohChargingCycle = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x41u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohChargingCycle" ) );

            /// <summary>
            /// 0x3E equals 62. Unlike the vector Bsoh entries, GetBsohConnectionErrorCount reads
            /// this one with ReadScalar.
            /// </summary>
            public static readonly FapiParameter BsohConnectionErrorCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x3Eu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohConnectionErrorCount" ) );

            /// <summary>
            /// 0x49 equals 73, matching the vector reads in GetBsohFwCycleCount; it is the last
            /// Bsoh number before the two non-Bsoh entries at 0x4A and 0x4B.
            /// </summary>
            public static readonly FapiParameter BsohFwCycleCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x49u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohFwCycleCount" ) );

            /// <summary>
            /// 0x4C equals 76, the highest ClientOutputStatus number in the catalogue;
            /// GetBsohInitialBatteryCycleCount reads it as a scalar.
            /// </summary>
            public static readonly FapiParameter BsohInitialBatteryCycleCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x4Cu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohInitialBatteryCycleCount" ) );

            /// <summary>
            /// 0x3C equals 60, the first Bsoh number. The Bsoh numbers run without a gap to 0x49
            /// and resume at 0x4C. This one is read as a scalar.
            /// </summary>
            public static readonly FapiParameter BsohLastCycleCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x3Cu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohLastCycleCount" ) );

            /// <summary>
            /// 0x44 equals 68, the number GetBsohMemo uses for both its vector read and its element
            /// read.
            /// </summary>
            public static readonly FapiParameter BsohMemo = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x44u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohMemo" ) );

            /// <summary>
            /// 0x3D equals 61; GetBsohPmicErrorCount reads it as a scalar.
            /// </summary>
            public static readonly FapiParameter BsohPmicErrorCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x3Du, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohPmicErrorCount" ) );

            /// <summary>
            /// 0x3F equals 63, read as a scalar by GetBsohRiskErrorCount.
            /// </summary>
            public static readonly FapiParameter BsohRiskErrorCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x3Fu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohRiskErrorCount" ) );

            /// <summary>
            /// 0x43 equals 67, the number GetBsohStatusFlags passes to ReadVector.
            /// </summary>
            public static readonly FapiParameter BsohStatusFlags = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x43u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohStatusFlags" ) );

            /// <summary>
            /// 0x42 sits between BsohChargingCycle (0x41) and BsohStatusFlags (0x43) in the
            /// numbering, even though the alphabetic order places it elsewhere.
            /// </summary>
            public static readonly FapiParameter BsohTemperature = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x42u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohTemperature" ) );

            /// <summary>
            /// 0x40 follows BsohRiskErrorCount at 0x3F, closing the run of ErrorCount names from
            /// 0x3D to 0x40.
            /// </summary>
            public static readonly FapiParameter BsohTemperatureErrorCount = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x40u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohTemperatureErrorCount" ) );

            /// <summary>
            /// 0x47, one above BsohVoltageBeforeCharge at 0x46 and one below BsohChargeCurrent at
            /// 0x48.
            /// </summary>
            public static readonly FapiParameter BsohVoltageAfterCharge = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x47u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohVoltageAfterCharge" ) );

            /// <summary>
            /// 0x46 lies between BsohCellCapacity (0x45) and BsohVoltageAfterCharge (0x47).
            /// </summary>
            public static readonly FapiParameter BsohVoltageBeforeCharge = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x46u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "BsohVoltageBeforeCharge" ) );

            /// <summary>
            /// This is ClientInput number 0x03. ClientOutputStatus 0x03 is DataLoggingScChanges, so
            /// only the type separates the two IDs.
            /// </summary>
            public static readonly FapiParameter DataAnalysisUsageLevel = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x03u, FapiParameterType.ClientInput )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataAnalysisUsageLevel" ) );

            /// <summary>
            /// 0x2A with type ClientOutputStatus. Every DataLogging-prefixed field has that type
            /// except Enable, ReadOutTimestamp and ResetTimestamp.
            /// </summary>
            public static readonly FapiParameter DataLoggingBatteryOk = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x2Au, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingBatteryOk" ) );

            /// <summary>
            /// ClientInput 0x00. It shares the number 0x00 with the output-status
            /// DataLoggingOverallTime.
            /// </summary>
            public static readonly FapiParameter DataLoggingEnable = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x00u, FapiParameterType.ClientInput )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingEnable" ) );

            /// <summary>
            /// 0x0A, directly before DataLoggingFbcFrequencyLocation at 0x0B.
            /// </summary>
            public static readonly FapiParameter DataLoggingFbcActive = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x0Au, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingFbcActive" ) );

            /// <summary>
            /// 0x0B, directly before LatestFitPacket at 0x0C.
            /// </summary>
            public static readonly FapiParameter DataLoggingFbcFrequencyLocation = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x0Bu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingFbcFrequencyLocation" ) );

            /// <summary>
            /// 0x3B, the last of the Hist entries at 0x39 to 0x3B and just before the Bsoh numbers
            /// begin at 0x3C.
            /// </summary>
            public static readonly FapiParameter DataLoggingHistogramNfc = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x3Bu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingHistogramNfc" ) );

            /// <summary>
            /// 0x3A, between DataLoggingHistVcChanges and DataLoggingHistogramNfc.
            /// </summary>
            public static readonly FapiParameter DataLoggingHistSnrLevel = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x3Au, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingHistSnrLevel" ) );

            /// <summary>
            /// 0x39 is a separate number from DataLoggingVcChanges at 0x02 and
            /// DataLoggingTinVcChanges at 0x2F.
            /// </summary>
            public static readonly FapiParameter DataLoggingHistVcChanges = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x39u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingHistVcChanges" ) );

            /// <summary>
            /// Output-status 0x01. ClientInput 0x01 is DataLoggingResetTimestamp, which is a
            /// different parameter.
            /// </summary>
            public static readonly FapiParameter DataLoggingHpChanges = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x01u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingHpChanges" ) );

            /// <summary>
            /// 0x22 stands apart from the Left, Right and Step entries, which sit together at 0x07
            /// to 0x09.
            /// </summary>
            public static readonly FapiParameter DataLoggingIntelliZoomBack = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x22u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingIntelliZoomBack" ) );

            /// <summary>
            /// 0x07, the first of the contiguous IntelliZoom numbers 0x07 to 0x09.
            /// </summary>
            public static readonly FapiParameter DataLoggingIntelliZoomLeft = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x07u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingIntelliZoomLeft" ) );

            /// <summary>
            /// 0x08, between DataLoggingIntelliZoomLeft and DataLoggingIntelliZoomStep.
            /// </summary>
            public static readonly FapiParameter DataLoggingIntelliZoomRight = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x08u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingIntelliZoomRight" ) );

            /// <summary>
            /// 0x09 is the last contiguous IntelliZoom number; Back is the outlier at 0x22.
            /// </summary>
            public static readonly FapiParameter DataLoggingIntelliZoomStep = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x09u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingIntelliZoomStep" ) );

            /// <summary>
            /// 0x31 lies inside the run 0x30 to 0x34, where every name ends in Requests.
            /// </summary>
            public static readonly FapiParameter DataLoggingIPhoneRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x31u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingIPhoneRequests" ) );

            /// <summary>
            /// 0x4B, placed between DataLoggingMicMatching (0x4A) and BsohInitialBatteryCycleCount
            /// (0x4C).
            /// </summary>
            public static readonly FapiParameter DataLoggingLatestFitMinute = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x4Bu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingLatestFitMinute" ) );

            /// <summary>
            /// 0x05 is separate from FitPacketLevels (0x13) and SnapshotLevel (0x19), despite the
            /// similar names.
            /// </summary>
            public static readonly FapiParameter DataLoggingLevel = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x05u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingLevel" ) );

            /// <summary>
            /// 0x35 breaks the Requests names, with 0x30 to 0x34 before it and 0x36 to 0x38 after
            /// it.
            /// </summary>
            public static readonly FapiParameter DataLoggingMaxStreamTime = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x35u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMaxStreamTime" ) );

            /// <summary>
            /// 0x26. The Active and Available entries come in pairs: MiSync at 0x24 and 0x25,
            /// MiAudio at 0x26 and 0x27.
            /// </summary>
            public static readonly FapiParameter DataLoggingMiAudioLinkActive = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x26u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMiAudioLinkActive" ) );

            /// <summary>
            /// 0x27, the Available half of the MiAudio pair, one above its Active entry.
            /// </summary>
            public static readonly FapiParameter DataLoggingMiAudioLinkAvailable = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x27u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMiAudioLinkAvailable" ) );

            /// <summary>
            /// 0x4A falls between the Bsoh numbers, after BsohFwCycleCount (0x49) and before
            /// DataLoggingLatestFitMinute (0x4B).
            /// </summary>
            public static readonly FapiParameter DataLoggingMicMatching = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x4Au, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMicMatching" ) );

            /// <summary>
            /// 0x2D, directly followed by DataLoggingMiLinkRequestFail at 0x2E.
            /// </summary>
            public static readonly FapiParameter DataLoggingMiLinkDown = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x2Du, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMiLinkDown" ) );

            /// <summary>
            /// 0x2E, just before DataLoggingTinVcChanges at 0x2F.
            /// </summary>
            public static readonly FapiParameter DataLoggingMiLinkRequestFail = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x2Eu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMiLinkRequestFail" ) );

            /// <summary>
            /// 0x24, the first of the four MiSync and MiAudio link entries at 0x24 to 0x27.
            /// </summary>
            public static readonly FapiParameter DataLoggingMiSyncLinkActive = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x24u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMiSyncLinkActive" ) );

            /// <summary>
            /// 0x25, paired with DataLoggingMiSyncLinkActive one number below it.
            /// </summary>
            public static readonly FapiParameter DataLoggingMiSyncLinkAvailable = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x25u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMiSyncLinkAvailable" ) );

            /// <summary>
            /// 0x23 is one of three MobilityClass entries; FitPacketMobilityClass is 0x0F and
            /// SnapshotMobilityClass is 0x15.
            /// </summary>
            public static readonly FapiParameter DataLoggingMobilityClass = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x23u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingMobilityClass" ) );

            /// <summary>
            /// 0x36 is a separate number from DataLoggingHistogramNfc at 0x3B.
            /// </summary>
            public static readonly FapiParameter DataLoggingNfcRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x36u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingNfcRequests" ) );

            /// <summary>
            /// Output-status 0x00, the lowest number of that type. ClientInput 0x00 is
            /// DataLoggingEnable.
            /// </summary>
            public static readonly FapiParameter DataLoggingOverallTime = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x00u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingOverallTime" ) );

            /// <summary>
            /// 0x33, the middle of the three PhoneClip entries at 0x32 to 0x34.
            /// </summary>
            public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x33u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingPhoneClipHandsFreeRequests" ) );

            /// <summary>
            /// 0x34 is the last PhoneClip number and is followed by DataLoggingMaxStreamTime at
            /// 0x35.
            /// </summary>
            public static readonly FapiParameter DataLoggingPhoneClipMicRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x34u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingPhoneClipMicRequests" ) );

            /// <summary>
            /// 0x32, the first of the three PhoneClip entries.
            /// </summary>
            public static readonly FapiParameter DataLoggingPhoneClipStreamRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x32u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingPhoneClipStreamRequests" ) );

            /// <summary>
            /// ClientInput 0x02. Output-status 0x02 is DataLoggingVcChanges.
            /// </summary>
            public static readonly FapiParameter DataLoggingReadOutTimestamp = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x02u, FapiParameterType.ClientInput )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingReadOutTimestamp" ) );

            /// <summary>
            /// ClientInput 0x01, between the input-side DataLoggingEnable at 0x00 and
            /// DataLoggingReadOutTimestamp at 0x02.
            /// </summary>
            public static readonly FapiParameter DataLoggingResetTimestamp = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x01u, FapiParameterType.ClientInput )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingResetTimestamp" ) );

            /// <summary>
            /// 0x28 is the first Rf entry. DataLoggingRfOff follows at 0x29 and DataLoggingRfReboot
            /// at 0x2C.
            /// </summary>
            public static readonly FapiParameter DataLoggingRfLinkIdle = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x28u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingRfLinkIdle" ) );

            /// <summary>
            /// 0x29, directly before DataLoggingBatteryOk at 0x2A.
            /// </summary>
            public static readonly FapiParameter DataLoggingRfOff = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x29u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingRfOff" ) );

            /// <summary>
            /// 0x2C is separated from the other Rf entries by DataLoggingBatteryOk and
            /// DataLoggingWatchdogResets.
            /// </summary>
            public static readonly FapiParameter DataLoggingRfReboot = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x2Cu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingRfReboot" ) );

            /// <summary>
            /// Output-status 0x03. ClientInput 0x03 is DataAnalysisUsageLevel.
            /// </summary>
            public static readonly FapiParameter DataLoggingScChanges = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x03u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingScChanges" ) );

            /// <summary>
            /// 0x37, between DataLoggingNfcRequests and DataLoggingWncRequests.
            /// </summary>
            public static readonly FapiParameter DataLoggingSlkRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x37u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingSlkRequests" ) );

            /// <summary>
            /// 0x06, just before the IntelliZoom run that starts at 0x07.
            /// </summary>
            public static readonly FapiParameter DataLoggingStreaming = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x06u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingStreaming" ) );

            /// <summary>
            /// Output-status 0x04. ClientInput 0x04 is IsLoggedDataModifiedByProgramHandling, so
            /// only the type tells the two apart.
            /// </summary>
            public static readonly FapiParameter DataLoggingTime = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x04u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingTime" ) );

            /// <summary>
            /// 0x2F is a separate number from DataLoggingVcChanges (0x02) and
            /// DataLoggingHistVcChanges (0x39).
            /// </summary>
            public static readonly FapiParameter DataLoggingTinVcChanges = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x2Fu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingTinVcChanges" ) );

            /// <summary>
            /// 0x30, the first number of the run whose names end in Requests.
            /// </summary>
            public static readonly FapiParameter DataLoggingTvboxRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x30u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingTvboxRequests" ) );

            /// <summary>
            /// Output-status 0x02. With HpChanges at 0x01 and ScChanges at 0x03, it forms a
            /// contiguous run of Changes names.
            /// </summary>
            public static readonly FapiParameter DataLoggingVcChanges = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x02u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingVcChanges" ) );

            /// <summary>
            /// 0x2B, between DataLoggingBatteryOk (0x2A) and DataLoggingRfReboot (0x2C).
            /// </summary>
            public static readonly FapiParameter DataLoggingWatchdogResets = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x2Bu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingWatchdogResets" ) );

            /// <summary>
            /// 0x38 is the last of the Requests names, just before DataLoggingHistVcChanges at
            /// 0x39.
            /// </summary>
            public static readonly FapiParameter DataLoggingWncRequests = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x38u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "DataLoggingWncRequests" ) );

            /// <summary>
            /// 0x20. The High and Low entries use consecutive numbers, with High first and Low at
            /// 0x21.
            /// </summary>
            public static readonly FapiParameter EdcUniqueHiIdentifierHigh = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x20u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "EdcUniqueHiIdentifierHigh" ) );

            /// <summary>
            /// 0x21, one above EdcUniqueHiIdentifierHigh and one below DataLoggingIntelliZoomBack
            /// at 0x22.
            /// </summary>
            public static readonly FapiParameter EdcUniqueHiIdentifierLow = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x21u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "EdcUniqueHiIdentifierLow" ) );

            /// <summary>
            /// 0x12 lies inside the FitPacket block 0x0D to 0x13, which follows LatestFitPacket at
            /// 0x0C.
            /// </summary>
            public static readonly FapiParameter FitPacketClasses = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x12u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketClasses" ) );

            /// <summary>
            /// 0x0E. The FitPacket block repeats the Snapshot order (Hp, MobilityClass,
            /// WindActivity, OwnVoice, Classes, then Levels or Level). Each Snapshot number is six
            /// above its FitPacket counterpart, e.g. 0x0E + 6 = 0x14 for SnapshotHp.
            /// </summary>
            public static readonly FapiParameter FitPacketHp = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x0Eu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketHp" ) );

            /// <summary>
            /// 0x13 is the last FitPacket number; its counterpart six above is SnapshotLevel at
            /// 0x19.
            /// </summary>
            public static readonly FapiParameter FitPacketLevels = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x13u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketLevels" ) );

            /// <summary>
            /// 0x0F, six below SnapshotMobilityClass at 0x15.
            /// </summary>
            public static readonly FapiParameter FitPacketMobilityClass = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x0Fu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketMobilityClass" ) );

            /// <summary>
            /// 0x0D opens the FitPacket block. Six above it is FitPacketLevels (0x13), not a
            /// Snapshot entry, so it has no counterpart in the mirrored pattern.
            /// </summary>
            public static readonly FapiParameter FitPacketNumber = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x0Du, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketNumber" ) );

            /// <summary>
            /// 0x11. SettingViewer_5_2 exposes this field through a
            /// ReadOnlyNumberVectorParameterAccessor, so it is read as a vector.
            /// </summary>
            public static readonly FapiParameter FitPacketOwnVoice = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x11u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketOwnVoice" ) );

            /// <summary>
            /// 0x10, which SettingViewer_5_2 also exposes through a vector accessor.
            /// </summary>
            public static readonly FapiParameter FitPacketWindActivity = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x10u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "FitPacketWindActivity" ) );

            /// <summary>
            /// ClientInput 0x04, the highest input number. SettingViewer_5_2 reads it through a
            /// step accessor typed with YesNoStep.
            /// </summary>
            public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x04u, FapiParameterType.ClientInput )
                                                                              , new NamedFapiParameterID( "Datalogging", "IsLoggedDataModifiedByProgramHandling" ) );

            /// <summary>
            /// 0x0C. SettingViewer_5_2 gives it a scalar number accessor rather than a vector one.
            /// </summary>
            public static readonly FapiParameter LatestFitPacket = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x0Cu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "LatestFitPacket" ) );

            /// <summary>
            /// 0x1A is the first Snapshot number beyond the six that mirror the FitPacket block.
            /// </summary>
            public static readonly FapiParameter SnapshotBinauralAdaption = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x1Au, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotBinauralAdaption" ) );

            /// <summary>
            /// 0x18, six above FitPacketClasses (0x12).
            /// </summary>
            public static readonly FapiParameter SnapshotClasses = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x18u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotClasses" ) );

            /// <summary>
            /// 0x1C, between SnapshotEstimatedSnr and SnapshotNarrowFocusEffect.
            /// </summary>
            public static readonly FapiParameter SnapshotClassifierNoiseLevel = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x1Cu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotClassifierNoiseLevel" ) );

            /// <summary>
            /// 0x1B, one above SnapshotBinauralAdaption.
            /// </summary>
            public static readonly FapiParameter SnapshotEstimatedSnr = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x1Bu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotEstimatedSnr" ) );

            /// <summary>
            /// 0x14 is the first Snapshot number, six above FitPacketHp (0x0E).
            /// </summary>
            public static readonly FapiParameter SnapshotHp = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x14u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotHp" ) );

            /// <summary>
            /// 0x19 closes the mirrored part of the Snapshot block, which spans 0x14 to 0x19.
            /// </summary>
            public static readonly FapiParameter SnapshotLevel = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x19u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotLevel" ) );

            /// <summary>
            /// 0x1E. SettingViewer_5_2 reads it through a plain number accessor, like the other
            /// Snapshot fields.
            /// </summary>
            public static readonly FapiParameter SnapshotMiLinkStatus = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x1Eu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotMiLinkStatus" ) );

            /// <summary>
            /// 0x15, six above FitPacketMobilityClass.
            /// </summary>
            public static readonly FapiParameter SnapshotMobilityClass = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x15u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotMobilityClass" ) );

            /// <summary>
            /// 0x1D, directly before SnapshotMiLinkStatus.
            /// </summary>
            public static readonly FapiParameter SnapshotNarrowFocusEffect = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x1Du, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotNarrowFocusEffect" ) );

            /// <summary>
            /// 0x17. Unlike FitPacketOwnVoice at 0x11, SettingViewer_5_2 exposes this field as a
            /// scalar, not a vector.
            /// </summary>
            public static readonly FapiParameter SnapshotOwnVoice = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x17u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotOwnVoice" ) );

            /// <summary>
            /// 0x1F is the last Snapshot number; EdcUniqueHiIdentifierHigh follows at 0x20.
            /// </summary>
            public static readonly FapiParameter SnapshotWalkingDecision = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x1Fu, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotWalkingDecision" ) );

            /// <summary>
            /// 0x16, six above FitPacketWindActivity. Like SnapshotOwnVoice, SettingViewer_5_2
            /// gives it a scalar accessor.
            /// </summary>
            public static readonly FapiParameter SnapshotWindActivity = new FapiParameter( new NumericFapiParameterID( 0x07u, 0x16u, FapiParameterType.ClientOutputStatus )
                                                                              , new NamedFapiParameterID( "Datalogging", "SnapshotWindActivity" ) );

			#endregion Types
		}

    }
}
