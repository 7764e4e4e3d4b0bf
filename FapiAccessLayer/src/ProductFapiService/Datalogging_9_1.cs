/*
 * Defines the version 9.1 identifiers, command builders and read requests for Datalogging service
 * 7. Parameters_9_1 pairs each parameter's numeric ID (service, number, type) with a named ID in
 * static readonly fields that its static constructor fills once. Commands_9_1 returns fresh tuples
 * of a command ID and its arguments, empty or encoded, and Communication_9_1 appends scalar and
 * vector reads to the request builder given to its constructor, returning itself so calls chain.
 * The read methods repeat parameter numbers as literals, so they must stay in step with
 * Parameters_9_1, and all three types carry an Obsolete warning.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        /// <summary>
        /// An Obsolete attribute with only a message gives a compiler warning, not an error, at
        /// every use. Code still built against 9.1 keeps compiling.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_9_1
        {
            /// <summary>
            /// These snapshot fields sit above the static constructor and the rest sit below it.
            /// The split has no effect: no field has an initializer, and all of them are assigned
            /// in the static constructor, which runs before any member is first used.
            /// </summary>
            public static readonly FapiParameter SnapshotEstimatedSnr;
            /// <summary>
            /// All twelve Snapshot parameters together take ClientOutputStatus numbers 20 to 31
            /// with no gap. SettingViewer_9_0 reads the nine names declared here from
            /// Parameters_9_0, not from this class, so renumbering these fields does not change
            /// what that viewer resolves.
            /// </summary>
            public static readonly FapiParameter SnapshotHp;
            public static readonly FapiParameter SnapshotLevel;
            public static readonly FapiParameter SnapshotMiLinkStatus;
            public static readonly FapiParameter SnapshotMobilityClass;
            public static readonly FapiParameter SnapshotNarrowFocusEffect;
            public static readonly FapiParameter SnapshotOwnVoice;
            public static readonly FapiParameter SnapshotWalkingDecision;
            public static readonly FapiParameter SnapshotWindActivity;

            /// <summary>
            /// Every identifier uses service 7, which matches the ID in ImplementsService and the
            /// first argument of every read and command in this file. A parameter number is unique
            /// only together with its FapiParameterType. For example, 0 is DataLoggingEnable as
            /// ClientInput and DataLoggingOverallTime as ClientOutputStatus. Numbers 1 to 4 are
            /// shared the same way.
            /// </summary>
            static Parameters_9_1()
            {
                // The name string repeats the field name, and the numeric part must describe the
                // same parameter. Renumbering means changing this entry and the matching literal
                // in Communication_9_1 (69 in GetBsohCellCapacity) together.
                BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7u, 69u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
                // Bsoh parameters take ClientOutputStatus 60 to 73 and 76, while 74, 75 and 77
                // belong to DataLoggingMicMatching, DataLoggingLatestFitMinute and
                // FitPacketStepCounter. Entries here run alphabetically, so neighbouring entries
                // say nothing about neighbouring numbers; this 72 follows 69 and precedes 65.
                BsohChargeCurrent = new FapiParameter(new NumericFapiParameterID(7u, 72u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));
                BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7u, 65u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
                // Connection error count is 62, which GetBsohConnectionErrorCount reads with
                // ReadScalar and 12 as the third argument.
                BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 62u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
                BsohFwCycleCount = new FapiParameter(new NumericFapiParameterID(7u, 73u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));
                // InitialBatteryCycleCount is 76, after MicMatching at 74 and LatestFitMinute at
                // 75, and it is the number GetBsohInitialBatteryCycleCount reads as a scalar.
                BsohInitialBatteryCycleCount = new FapiParameter(new NumericFapiParameterID(7u, 76u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));
                BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7u, 60u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
                BsohMemo = new FapiParameter(new NumericFapiParameterID(7u, 68u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohMemo"));
                BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 61u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
                BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 63u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
                BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7u, 67u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
                // Temperature is 66 and TemperatureErrorCount is 64, with ChargingCycle at 65
                // between them.
                BsohTemperature = new FapiParameter(new NumericFapiParameterID(7u, 66u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
                BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7u, 64u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
                // VoltageBeforeCharge is 70 and VoltageAfterCharge 71, so the alphabetical listing
                // puts After ahead of Before.
                BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7u, 71u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
                BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7u, 70u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
                // ClientInput parameters use numbers 0 to 4 in their own range. Number 3 here does
                // not clash with DataLoggingScChanges, which is also 3 but a ClientOutputStatus.
                DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
                // ClientOutputStatus numbers 0 to 77 are each used exactly once in this
                // constructor and ClientInput numbers 0 to 4 once each, 83 assignments in all, so
                // the lowest free numbers are 78 and 5. Any new entry must be checked against the
                // whole list, because names are not grouped by number; picking 40 as
                // ClientOutputStatus would duplicate DataLoggingRfLinkIdle, while 40 as
                // ClientInput would clash with nothing.
                DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7u, 42u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
                DataLoggingEnable = new FapiParameter(new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
                // The two Fbc entries sit at 10 and 11, between the IntelliZoom run 7 to 9 and
                // LatestFitPacket at 12.
                DataLoggingFbcActive = new FapiParameter(new NumericFapiParameterID(7u, 10u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcActive"));
                DataLoggingFbcFrequencyLocation = new FapiParameter(new NumericFapiParameterID(7u, 11u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcFrequencyLocation"));
                // The three histogram entries are numbered 57, 58 and 59 in the reverse of their
                // listing order: HistogramNfc is 59 and HistVcChanges is 57.
                DataLoggingHistogramNfc = new FapiParameter(new NumericFapiParameterID(7u, 59u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramNfc"));
                DataLoggingHistSnrLevel = new FapiParameter(new NumericFapiParameterID(7u, 58u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistSnrLevel"));
                DataLoggingHistVcChanges = new FapiParameter(new NumericFapiParameterID(7u, 57u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistVcChanges"));
                // Pairs with DataLoggingResetTimestamp at number 1, just as DataLoggingVcChanges
                // pairs with DataLoggingReadOutTimestamp at 2. A lookup keyed on number alone,
                // without FapiParameterType, would confuse the two members of each pair.
                DataLoggingHpChanges = new FapiParameter(new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHpChanges"));
                // IntelliZoomBack is 34, far from Left, Right and Step at 7, 8 and 9, so the
                // IntelliZoom names do not form one numeric block.
                DataLoggingIntelliZoomBack = new FapiParameter(new NumericFapiParameterID(7u, 34u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomBack"));
                DataLoggingIntelliZoomLeft = new FapiParameter(new NumericFapiParameterID(7u, 7u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomLeft"));
                DataLoggingIntelliZoomRight = new FapiParameter(new NumericFapiParameterID(7u, 8u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomRight"));
                DataLoggingIntelliZoomStep = new FapiParameter(new NumericFapiParameterID(7u, 9u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomStep"));
                // IPhoneRequests at 49 is one of the Requests entries spread over 48 to 56 (Tvbox
                // 48, IPhone 49, PhoneClip 50 to 52, Nfc 54, Slk 55, Wnc 56), with
                // DataLoggingMaxStreamTime taking 53 in the middle of that run.
                DataLoggingIPhoneRequests = new FapiParameter(new NumericFapiParameterID(7u, 49u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIPhoneRequests"));
                DataLoggingLatestFitMinute = new FapiParameter(new NumericFapiParameterID(7u, 75u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLatestFitMinute"));
                // DataLoggingLevel is 5 and DataLoggingStreaming 6, the first ClientOutputStatus
                // numbers after the 0 to 4 that share their values with ClientInput entries.
                DataLoggingLevel = new FapiParameter(new NumericFapiParameterID(7u, 5u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLevel"));
                DataLoggingMaxStreamTime = new FapiParameter(new NumericFapiParameterID(7u, 53u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMaxStreamTime"));
                // The Mi link entries are spread over 36 to 39 and 45 to 46: SyncLink Active and
                // Available at 36 and 37, AudioLink Active and Available at 38 and 39, LinkDown at
                // 45 and LinkRequestFail at 46.
                DataLoggingMiAudioLinkActive = new FapiParameter(new NumericFapiParameterID(7u, 38u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkActive"));
                DataLoggingMiAudioLinkAvailable = new FapiParameter(new NumericFapiParameterID(7u, 39u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkAvailable"));
                // MicMatching takes 74, inside the range otherwise used by Bsoh entries.
                DataLoggingMicMatching = new FapiParameter(new NumericFapiParameterID(7u, 74u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMicMatching"));
                DataLoggingMiLinkDown = new FapiParameter(new NumericFapiParameterID(7u, 45u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkDown"));
                DataLoggingMiLinkRequestFail = new FapiParameter(new NumericFapiParameterID(7u, 46u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkRequestFail"));
                DataLoggingMiSyncLinkActive = new FapiParameter(new NumericFapiParameterID(7u, 36u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkActive"));
                DataLoggingMiSyncLinkAvailable = new FapiParameter(new NumericFapiParameterID(7u, 37u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkAvailable"));
                DataLoggingMobilityClass = new FapiParameter(new NumericFapiParameterID(7u, 35u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMobilityClass"));
                // NfcRequests is 54, while DataLoggingHistogramNfc is 59; the two are separate
                // parameters despite the shared name part.
                DataLoggingNfcRequests = new FapiParameter(new NumericFapiParameterID(7u, 54u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingNfcRequests"));
                // Number 0 again, but as ClientOutputStatus. Only the type keeps it apart from
                // DataLoggingEnable, so changing either type would make the two identical.
                DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7u, 0u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
                // The PhoneClip entries use 50 to 52, but in listing order they read 51, 52, 50,
                // since StreamRequests sorts last by name.
                DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7u, 51u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
                DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7u, 52u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
                DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7u, 50u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
                DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
                DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7u, 1u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
                // RfLinkIdle 40 and RfOff 41 are consecutive, while RfReboot is 44, with BatteryOk
                // 42 and WatchdogResets 43 between them.
                DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7u, 40u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
                DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7u, 41u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
                DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7u, 44u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
                DataLoggingScChanges = new FapiParameter(new NumericFapiParameterID(7u, 3u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingScChanges"));
                DataLoggingSlkRequests = new FapiParameter(new NumericFapiParameterID(7u, 55u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSlkRequests"));
                DataLoggingStreaming = new FapiParameter(new NumericFapiParameterID(7u, 6u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingStreaming"));
                DataLoggingTime = new FapiParameter(new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTime"));
                // TinVcChanges is 47 and HistVcChanges 57, both separate parameters from
                // DataLoggingVcChanges at 2.
                DataLoggingTinVcChanges = new FapiParameter(new NumericFapiParameterID(7u, 47u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTinVcChanges"));
                DataLoggingTvboxRequests = new FapiParameter(new NumericFapiParameterID(7u, 48u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTvboxRequests"));
                DataLoggingVcChanges = new FapiParameter(new NumericFapiParameterID(7u, 2u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingVcChanges"));
                DataLoggingWatchdogResets = new FapiParameter(new NumericFapiParameterID(7u, 43u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWatchdogResets"));
                DataLoggingWncRequests = new FapiParameter(new NumericFapiParameterID(7u, 56u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWncRequests"));
                // EdcUniqueHiIdentifierHigh and EdcUniqueHiIdentifierLow are two separate
                // parameters at 32 and 33, sitting between the Snapshot run that ends at 31 and
                // IntelliZoomBack at 34.
                EdcUniqueHiIdentifierHigh = new FapiParameter(new NumericFapiParameterID(7u, 32u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
                EdcUniqueHiIdentifierLow = new FapiParameter(new NumericFapiParameterID(7u, 33u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
                FitPacketClasses = new FapiParameter(new NumericFapiParameterID(7u, 18u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketClasses"));
                // FitPacketHp is 14. For six names the Snapshot number is the FitPacket number
                // plus 6: Hp 14 and 20, MobilityClass 15 and 21, WindActivity 16 and 22, OwnVoice
                // 17 and 23, Classes 18 and 24, Levels 19 and SnapshotLevel 25. This is a pattern
                // in the values, not a rule the code enforces, so each number must still be set by
                // hand.
                FitPacketHp = new FapiParameter(new NumericFapiParameterID(7u, 14u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketHp"));
                FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7u, 19u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
                FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7u, 15u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
                FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7u, 13u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
                FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7u, 17u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
                // Parameter numbers are not contiguous within a name group. FitPacketStepCounter
                // is 77, while the other FitPacket entries are 13 to 19, so a number cannot be
                // inferred from its neighbours.
                FitPacketStepCounter = new FapiParameter(new NumericFapiParameterID(7u, 77u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketStepCounter"));
                FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7u, 16u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
                // ClientInput number 4, which is distinct from DataLoggingTime's
                // ClientOutputStatus 4 only by type.
                IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7u, 4u, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
                // LatestFitPacket is 12, directly before FitPacketNumber at 13, though the
                // alphabetical listing puts the two far apart.
                LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7u, 12u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
                // SnapshotBinauralAdaption is 26, and the next two assignments fill 24 and 28;
                // these are the three Snapshot numbers whose fields are declared below the
                // constructor instead of with the other nine above it.
                SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7u, 26u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
                SnapshotClasses = new FapiParameter(new NumericFapiParameterID(7u, 24u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClasses"));
                SnapshotClassifierNoiseLevel = new FapiParameter(new NumericFapiParameterID(7u, 28u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClassifierNoiseLevel"));
                SnapshotEstimatedSnr = new FapiParameter(new NumericFapiParameterID(7u, 27u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotEstimatedSnr"));
                SnapshotHp = new FapiParameter(new NumericFapiParameterID(7u, 20u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotHp"));
                SnapshotLevel = new FapiParameter(new NumericFapiParameterID(7u, 25u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotLevel"));
                SnapshotMiLinkStatus = new FapiParameter(new NumericFapiParameterID(7u, 30u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMiLinkStatus"));
                SnapshotMobilityClass = new FapiParameter(new NumericFapiParameterID(7u, 21u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMobilityClass"));
                SnapshotNarrowFocusEffect = new FapiParameter(new NumericFapiParameterID(7u, 29u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotNarrowFocusEffect"));
                SnapshotOwnVoice = new FapiParameter(new NumericFapiParameterID(7u, 23u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotOwnVoice"));
                SnapshotWalkingDecision = new FapiParameter(new NumericFapiParameterID(7u, 31u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWalkingDecision"));
                SnapshotWindActivity = new FapiParameter(new NumericFapiParameterID(7u, 22u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWindActivity"));
            }

            /// <summary>
            /// These fields are still assigned by the static constructor above. Leaving one out of
            /// it would leave that field null for the life of the process.
            /// </summary>
            public static readonly FapiParameter BsohCellCapacity;
            /// <summary>
            /// Each field is static readonly, so code outside the static constructor cannot
            /// reassign it, and every caller shares the one FapiParameter reference each field
            /// holds for the life of the process.
            /// </summary>
            public static readonly FapiParameter BsohChargeCurrent;
            public static readonly FapiParameter BsohChargingCycle;
            public static readonly FapiParameter BsohConnectionErrorCount;
            public static readonly FapiParameter BsohFwCycleCount;
            public static readonly FapiParameter BsohInitialBatteryCycleCount;
            public static readonly FapiParameter BsohLastCycleCount;
            public static readonly FapiParameter BsohMemo;
            public static readonly FapiParameter BsohPmicErrorCount;
            public static readonly FapiParameter BsohRiskErrorCount;
            public static readonly FapiParameter BsohStatusFlags;
            public static readonly FapiParameter BsohTemperature;
            public static readonly FapiParameter BsohTemperatureErrorCount;
            public static readonly FapiParameter BsohVoltageAfterCharge;
            public static readonly FapiParameter BsohVoltageBeforeCharge;
            /// <summary>
            /// DataAnalysisUsageLevel is one of five ClientInput fields in this class, together
            /// with DataLoggingEnable, DataLoggingReadOutTimestamp, DataLoggingResetTimestamp and
            /// IsLoggedDataModifiedByProgramHandling; every other field here is ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter DataAnalysisUsageLevel;
            public static readonly FapiParameter DataLoggingBatteryOk;
            public static readonly FapiParameter DataLoggingEnable;
            public static readonly FapiParameter DataLoggingFbcActive;
            public static readonly FapiParameter DataLoggingFbcFrequencyLocation;
            public static readonly FapiParameter DataLoggingHistogramNfc;
            public static readonly FapiParameter DataLoggingHistSnrLevel;
            public static readonly FapiParameter DataLoggingHistVcChanges;
            public static readonly FapiParameter DataLoggingHpChanges;
            public static readonly FapiParameter DataLoggingIntelliZoomBack;
            public static readonly FapiParameter DataLoggingIntelliZoomLeft;
            public static readonly FapiParameter DataLoggingIntelliZoomRight;
            public static readonly FapiParameter DataLoggingIntelliZoomStep;
            public static readonly FapiParameter DataLoggingIPhoneRequests;
            public static readonly FapiParameter DataLoggingLatestFitMinute;
            public static readonly FapiParameter DataLoggingLevel;
            public static readonly FapiParameter DataLoggingMaxStreamTime;
            public static readonly FapiParameter DataLoggingMiAudioLinkActive;
            public static readonly FapiParameter DataLoggingMiAudioLinkAvailable;
            public static readonly FapiParameter DataLoggingMicMatching;
            public static readonly FapiParameter DataLoggingMiLinkDown;
            public static readonly FapiParameter DataLoggingMiLinkRequestFail;
            public static readonly FapiParameter DataLoggingMiSyncLinkActive;
            public static readonly FapiParameter DataLoggingMiSyncLinkAvailable;
            public static readonly FapiParameter DataLoggingMobilityClass;
            public static readonly FapiParameter DataLoggingNfcRequests;
            public static readonly FapiParameter DataLoggingOverallTime;
            public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests;
            public static readonly FapiParameter DataLoggingPhoneClipMicRequests;
            public static readonly FapiParameter DataLoggingPhoneClipStreamRequests;
            public static readonly FapiParameter DataLoggingReadOutTimestamp;
            public static readonly FapiParameter DataLoggingResetTimestamp;
            public static readonly FapiParameter DataLoggingRfLinkIdle;
            public static readonly FapiParameter DataLoggingRfOff;
            public static readonly FapiParameter DataLoggingRfReboot;
            public static readonly FapiParameter DataLoggingScChanges;
            public static readonly FapiParameter DataLoggingSlkRequests;
            public static readonly FapiParameter DataLoggingStreaming;
            public static readonly FapiParameter DataLoggingTime;
            public static readonly FapiParameter DataLoggingTinVcChanges;
            public static readonly FapiParameter DataLoggingTvboxRequests;
            public static readonly FapiParameter DataLoggingVcChanges;
            public static readonly FapiParameter DataLoggingWatchdogResets;
            public static readonly FapiParameter DataLoggingWncRequests;
            public static readonly FapiParameter EdcUniqueHiIdentifierHigh;
            public static readonly FapiParameter EdcUniqueHiIdentifierLow;
            public static readonly FapiParameter FitPacketClasses;
            public static readonly FapiParameter FitPacketHp;
            public static readonly FapiParameter FitPacketLevels;
            public static readonly FapiParameter FitPacketMobilityClass;
            public static readonly FapiParameter FitPacketNumber;
            public static readonly FapiParameter FitPacketOwnVoice;
            /// <summary>
            /// FitPacketStepCounter is declared among the FitPacket fields but holds 77, the
            /// highest number assigned in the constructor.
            /// </summary>
            public static readonly FapiParameter FitPacketStepCounter;
            public static readonly FapiParameter FitPacketWindActivity;
            public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling;
            public static readonly FapiParameter LatestFitPacket;
            /// <summary>
            /// These three Snapshot fields, numbers 24, 26 and 28, have no property of the same
            /// name in SettingViewer_9_0, whose nine Snapshot properties match exactly the nine
            /// fields declared at the top of this class.
            /// </summary>
            public static readonly FapiParameter SnapshotBinauralAdaption;
            public static readonly FapiParameter SnapshotClasses;
            public static readonly FapiParameter SnapshotClassifierNoiseLevel;
        }

        /// <summary>
        /// Command numbers 0 to 4 form their own space under service 7. They are separate from the
        /// parameter numbers above, so command 0 has no link to parameter 0. Each factory builds a
        /// new tuple and a new FapiCommandParameters on every call, so no two requests share a
        /// parameter object.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_9_1
        {
            /// <summary>
            /// This command carries no argument, only an empty FapiCommandParameters.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
            {
                // The returned Tuple exposes the command ID as Item1 and the parameters as Item2,
                // the same order in all five factories.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 0u), new FapiCommandParameters());
            }

            /// <summary>
            /// Command 1, like command 0, sends an empty FapiCommandParameters; the three reset
            /// commands 0, 1 and 3 share this shape and differ only in the command number.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 1u), new FapiCommandParameters());
            }

            /// <summary>
            /// The format string and the width passed to BinaryArgument both say 24 and must change
            /// together. Otherwise the raw value and its declared bit length disagree. With no
            /// fractional bits, the largest offset that fits is 16777215 (2^24 − 1). An offset of
            /// 5.0 becomes raw 5 in 24 bits.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset)
            {
                // The NumberParameter is built from the format string on every call and used only
                // for ConvertDoubleToRawValue; the raw value it returns, not packetNumberOffset
                // itself, goes into the BinaryArgument.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 2u), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24u)));
            }

            /// <summary>
            /// Command 3 takes no argument; the factories are listed in command-number order 0 to
            /// 4, unlike the alphabetical parameter list.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 3u), new FapiCommandParameters());
            }

            /// <summary>
            /// This uses the same pattern at 12 bits, so the count fits 0 to 4095 (2^12 − 1). For
            /// example, 300.0 becomes raw 300. The 12 matches the third argument used when reading
            /// BsohInitialBatteryCycleCount (parameter 76) below.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // Command 4 is the only factory whose argument width differs from
                // UpdateFitPacketCommand's 24; the conversion steps are otherwise identical.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7u, 4u), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12u)));
            }
        }

        [ImplementsService(Name = "Datalogging", ID = 7, Version = "9.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public new partial class Communication_9_1 : FapiCommunication
        {
            /// <summary>
            /// The request builder goes to FapiCommunication and is reached through RequestBuilder.
            /// Every Get method calls it and returns this, so several reads can be chained on one
            /// builder.
            /// </summary>
            public Communication_9_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// This is a whole-vector read. The 69 must equal BsohCellCapacity's number in
            /// Parameters_9_1. The 16 and 6 must equal those in the single-element overload below,
            /// so both forms describe the same vector.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohCellCapacity()
            {
                // Parameter 69 is read as a vector with 6 as the count, the same count that
                // GetBsohMemo, GetBsohChargeCurrent and the cycle-count vector reads pass.
                RequestBuilder.ReadVector(7u, 69u, 16u, 6u, FapiParameterType.ClientOutputStatus);
                // No read result comes back through this return value; it is always this same
                // object.
                return this;
            }

            /// <summary>
            /// This reads one element with the same literals as the whole-vector form. vectorID is
            /// forwarded as given, with no check in this method.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohCellCapacity(uint vectorID)
            {
                // ReadVectorElement takes vectorID fourth and moves the 6 to fifth, so (7, 69, 16,
                // 6, type) becomes (7, 69, 16, vectorID, 6, type). Swapping vectorID and the 6
                // would still compile because both are uint.
                RequestBuilder.ReadVectorElement(7u, 69u, 16u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The third argument differs per parameter: 8 here, 16 for cell capacity, 12 for the
            /// cycle counts, 4 for the memo and 15 for the status flags. Copy it from the matching
            /// parameter, not from a neighbouring method.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohChargeCurrent()
            {
                // ChargeCurrent uses 72, matching BsohChargeCurrent in Parameters_9_1, with 8 as
                // the third argument and the same count of 6 as every other vector read in this
                // file.
                RequestBuilder.ReadVector(7u, 72u, 8u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Every argument here is a uint literal or uint parameter, so a mistyped 72 would
            /// still compile and read a different parameter.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohChargeCurrent(uint vectorID)
            {
                // The element form keeps the 8 and 6 of the whole-vector read above; only vectorID
                // is added.
                RequestBuilder.ReadVectorElement(7u, 72u, 8u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Charging cycle uses 12, the same width as the other cycle-count reads and as the
            /// ufix&lt;12,0&gt; argument of SetInitialBsohChargeCycleCountCommand.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohChargingCycle()
            {
                RequestBuilder.ReadVector(7u, 65u, 12u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read of the charging-cycle vector; 65, 12 and 6 must match
            /// GetBsohChargingCycle above.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohChargingCycle(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 65u, 12u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar parameters use ReadScalar, which takes no element count, and they have no
            /// vectorID overload. Switching a parameter between scalar and vector means replacing
            /// the method, not just a literal.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohConnectionErrorCount()
            {
                RequestBuilder.ReadScalar(7u, 62u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// FwCycleCount (73) is read as a vector of 6 with 12 as the third argument, while
            /// LastCycleCount (60) with the same 12 is a scalar, so the choice between ReadVector
            /// and ReadScalar follows the parameter, not its width.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohFwCycleCount()
            {
                RequestBuilder.ReadVector(7u, 73u, 12u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_1 GetBsohFwCycleCount(uint vectorID)
            {
                // Same 73, 12 and 6 as the whole-vector form, with vectorID in fourth place.
                RequestBuilder.ReadVectorElement(7u, 73u, 12u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar read of parameter 76; unlike the charging and firmware cycle counts at 65 and
            /// 73, which are vectors of 6, this count is a single value.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohInitialBatteryCycleCount()
            {
                RequestBuilder.ReadScalar(7u, 76u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// LastCycleCount is 60, the lowest Bsoh number, read as a scalar with 12 like the
            /// error counts at 61, 62 and 63.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohLastCycleCount()
            {
                RequestBuilder.ReadScalar(7u, 60u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The memo is read with 4 as its third argument, the smallest here. Both overloads
            /// must keep 68, 4 and 6 in step.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohMemo()
            {
                RequestBuilder.ReadVector(7u, 68u, 4u, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read of the memo vector, with vectorID inserted between the 4 and the 6.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohMemo(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7u, 68u, 4u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 61, scalar, third argument 12. The compiler does not check this 61 against
            /// BsohPmicErrorCount in Parameters_9_1; the two stay linked only by holding the same
            /// value.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohPmicErrorCount()
            {
                RequestBuilder.ReadScalar(7u, 61u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 63, scalar, third argument 12; the 63 must equal BsohRiskErrorCount's
            /// number in Parameters_9_1.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohRiskErrorCount()
            {
                RequestBuilder.ReadScalar(7u, 63u, 12u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The status flags are read as a vector with 6 as the count, like the other vector
            /// reads, and 15 as the third argument. The 67 must stay equal to BsohStatusFlags'
            /// number in Parameters_9_1.
            /// </summary>
            public virtual Datalogging.Communication_9_1 GetBsohStatusFlags()
            {
                RequestBuilder.ReadVector(7u, 67u, 15u, 6u, FapiParameterType.ClientOutputStatus);
                // Like every read here, this returns the same Communication_9_1 instance, so it
                // can end a chain or continue it.
                return this;
            }
        }
    }
}
