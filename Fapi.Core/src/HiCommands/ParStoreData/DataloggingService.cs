/*
 * Publishes, for each interface version of service 7, the fixed string keys a caller uses to name
 * the datalogging commands, their command arguments, the client inputs and the client status
 * outputs. The static class holds the service id and one object per version, each created once
 * when the static class is initialized. Each version object builds its three groups when it is
 * constructed, and one-argument commands build their own input group, so a key is reached by a
 * chain such as Version_9_0.Commands.UpdateFitPacket.CommandInputs.PacketNumberOffset. Nothing is
 * computed or changed after construction: every member is get-only, and every key string is
 * spelled exactly like the property that returns it. Versions differ only in which keys they
 * contain, so callers choose the version object whose key set they need before reading a key.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Contains service information like ids, commands and outputs.
    /// </summary>
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DataloggingService
    {
        /// <summary>
        /// Numeric id of the service, returned by a get-only property initialized to 7. No key
        /// string below embeds this number, so code that needs both the id and a key has to pass or
        /// combine them itself.
        /// </summary>
        public static int ServiceId { get; } = 7;

        /// <summary>
        /// Largest command and key set together with 8_0 and 7_1: five commands, including
        /// SetInitialBsohChargeCycleCount, and 77 status outputs, including
        /// BsohInitialBatteryCycleCount and the DataLoggingHistSnrLevel/DataLoggingHistVcChanges
        /// pair but not DataLoggingHistogramSnr or DataLoggingHistogramVc. The initializer runs
        /// once during static initialization, and the same object is returned on every read.
        /// </summary>
        public static DataloggingService__9_0 Version_9_0 { get; } = new DataloggingService__9_0();
        /// <summary>
        /// Same commands, client inputs and status output keys as 9_0, key for key. Only the nested
        /// type names differ, so the two version objects cannot stand in for each other as C# types
        /// even though their strings match.
        /// </summary>
        public static DataloggingService__8_0 Version_8_0 { get; } = new DataloggingService__8_0();
        /// <summary>
        /// Key set identical to 9_0 and 8_0: five commands and 77 status outputs, built once like
        /// the other version properties.
        /// </summary>
        public static DataloggingService__7_1 Version_7_1 { get; } = new DataloggingService__7_1();
        /// <summary>
        /// Compared with 7_1, it drops the SetInitialBsohChargeCycleCount command and the
        /// BsohInitialBatteryCycleCount output, leaving four commands and 76 outputs. The two
        /// histogram keys still use the HistSnrLevel/HistVcChanges spelling.
        /// </summary>
        public static DataloggingService__7_0 Version_7_0 { get; } = new DataloggingService__7_0();
        /// <summary>
        /// Four commands and 76 outputs, like 7_0. The two histogram keys are
        /// DataLoggingHistogramSnr and DataLoggingHistogramVc instead of DataLoggingHistSnrLevel
        /// and DataLoggingHistVcChanges, so code that reads those values across versions has to
        /// switch key names by version.
        /// </summary>
        public static DataloggingService__6_0 Version_6_0 { get; } = new DataloggingService__6_0();
        /// <summary>
        /// Carries both histogram pairs (HistogramSnr, HistogramVc, HistSnrLevel and HistVcChanges)
        /// as well as SetInitialBsohChargeCycleCount and BsohInitialBatteryCycleCount. That gives
        /// five commands and 79 outputs, the largest output set in this class.
        /// </summary>
        public static DataloggingService__5_2 Version_5_2 { get; } = new DataloggingService__5_2();
        /// <summary>
        /// Both histogram pairs, as in 5_2, but without the initial-cycle command and output: four
        /// commands and 78 outputs.
        /// </summary>
        public static DataloggingService__5_1 Version_5_1 { get; } = new DataloggingService__5_1();
        /// <summary>
        /// Smallest key set: four commands and 72 outputs. It lacks BsohChargeCurrent,
        /// BsohFwCycleCount, BsohInitialBatteryCycleCount, DataLoggingLatestFitMinute,
        /// DataLoggingMicMatching and the HistSnrLevel/HistVcChanges pair. It is declared before
        /// 5_0, so these properties are not in version order, and code that wants the oldest or
        /// newest version has to compare the version numbers itself.
        /// </summary>
        public static DataloggingService__2_1 Version_2_1 { get; } = new DataloggingService__2_1();
        /// <summary>
        /// Four commands and 76 outputs. Unlike 2_1, it keeps BsohChargeCurrent, BsohFwCycleCount,
        /// DataLoggingLatestFitMinute and DataLoggingMicMatching, but it has only the
        /// HistogramSnr/HistogramVc pair and no initial-cycle command or output.
        /// </summary>
        public static DataloggingService__5_0 Version_5_0 { get; } = new DataloggingService__5_0();

        /// <summary>
        /// Groups the 9_0 keys into three objects that are built when this instance is constructed.
        /// The class is public, nested and has an implicit parameterless constructor, so callers
        /// can also create their own instances; these hold the same strings as Version_9_0, and
        /// using the shared instance only avoids extra allocations.
        /// </summary>
        public class DataloggingService__9_0
        {
            /// <summary>
            /// Entry point for command names. Each command object exposes Name, and the commands
            /// that take an argument also expose a CommandInputs object holding the argument key.
            /// </summary>
            public DataloggingServiceCommands__9_0 Commands { get; } = new DataloggingServiceCommands__9_0();

            /// <summary>
            /// Keys for values the client supplies. All nine versions define the same five keys
            /// here, so code that touches only client inputs needs no version branching.
            /// </summary>
            public DataloggingServiceClientInputs__9_0 ClientInputs { get; } = new DataloggingServiceClientInputs__9_0();

            /// <summary>
            /// Keys for the status values read back. This is the group whose contents change most
            /// between versions, so check the chosen version's class before referencing a member.
            /// </summary>
            public DataloggingServiceClientStatusOutputs__9_0 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__9_0();

            /// <summary>
            /// Five command objects for 9_0. Three carry only a Name, and two add an inputs group
            /// with a single key each; all five are created when this group is constructed.
            /// </summary>
            public class DataloggingServiceCommands__9_0
            {
                /// <summary>
                /// Command without arguments: its object carries only the Name string and has no
                /// CommandInputs member.
                /// </summary>
                public DataLoggingResetCommand__9_0 DataLoggingReset { get; } = new DataLoggingResetCommand__9_0();

                /// <summary>
                /// Same shape as DataLoggingReset: a name only, defined in every version.
                /// </summary>
                public FitDataResetCommand__9_0 FitDataReset { get; } = new FitDataResetCommand__9_0();

                /// <summary>
                /// Same shape: a name only, no argument group, present in all nine versions.
                /// </summary>
                public PmicBsohResetCommand__9_0 PmicBsohReset { get; } = new PmicBsohResetCommand__9_0();

                /// <summary>
                /// Defined only in 9_0, 8_0, 7_1 and 5_2. In 7_0, 6_0, 5_1, 5_0 and 2_1 the
                /// commands class has no such member, so code meant to work across versions cannot
                /// reference it without a version check.
                /// </summary>
                public SetInitialBsohChargeCycleCountCommand__9_0 SetInitialBsohChargeCycleCount { get; } = new SetInitialBsohChargeCycleCountCommand__9_0();

                /// <summary>
                /// Present in all nine versions, with the same name and the same single input key,
                /// PacketNumberOffset.
                /// </summary>
                public UpdateFitPacketCommand__9_0 UpdateFitPacket { get; } = new UpdateFitPacketCommand__9_0();

                /// <summary>
                /// Holds only the command name. The key is spelled "DataLogging" with a capital L,
                /// while the enclosing class names use "Datalogging", so keys must be copied
                /// exactly rather than built from type names.
                /// </summary>
                public class DataLoggingResetCommand__9_0
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                /// <summary>
                /// Name-only command type. Each command in each version has its own class, so at
                /// compile time one command's object cannot be used in place of another's, even
                /// though each exposes only one string.
                /// </summary>
                public class FitDataResetCommand__9_0
                {
                    public string Name { get; } = "FitDataReset";
                }

                /// <summary>
                /// Name-only command type, with the same shape as the two above.
                /// </summary>
                public class PmicBsohResetCommand__9_0
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                /// <summary>
                /// Command that takes one argument. Callers get the argument key through
                /// CommandInputs rather than from the command itself.
                /// </summary>
                public class SetInitialBsohChargeCycleCountCommand__9_0
                {
                    public string Name { get; } = "SetInitialBsohChargeCycleCount";

                    /// <summary>
                    /// Set during construction and has no setter, so it is non-null on any instance
                    /// built by this class.
                    /// </summary>
                    public SetInitialBsohChargeCycleCountCommandInputs__9_0 CommandInputs { get; } = new SetInitialBsohChargeCycleCountCommandInputs__9_0();

                    /// <summary>
                    /// Single-key group holding the argument name for
                    /// SetInitialBsohChargeCycleCount.
                    /// </summary>
                    public class SetInitialBsohChargeCycleCountCommandInputs__9_0
                    {
                        /// <summary>
                        /// Key for the one argument. It reads InitialChargeCycleCount, while the
                        /// similarly named status output is BsohInitialBatteryCycleCount, so the
                        /// two strings cannot replace each other.
                        /// </summary>
                        public string InitialChargeCycleCount { get; } = "InitialChargeCycleCount";

                    }

                }

                /// <summary>
                /// One-argument command following the same pattern as
                /// SetInitialBsohChargeCycleCount: a Name plus a CommandInputs group.
                /// </summary>
                public class UpdateFitPacketCommand__9_0
                {
                    public string Name { get; } = "UpdateFitPacket";

                    /// <summary>
                    /// Constructed together with the command and read-only afterwards, so it is
                    /// present whenever the command object exists.
                    /// </summary>
                    public UpdateFitPacketCommandInputs__9_0 CommandInputs { get; } = new UpdateFitPacketCommandInputs__9_0();

                    /// <summary>
                    /// Single-key group for the UpdateFitPacket argument.
                    /// </summary>
                    public class UpdateFitPacketCommandInputs__9_0
                    {
                        /// <summary>
                        /// Argument key. Every version that defines UpdateFitPacket uses this same
                        /// literal.
                        /// </summary>
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Five client input keys. Names and values are identical in all nine version classes.
            /// </summary>
            public class DataloggingServiceClientInputs__9_0
            {
                /// <summary>
                /// Starts with DataAnalysis rather than DataLogging, so grouping client inputs by a
                /// shared prefix would miss it.
                /// </summary>
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                /// <summary>
                /// DataLoggingReadOutTimestamp and DataLoggingResetTimestamp are distinct keys
                /// despite the shared suffix, so choose by the exact string.
                /// </summary>
                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                /// <summary>
                /// The only client input key whose name does not start with a DataLogging or
                /// DataAnalysis prefix.
                /// </summary>
                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// Status output keys for 9_0: 77 strings, matching 8_0 and 7_1 exactly. Members follow
            /// case-insensitive alphabetical order (for example, DataLoggingHistSnrLevel sorts
            /// after DataLoggingHistogramNfc), which keeps the version classes lined up for
            /// side-by-side comparison.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__9_0
            {
                /// <summary>
                /// First of fifteen Bsoh-prefixed keys in this version. Version 2_1 has twelve, and
                /// 7_0, 6_0, 5_1 and 5_0 have fourteen.
                /// </summary>
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                /// <summary>
                /// Absent only from 2_1; every other version defines this key.
                /// </summary>
                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                /// <summary>
                /// Like BsohChargeCurrent, this key is missing only in 2_1.
                /// </summary>
                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                /// <summary>
                /// Present only in 9_0, 8_0, 7_1 and 5_2, the same versions that define the
                /// SetInitialBsohChargeCycleCount command. In this file, a version with one of the
                /// two has the other as well.
                /// </summary>
                public string BsohInitialBatteryCycleCount { get; } = "BsohInitialBatteryCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                /// <summary>
                /// Defined in every version. The two other histogram keys change name between
                /// versions, but this one does not.
                /// </summary>
                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Present in 9_0, 8_0, 7_1, 7_0, 5_2 and 5_1. Versions 6_0, 5_0 and 2_1 offer
                /// DataLoggingHistogramSnr instead, and 5_2 and 5_1 offer both, so reading one
                /// value across all versions requires mapping between the two names.
                /// </summary>
                public string DataLoggingHistSnrLevel { get; } = "DataLoggingHistSnrLevel";

                /// <summary>
                /// Follows the same version pattern as DataLoggingHistSnrLevel, with
                /// DataLoggingHistogramVc as the alternative name.
                /// </summary>
                public string DataLoggingHistVcChanges { get; } = "DataLoggingHistVcChanges";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Defined in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                /// <summary>
                /// Missing only in 2_1. It sorts between MiAudioLinkAvailable and MiLinkDown
                /// because the ordering ignores case.
                /// </summary>
                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                /// <summary>
                /// EdcUniqueHiIdentifierHigh and EdcUniqueHiIdentifierLow are two separate keys,
                /// present in every version, so code that needs both must read both.
                /// </summary>
                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                /// <summary>
                /// First of seven FitPacket-prefixed keys. This group is identical across all nine
                /// versions.
                /// </summary>
                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                /// <summary>
                /// Present in every version. Its name does not start with the FitPacket prefix, so
                /// filtering by that prefix would skip it.
                /// </summary>
                public string LatestFitPacket { get; } = "LatestFitPacket";

                /// <summary>
                /// First of twelve Snapshot-prefixed keys. The group is the same in all versions,
                /// from 2_1 through 9_0.
                /// </summary>
                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Second key set. Every string below matches the 9_0 block, but the nested types are
        /// separate, so an object from one version cannot be assigned to a property typed for the
        /// other.
        /// </summary>
        public class DataloggingService__8_0
        {
            /// <summary>
            /// Built once per 8_0 instance, like the two groups that follow.
            /// </summary>
            public DataloggingServiceCommands__8_0 Commands { get; } = new DataloggingServiceCommands__8_0();

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public DataloggingServiceClientInputs__8_0 ClientInputs { get; } = new DataloggingServiceClientInputs__8_0();

            /// <summary>
            /// Holds the 77 8_0 status keys; it is created together with this version object.
            /// </summary>
            public DataloggingServiceClientStatusOutputs__8_0 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__8_0();

            /// <summary>
            /// Same five commands as 9_0, each created when this group is constructed.
            /// </summary>
            public class DataloggingServiceCommands__8_0
            {
                public DataLoggingResetCommand__8_0 DataLoggingReset { get; } = new DataLoggingResetCommand__8_0();

                public FitDataResetCommand__8_0 FitDataReset { get; } = new FitDataResetCommand__8_0();

                public PmicBsohResetCommand__8_0 PmicBsohReset { get; } = new PmicBsohResetCommand__8_0();

                /// <summary>
                /// Present here, as in 9_0, 7_1 and 5_2.
                /// </summary>
                public SetInitialBsohChargeCycleCountCommand__8_0 SetInitialBsohChargeCycleCount { get; } = new SetInitialBsohChargeCycleCountCommand__8_0();

                /// <summary>
                /// Same name and input key in every version.
                /// </summary>
                public UpdateFitPacketCommand__8_0 UpdateFitPacket { get; } = new UpdateFitPacketCommand__8_0();

                /// <summary>
                /// Name-only command object.
                /// </summary>
                public class DataLoggingResetCommand__8_0
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__8_0
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__8_0
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                /// <summary>
                /// One-argument command; its argument key is on CommandInputs.
                /// </summary>
                public class SetInitialBsohChargeCycleCountCommand__8_0
                {
                    public string Name { get; } = "SetInitialBsohChargeCycleCount";

                    public SetInitialBsohChargeCycleCountCommandInputs__8_0 CommandInputs { get; } = new SetInitialBsohChargeCycleCountCommandInputs__8_0();

                    /// <summary>
                    /// Holds the single argument key, InitialChargeCycleCount.
                    /// </summary>
                    public class SetInitialBsohChargeCycleCountCommandInputs__8_0
                    {
                        public string InitialChargeCycleCount { get; } = "InitialChargeCycleCount";

                    }

                }

                /// <summary>
                /// One-argument command matching the 9_0 definition string for string.
                /// </summary>
                public class UpdateFitPacketCommand__8_0
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__8_0 CommandInputs { get; } = new UpdateFitPacketCommandInputs__8_0();

                    /// <summary>
                    /// Single-key input group, created with its command.
                    /// </summary>
                    public class UpdateFitPacketCommandInputs__8_0
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__8_0
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 77 status keys, identical to 9_0 and 7_1.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__8_0
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                /// <summary>
                /// Comes with the SetInitialBsohChargeCycleCount command, as in 9_0.
                /// </summary>
                public string BsohInitialBatteryCycleCount { get; } = "BsohInitialBatteryCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// This version uses only the HistSnrLevel/HistVcChanges naming;
                /// DataLoggingHistogramSnr and DataLoggingHistogramVc are not defined in 8_0.
                /// </summary>
                public string DataLoggingHistSnrLevel { get; } = "DataLoggingHistSnrLevel";

                public string DataLoggingHistVcChanges { get; } = "DataLoggingHistVcChanges";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                /// <summary>
                /// Same standalone key as in all other versions.
                /// </summary>
                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Third version with five commands and the full 77-key output set. Apart from its type
        /// names, it repeats 8_0.
        /// </summary>
        public class DataloggingService__7_1
        {
            /// <summary>
            /// Created when this version object is created, like the other two groups.
            /// </summary>
            public DataloggingServiceCommands__7_1 Commands { get; } = new DataloggingServiceCommands__7_1();

            public DataloggingServiceClientInputs__7_1 ClientInputs { get; } = new DataloggingServiceClientInputs__7_1();

            public DataloggingServiceClientStatusOutputs__7_1 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__7_1();

            /// <summary>
            /// Five commands, the same set as 8_0 and 9_0.
            /// </summary>
            public class DataloggingServiceCommands__7_1
            {
                public DataLoggingResetCommand__7_1 DataLoggingReset { get; } = new DataLoggingResetCommand__7_1();

                public FitDataResetCommand__7_1 FitDataReset { get; } = new FitDataResetCommand__7_1();

                public PmicBsohResetCommand__7_1 PmicBsohReset { get; } = new PmicBsohResetCommand__7_1();

                /// <summary>
                /// One of the four versions that define this command; the next version class down,
                /// 7_0, does not.
                /// </summary>
                public SetInitialBsohChargeCycleCountCommand__7_1 SetInitialBsohChargeCycleCount { get; } = new SetInitialBsohChargeCycleCountCommand__7_1();

                public UpdateFitPacketCommand__7_1 UpdateFitPacket { get; } = new UpdateFitPacketCommand__7_1();

                public class DataLoggingResetCommand__7_1
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__7_1
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__7_1
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                /// <summary>
                /// One-argument command; its argument key is on CommandInputs.
                /// </summary>
                public class SetInitialBsohChargeCycleCountCommand__7_1
                {
                    public string Name { get; } = "SetInitialBsohChargeCycleCount";

                    public SetInitialBsohChargeCycleCountCommandInputs__7_1 CommandInputs { get; } = new SetInitialBsohChargeCycleCountCommandInputs__7_1();

                    /// <summary>
                    /// Holds InitialChargeCycleCount, the only argument key for this command.
                    /// </summary>
                    public class SetInitialBsohChargeCycleCountCommandInputs__7_1
                    {
                        public string InitialChargeCycleCount { get; } = "InitialChargeCycleCount";

                    }

                }

                /// <summary>
                /// One-argument command with PacketNumberOffset as its input key.
                /// </summary>
                public class UpdateFitPacketCommand__7_1
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__7_1 CommandInputs { get; } = new UpdateFitPacketCommandInputs__7_1();

                    public class UpdateFitPacketCommandInputs__7_1
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Client inputs identical to every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__7_1
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 77 status keys, identical to 8_0 and 9_0.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__7_1
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                /// <summary>
                /// Present here; in the 7_0 block that follows, this key is absent.
                /// </summary>
                public string BsohInitialBatteryCycleCount { get; } = "BsohInitialBatteryCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Still uses the HistSnrLevel spelling, as in 8_0 and 9_0.
                /// </summary>
                public string DataLoggingHistSnrLevel { get; } = "DataLoggingHistSnrLevel";

                public string DataLoggingHistVcChanges { get; } = "DataLoggingHistVcChanges";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// First version in this file without the initial-cycle command and output. Otherwise it
        /// has the same keys as 7_1.
        /// </summary>
        public class DataloggingService__7_0
        {
            public DataloggingServiceCommands__7_0 Commands { get; } = new DataloggingServiceCommands__7_0();

            public DataloggingServiceClientInputs__7_0 ClientInputs { get; } = new DataloggingServiceClientInputs__7_0();

            public DataloggingServiceClientStatusOutputs__7_0 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__7_0();

            /// <summary>
            /// Four commands: the 7_1 set minus SetInitialBsohChargeCycleCount, so this commands
            /// class has no member with that name.
            /// </summary>
            public class DataloggingServiceCommands__7_0
            {
                public DataLoggingResetCommand__7_0 DataLoggingReset { get; } = new DataLoggingResetCommand__7_0();

                public FitDataResetCommand__7_0 FitDataReset { get; } = new FitDataResetCommand__7_0();

                public PmicBsohResetCommand__7_0 PmicBsohReset { get; } = new PmicBsohResetCommand__7_0();

                /// <summary>
                /// Same one-argument command as in later versions, with the same input key.
                /// </summary>
                public UpdateFitPacketCommand__7_0 UpdateFitPacket { get; } = new UpdateFitPacketCommand__7_0();

                public class DataLoggingResetCommand__7_0
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__7_0
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__7_0
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                /// <summary>
                /// One-argument command; its only input is PacketNumberOffset.
                /// </summary>
                public class UpdateFitPacketCommand__7_0
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__7_0 CommandInputs { get; } = new UpdateFitPacketCommandInputs__7_0();

                    public class UpdateFitPacketCommandInputs__7_0
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__7_0
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 76 keys. BsohInitialBatteryCycleCount is absent, and the histogram keys still use
            /// the HistSnrLevel and HistVcChanges names.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__7_0
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                /// <summary>
                /// Followed directly by BsohLastCycleCount: the BsohInitialBatteryCycleCount key
                /// found in 7_1 is not defined for 7_0.
                /// </summary>
                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Present in 7_0. The next version down, 6_0, uses DataLoggingHistogramSnr
                /// instead.
                /// </summary>
                public string DataLoggingHistSnrLevel { get; } = "DataLoggingHistSnrLevel";

                public string DataLoggingHistVcChanges { get; } = "DataLoggingHistVcChanges";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Differs from 7_0 only in the names of two histogram keys; the command set and all other
        /// keys match.
        /// </summary>
        public class DataloggingService__6_0
        {
            public DataloggingServiceCommands__6_0 Commands { get; } = new DataloggingServiceCommands__6_0();

            public DataloggingServiceClientInputs__6_0 ClientInputs { get; } = new DataloggingServiceClientInputs__6_0();

            public DataloggingServiceClientStatusOutputs__6_0 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__6_0();

            /// <summary>
            /// Four commands, without SetInitialBsohChargeCycleCount.
            /// </summary>
            public class DataloggingServiceCommands__6_0
            {
                public DataLoggingResetCommand__6_0 DataLoggingReset { get; } = new DataLoggingResetCommand__6_0();

                public FitDataResetCommand__6_0 FitDataReset { get; } = new FitDataResetCommand__6_0();

                public PmicBsohResetCommand__6_0 PmicBsohReset { get; } = new PmicBsohResetCommand__6_0();

                /// <summary>
                /// One-argument command, defined as in the other versions.
                /// </summary>
                public UpdateFitPacketCommand__6_0 UpdateFitPacket { get; } = new UpdateFitPacketCommand__6_0();

                public class DataLoggingResetCommand__6_0
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__6_0
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__6_0
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                /// <summary>
                /// One-argument command; its input key is on CommandInputs.
                /// </summary>
                public class UpdateFitPacketCommand__6_0
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__6_0 CommandInputs { get; } = new UpdateFitPacketCommandInputs__6_0();

                    public class UpdateFitPacketCommandInputs__6_0
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__6_0
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 76 keys; the histogram entries use the Histogram spelling.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__6_0
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Takes the place of DataLoggingHistSnrLevel from 7_0 and later; 6_0 has no
                /// HistSnrLevel key at all.
                /// </summary>
                public string DataLoggingHistogramSnr { get; } = "DataLoggingHistogramSnr";

                /// <summary>
                /// Counterpart of DataLoggingHistVcChanges in 7_0 and later; 6_0 defines only this
                /// spelling.
                /// </summary>
                public string DataLoggingHistogramVc { get; } = "DataLoggingHistogramVc";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Defines SetInitialBsohChargeCycleCount, although 7_0, 6_0 and 5_1 do not. Key
        /// availability therefore does not grow steadily with the version number, and a check such
        /// as "version at least 5.2" would also select 7_0 and 6_0, which lack the command.
        /// </summary>
        public class DataloggingService__5_2
        {
            public DataloggingServiceCommands__5_2 Commands { get; } = new DataloggingServiceCommands__5_2();

            public DataloggingServiceClientInputs__5_2 ClientInputs { get; } = new DataloggingServiceClientInputs__5_2();

            public DataloggingServiceClientStatusOutputs__5_2 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__5_2();

            /// <summary>
            /// Five commands, the same set as 9_0, 8_0 and 7_1.
            /// </summary>
            public class DataloggingServiceCommands__5_2
            {
                public DataLoggingResetCommand__5_2 DataLoggingReset { get; } = new DataLoggingResetCommand__5_2();

                public FitDataResetCommand__5_2 FitDataReset { get; } = new FitDataResetCommand__5_2();

                public PmicBsohResetCommand__5_2 PmicBsohReset { get; } = new PmicBsohResetCommand__5_2();

                /// <summary>
                /// One of four versions with this command, together with 9_0, 8_0 and 7_1.
                /// </summary>
                public SetInitialBsohChargeCycleCountCommand__5_2 SetInitialBsohChargeCycleCount { get; } = new SetInitialBsohChargeCycleCountCommand__5_2();

                public UpdateFitPacketCommand__5_2 UpdateFitPacket { get; } = new UpdateFitPacketCommand__5_2();

                public class DataLoggingResetCommand__5_2
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__5_2
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__5_2
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                /// <summary>
                /// One-argument command; its argument key is on CommandInputs.
                /// </summary>
                public class SetInitialBsohChargeCycleCountCommand__5_2
                {
                    public string Name { get; } = "SetInitialBsohChargeCycleCount";

                    public SetInitialBsohChargeCycleCountCommandInputs__5_2 CommandInputs { get; } = new SetInitialBsohChargeCycleCountCommandInputs__5_2();

                    /// <summary>
                    /// Holds the single argument key, InitialChargeCycleCount.
                    /// </summary>
                    public class SetInitialBsohChargeCycleCountCommandInputs__5_2
                    {
                        public string InitialChargeCycleCount { get; } = "InitialChargeCycleCount";

                    }

                }

                /// <summary>
                /// One-argument command with PacketNumberOffset as its input.
                /// </summary>
                public class UpdateFitPacketCommand__5_2
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__5_2 CommandInputs { get; } = new UpdateFitPacketCommandInputs__5_2();

                    public class UpdateFitPacketCommandInputs__5_2
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__5_2
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 79 keys, the most of any version here, because it carries both histogram naming
            /// pairs and BsohInitialBatteryCycleCount.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__5_2
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                /// <summary>
                /// Present here together with the matching command; 5_1 and 5_0 lack both.
                /// </summary>
                public string BsohInitialBatteryCycleCount { get; } = "BsohInitialBatteryCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Both spellings exist in this version: DataLoggingHistogramSnr and
                /// DataLoggingHistSnrLevel are two separate keys, not aliases of one another.
                /// </summary>
                public string DataLoggingHistogramSnr { get; } = "DataLoggingHistogramSnr";

                /// <summary>
                /// Coexists with DataLoggingHistVcChanges below as a distinct key.
                /// </summary>
                public string DataLoggingHistogramVc { get; } = "DataLoggingHistogramVc";

                /// <summary>
                /// Second spelling of the SNR histogram key, also present in this version.
                /// </summary>
                public string DataLoggingHistSnrLevel { get; } = "DataLoggingHistSnrLevel";

                /// <summary>
                /// Second spelling of the VC histogram key, also present here.
                /// </summary>
                public string DataLoggingHistVcChanges { get; } = "DataLoggingHistVcChanges";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Like 5_2 without the initial-cycle command and output.
        /// </summary>
        public class DataloggingService__5_1
        {
            public DataloggingServiceCommands__5_1 Commands { get; } = new DataloggingServiceCommands__5_1();

            public DataloggingServiceClientInputs__5_1 ClientInputs { get; } = new DataloggingServiceClientInputs__5_1();

            public DataloggingServiceClientStatusOutputs__5_1 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__5_1();

            /// <summary>
            /// Four commands, without SetInitialBsohChargeCycleCount.
            /// </summary>
            public class DataloggingServiceCommands__5_1
            {
                public DataLoggingResetCommand__5_1 DataLoggingReset { get; } = new DataLoggingResetCommand__5_1();

                public FitDataResetCommand__5_1 FitDataReset { get; } = new FitDataResetCommand__5_1();

                public PmicBsohResetCommand__5_1 PmicBsohReset { get; } = new PmicBsohResetCommand__5_1();

                /// <summary>
                /// One-argument command; the input key matches every other version.
                /// </summary>
                public UpdateFitPacketCommand__5_1 UpdateFitPacket { get; } = new UpdateFitPacketCommand__5_1();

                public class DataLoggingResetCommand__5_1
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__5_1
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__5_1
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                public class UpdateFitPacketCommand__5_1
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__5_1 CommandInputs { get; } = new UpdateFitPacketCommandInputs__5_1();

                    public class UpdateFitPacketCommandInputs__5_1
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__5_1
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 78 keys: both histogram pairs, but no BsohInitialBatteryCycleCount.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__5_1
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                /// <summary>
                /// Followed directly by BsohLastCycleCount; BsohInitialBatteryCycleCount is not
                /// defined in 5_1.
                /// </summary>
                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// As in 5_2, both the Histogram spellings and the Hist spellings are defined.
                /// </summary>
                public string DataLoggingHistogramSnr { get; } = "DataLoggingHistogramSnr";

                public string DataLoggingHistogramVc { get; } = "DataLoggingHistogramVc";

                /// <summary>
                /// The second SNR histogram key, defined alongside DataLoggingHistogramSnr.
                /// </summary>
                public string DataLoggingHistSnrLevel { get; } = "DataLoggingHistSnrLevel";

                public string DataLoggingHistVcChanges { get; } = "DataLoggingHistVcChanges";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                /// <summary>
                /// Present in every version except 2_1.
                /// </summary>
                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Oldest-numbered version, with the smallest key set; it is declared before 5_0.
        /// </summary>
        public class DataloggingService__2_1
        {
            public DataloggingServiceCommands__2_1 Commands { get; } = new DataloggingServiceCommands__2_1();

            public DataloggingServiceClientInputs__2_1 ClientInputs { get; } = new DataloggingServiceClientInputs__2_1();

            public DataloggingServiceClientStatusOutputs__2_1 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__2_1();

            /// <summary>
            /// Four commands, without SetInitialBsohChargeCycleCount.
            /// </summary>
            public class DataloggingServiceCommands__2_1
            {
                public DataLoggingResetCommand__2_1 DataLoggingReset { get; } = new DataLoggingResetCommand__2_1();

                public FitDataResetCommand__2_1 FitDataReset { get; } = new FitDataResetCommand__2_1();

                public PmicBsohResetCommand__2_1 PmicBsohReset { get; } = new PmicBsohResetCommand__2_1();

                /// <summary>
                /// One-argument command, identical in name and input key to every other version.
                /// </summary>
                public UpdateFitPacketCommand__2_1 UpdateFitPacket { get; } = new UpdateFitPacketCommand__2_1();

                public class DataLoggingResetCommand__2_1
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__2_1
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__2_1
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                public class UpdateFitPacketCommand__2_1
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__2_1 CommandInputs { get; } = new UpdateFitPacketCommandInputs__2_1();

                    public class UpdateFitPacketCommandInputs__2_1
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__2_1
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 72 keys: twelve Bsoh keys, only the Histogram spelling of the histogram keys, and no
            /// DataLoggingLatestFitMinute or DataLoggingMicMatching.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__2_1
            {
                /// <summary>
                /// Followed directly by BsohChargingCycle: BsohChargeCurrent is not defined in this
                /// version.
                /// </summary>
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                /// <summary>
                /// The next key is BsohLastCycleCount, so BsohFwCycleCount and
                /// BsohInitialBatteryCycleCount are both absent here.
                /// </summary>
                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Only this spelling exists here; DataLoggingHistSnrLevel is not defined in 2_1.
                /// </summary>
                public string DataLoggingHistogramSnr { get; } = "DataLoggingHistogramSnr";

                /// <summary>
                /// Only this spelling exists here; DataLoggingHistVcChanges is not defined in 2_1.
                /// </summary>
                public string DataLoggingHistogramVc { get; } = "DataLoggingHistogramVc";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                /// <summary>
                /// The next key is DataLoggingLevel; DataLoggingLatestFitMinute does not exist in
                /// 2_1.
                /// </summary>
                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                /// <summary>
                /// The next key is DataLoggingMiLinkDown; DataLoggingMicMatching does not exist in
                /// 2_1.
                /// </summary>
                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                /// <summary>
                /// Defined in every version, including this smallest one.
                /// </summary>
                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

        /// <summary>
        /// Last version class in the file, although not the highest version number.
        /// </summary>
        public class DataloggingService__5_0
        {
            public DataloggingServiceCommands__5_0 Commands { get; } = new DataloggingServiceCommands__5_0();

            public DataloggingServiceClientInputs__5_0 ClientInputs { get; } = new DataloggingServiceClientInputs__5_0();

            public DataloggingServiceClientStatusOutputs__5_0 ClientStatusOutputs { get; } = new DataloggingServiceClientStatusOutputs__5_0();

            /// <summary>
            /// Four commands, without SetInitialBsohChargeCycleCount.
            /// </summary>
            public class DataloggingServiceCommands__5_0
            {
                public DataLoggingResetCommand__5_0 DataLoggingReset { get; } = new DataLoggingResetCommand__5_0();

                public FitDataResetCommand__5_0 FitDataReset { get; } = new FitDataResetCommand__5_0();

                public PmicBsohResetCommand__5_0 PmicBsohReset { get; } = new PmicBsohResetCommand__5_0();

                /// <summary>
                /// One-argument command; its input key is PacketNumberOffset, as in all other
                /// versions.
                /// </summary>
                public UpdateFitPacketCommand__5_0 UpdateFitPacket { get; } = new UpdateFitPacketCommand__5_0();

                public class DataLoggingResetCommand__5_0
                {
                    public string Name { get; } = "DataLoggingReset";
                }

                public class FitDataResetCommand__5_0
                {
                    public string Name { get; } = "FitDataReset";
                }

                public class PmicBsohResetCommand__5_0
                {
                    public string Name { get; } = "PmicBsohReset";
                }

                public class UpdateFitPacketCommand__5_0
                {
                    public string Name { get; } = "UpdateFitPacket";

                    public UpdateFitPacketCommandInputs__5_0 CommandInputs { get; } = new UpdateFitPacketCommandInputs__5_0();

                    public class UpdateFitPacketCommandInputs__5_0
                    {
                        public string PacketNumberOffset { get; } = "PacketNumberOffset";

                    }

                }

            }

            /// <summary>
            /// Same five client input keys as every other version.
            /// </summary>
            public class DataloggingServiceClientInputs__5_0
            {
                public string DataAnalysisUsageLevel { get; } = "DataAnalysisUsageLevel";

                public string DataLoggingEnable { get; } = "DataLoggingEnable";

                public string DataLoggingReadOutTimestamp { get; } = "DataLoggingReadOutTimestamp";

                public string DataLoggingResetTimestamp { get; } = "DataLoggingResetTimestamp";

                public string IsLoggedDataModifiedByProgramHandling { get; } = "IsLoggedDataModifiedByProgramHandling";

            }

            /// <summary>
            /// 76 keys: fourteen Bsoh keys and only the Histogram spelling of the two histogram
            /// keys.
            /// </summary>
            public class DataloggingServiceClientStatusOutputs__5_0
            {
                public string BsohCellCapacity { get; } = "BsohCellCapacity";

                /// <summary>
                /// Present here, unlike 2_1.
                /// </summary>
                public string BsohChargeCurrent { get; } = "BsohChargeCurrent";

                public string BsohChargingCycle { get; } = "BsohChargingCycle";

                public string BsohConnectionErrorCount { get; } = "BsohConnectionErrorCount";

                /// <summary>
                /// Present here, unlike 2_1; it is followed by BsohLastCycleCount because
                /// BsohInitialBatteryCycleCount is absent.
                /// </summary>
                public string BsohFwCycleCount { get; } = "BsohFwCycleCount";

                public string BsohLastCycleCount { get; } = "BsohLastCycleCount";

                public string BsohMemo { get; } = "BsohMemo";

                public string BsohPmicErrorCount { get; } = "BsohPmicErrorCount";

                public string BsohRiskErrorCount { get; } = "BsohRiskErrorCount";

                public string BsohStatusFlags { get; } = "BsohStatusFlags";

                public string BsohTemperature { get; } = "BsohTemperature";

                public string BsohTemperatureErrorCount { get; } = "BsohTemperatureErrorCount";

                public string BsohVoltageAfterCharge { get; } = "BsohVoltageAfterCharge";

                public string BsohVoltageBeforeCharge { get; } = "BsohVoltageBeforeCharge";

                public string DataLoggingBatteryOk { get; } = "DataLoggingBatteryOk";

                public string DataLoggingFbcActive { get; } = "DataLoggingFbcActive";

                public string DataLoggingFbcFrequencyLocation { get; } = "DataLoggingFbcFrequencyLocation";

                public string DataLoggingHistogramNfc { get; } = "DataLoggingHistogramNfc";

                /// <summary>
                /// Only the Histogram spelling exists in 5_0; DataLoggingHistSnrLevel is not
                /// defined.
                /// </summary>
                public string DataLoggingHistogramSnr { get; } = "DataLoggingHistogramSnr";

                /// <summary>
                /// Only this spelling exists in 5_0; DataLoggingHistVcChanges is not defined.
                /// </summary>
                public string DataLoggingHistogramVc { get; } = "DataLoggingHistogramVc";

                public string DataLoggingHpChanges { get; } = "DataLoggingHpChanges";

                public string DataLoggingIntelliZoomBack { get; } = "DataLoggingIntelliZoomBack";

                public string DataLoggingIntelliZoomLeft { get; } = "DataLoggingIntelliZoomLeft";

                public string DataLoggingIntelliZoomRight { get; } = "DataLoggingIntelliZoomRight";

                public string DataLoggingIntelliZoomStep { get; } = "DataLoggingIntelliZoomStep";

                public string DataLoggingIPhoneRequests { get; } = "DataLoggingIPhoneRequests";

                /// <summary>
                /// Present, as in every version except 2_1.
                /// </summary>
                public string DataLoggingLatestFitMinute { get; } = "DataLoggingLatestFitMinute";

                public string DataLoggingLevel { get; } = "DataLoggingLevel";

                public string DataLoggingMaxStreamTime { get; } = "DataLoggingMaxStreamTime";

                public string DataLoggingMiAudioLinkActive { get; } = "DataLoggingMiAudioLinkActive";

                public string DataLoggingMiAudioLinkAvailable { get; } = "DataLoggingMiAudioLinkAvailable";

                /// <summary>
                /// Present, as in every version except 2_1.
                /// </summary>
                public string DataLoggingMicMatching { get; } = "DataLoggingMicMatching";

                public string DataLoggingMiLinkDown { get; } = "DataLoggingMiLinkDown";

                public string DataLoggingMiLinkRequestFail { get; } = "DataLoggingMiLinkRequestFail";

                public string DataLoggingMiSyncLinkActive { get; } = "DataLoggingMiSyncLinkActive";

                public string DataLoggingMiSyncLinkAvailable { get; } = "DataLoggingMiSyncLinkAvailable";

                public string DataLoggingMobilityClass { get; } = "DataLoggingMobilityClass";

                public string DataLoggingNfcRequests { get; } = "DataLoggingNfcRequests";

                public string DataLoggingOverallTime { get; } = "DataLoggingOverallTime";

                public string DataLoggingPhoneClipHandsFreeRequests { get; } = "DataLoggingPhoneClipHandsFreeRequests";

                public string DataLoggingPhoneClipMicRequests { get; } = "DataLoggingPhoneClipMicRequests";

                public string DataLoggingPhoneClipStreamRequests { get; } = "DataLoggingPhoneClipStreamRequests";

                public string DataLoggingRfLinkIdle { get; } = "DataLoggingRfLinkIdle";

                public string DataLoggingRfOff { get; } = "DataLoggingRfOff";

                public string DataLoggingRfReboot { get; } = "DataLoggingRfReboot";

                public string DataLoggingScChanges { get; } = "DataLoggingScChanges";

                public string DataLoggingSlkRequests { get; } = "DataLoggingSlkRequests";

                public string DataLoggingStreaming { get; } = "DataLoggingStreaming";

                public string DataLoggingTime { get; } = "DataLoggingTime";

                public string DataLoggingTinVcChanges { get; } = "DataLoggingTinVcChanges";

                public string DataLoggingTvboxRequests { get; } = "DataLoggingTvboxRequests";

                public string DataLoggingVcChanges { get; } = "DataLoggingVcChanges";

                public string DataLoggingWatchdogResets { get; } = "DataLoggingWatchdogResets";

                public string DataLoggingWncRequests { get; } = "DataLoggingWncRequests";

                public string EdcUniqueHiIdentifierHigh { get; } = "EdcUniqueHiIdentifierHigh";

                public string EdcUniqueHiIdentifierLow { get; } = "EdcUniqueHiIdentifierLow";

                public string FitPacketClasses { get; } = "FitPacketClasses";

                public string FitPacketHp { get; } = "FitPacketHp";

                public string FitPacketLevels { get; } = "FitPacketLevels";

                public string FitPacketMobilityClass { get; } = "FitPacketMobilityClass";

                public string FitPacketNumber { get; } = "FitPacketNumber";

                public string FitPacketOwnVoice { get; } = "FitPacketOwnVoice";

                public string FitPacketWindActivity { get; } = "FitPacketWindActivity";

                /// <summary>
                /// Defined in every version.
                /// </summary>
                public string LatestFitPacket { get; } = "LatestFitPacket";

                public string SnapshotBinauralAdaption { get; } = "SnapshotBinauralAdaption";

                public string SnapshotClasses { get; } = "SnapshotClasses";

                public string SnapshotClassifierNoiseLevel { get; } = "SnapshotClassifierNoiseLevel";

                public string SnapshotEstimatedSnr { get; } = "SnapshotEstimatedSnr";

                public string SnapshotHp { get; } = "SnapshotHp";

                public string SnapshotLevel { get; } = "SnapshotLevel";

                public string SnapshotMiLinkStatus { get; } = "SnapshotMiLinkStatus";

                public string SnapshotMobilityClass { get; } = "SnapshotMobilityClass";

                public string SnapshotNarrowFocusEffect { get; } = "SnapshotNarrowFocusEffect";

                public string SnapshotOwnVoice { get; } = "SnapshotOwnVoice";

                public string SnapshotWalkingDecision { get; } = "SnapshotWalkingDecision";

                /// <summary>
                /// Last key in the final version class. Every Snapshot key listed for 9_0 also
                /// appears here.
                /// </summary>
                public string SnapshotWindActivity { get; } = "SnapshotWindActivity";

            }

        }

    }
}
