/*
 * Describes the device's data-logging service, number 7, in three linked forms: a table of
 * parameter identities that tie each numeric ID and parameter type to a name, factory methods that
 * pair a command number with its packed arguments, and a communication class whose accessors
 * record reads and writes on a request builder. The accessors do not refer to the Parameters_2_1
 * fields; they repeat the service number, ID and type as literals, so a renumbered parameter has
 * to be changed in both places. Each accessor records one request and returns the same object, so
 * calls chain and are recorded in the order they are made. Commands are built fresh on every call
 * and share no state.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        /// <summary>
        /// Construction only; the service's parameters, commands and request builders are all
        /// static or nested below.
        /// </summary>
        public Datalogging()
        {
        }

        // service declaration
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("Datalogging", 7, new Version("9.2"));

        // parameters
        public static class Parameters_2_1
        {
            /// <summary>
            /// Numeric IDs are unique only within a parameter type. DataLoggingEnable (ClientInput)
            /// and DataLoggingOverallTime (ClientOutputStatus) both use ID 0, and IDs 1 to 4 are
            /// shared the same way. Only the service ID, numeric ID and parameter type together
            /// pick out a parameter, so never look one up by number alone.
            /// </summary>
            public static readonly FapiParameter BsohCellCapacity = new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
            /// <summary>
            /// Fields are sorted by name, not by ID. The Bsoh entries fill ClientOutputStatus IDs
            /// 60 to 71, in an order unrelated to this listing: ChargingCycle is 65 while
            /// CellCapacity above it is 69.
            /// </summary>
            public static readonly FapiParameter BsohChargingCycle = new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
            public static readonly FapiParameter BsohConnectionErrorCount = new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
            /// <summary>
            /// LastCycleCount holds 60, the lowest Bsoh ID. IDs 60 to 64 are the scalar counters
            /// and 65 to 71 are the six-element vectors, as the accessors below read them.
            /// </summary>
            public static readonly FapiParameter BsohLastCycleCount = new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
            public static readonly FapiParameter BsohMemo = new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohMemo"));
            public static readonly FapiParameter BsohPmicErrorCount = new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
            public static readonly FapiParameter BsohRiskErrorCount = new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
            public static readonly FapiParameter BsohStatusFlags = new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
            public static readonly FapiParameter BsohTemperature = new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
            public static readonly FapiParameter BsohTemperatureErrorCount = new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
            public static readonly FapiParameter BsohVoltageAfterCharge = new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
            public static readonly FapiParameter BsohVoltageBeforeCharge = new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
            /// <summary>
            /// ClientInput 3. Its ClientOutputStatus partner with the same number is
            /// DataLoggingScChanges. GetDataAnalysisUsageLevel and SetDataAnalysisUsageLevel both
            /// address it with the literals 7, 3 and ClientInput.
            /// </summary>
            public static readonly FapiParameter DataAnalysisUsageLevel = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
            /// <summary>
            /// ID 42 here must equal the literal in GetDataLoggingBatteryOk. Nothing ties the two
            /// together at compile time.
            /// </summary>
            public static readonly FapiParameter DataLoggingBatteryOk = new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
            /// <summary>
            /// Shares numeric ID 0 with DataLoggingOverallTime. They stay distinct only because
            /// this one is ClientInput, so the type must travel with the ID.
            /// </summary>
            public static readonly FapiParameter DataLoggingEnable = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
            public static readonly FapiParameter DataLoggingFbcActive = new FapiParameter(new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcActive"));
            public static readonly FapiParameter DataLoggingFbcFrequencyLocation = new FapiParameter(new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingFbcFrequencyLocation"));
            public static readonly FapiParameter DataLoggingHistogramNfc = new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramNfc"));
            public static readonly FapiParameter DataLoggingHistogramSnr = new FapiParameter(new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramSnr"));
            public static readonly FapiParameter DataLoggingHistogramVc = new FapiParameter(new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHistogramVc"));
            /// <summary>
            /// ClientOutputStatus 1. This shares its number with DataLoggingResetTimestamp, which
            /// is ClientInput 1.
            /// </summary>
            public static readonly FapiParameter DataLoggingHpChanges = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingHpChanges"));
            public static readonly FapiParameter DataLoggingIntelliZoomBack = new FapiParameter(new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomBack"));
            public static readonly FapiParameter DataLoggingIntelliZoomLeft = new FapiParameter(new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomLeft"));
            public static readonly FapiParameter DataLoggingIntelliZoomRight = new FapiParameter(new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomRight"));
            public static readonly FapiParameter DataLoggingIntelliZoomStep = new FapiParameter(new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomStep"));
            public static readonly FapiParameter DataLoggingIPhoneRequests = new FapiParameter(new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingIPhoneRequests"));
            /// <summary>
            /// IDs 5 to 11 run Level, Streaming, the three IntelliZoom Left, Right and Step
            /// entries, then the two Fbc entries. IntelliZoomBack is far off at 34.
            /// </summary>
            public static readonly FapiParameter DataLoggingLevel = new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingLevel"));
            public static readonly FapiParameter DataLoggingMaxStreamTime = new FapiParameter(new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMaxStreamTime"));
            public static readonly FapiParameter DataLoggingMiAudioLinkActive = new FapiParameter(new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkActive"));
            public static readonly FapiParameter DataLoggingMiAudioLinkAvailable = new FapiParameter(new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkAvailable"));
            public static readonly FapiParameter DataLoggingMiLinkDown = new FapiParameter(new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkDown"));
            public static readonly FapiParameter DataLoggingMiLinkRequestFail = new FapiParameter(new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkRequestFail"));
            public static readonly FapiParameter DataLoggingMiSyncLinkActive = new FapiParameter(new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkActive"));
            public static readonly FapiParameter DataLoggingMiSyncLinkAvailable = new FapiParameter(new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkAvailable"));
            /// <summary>
            /// Not the same parameter as FitPacketMobilityClass (15) or SnapshotMobilityClass (21).
            /// Each of the three names has its own ID.
            /// </summary>
            public static readonly FapiParameter DataLoggingMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingMobilityClass"));
            public static readonly FapiParameter DataLoggingNfcRequests = new FapiParameter(new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingNfcRequests"));
            /// <summary>
            /// Shares numeric ID 0 with DataLoggingEnable. This one is ClientOutputStatus, so keep
            /// the type when mapping raw IDs back to names.
            /// </summary>
            public static readonly FapiParameter DataLoggingOverallTime = new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
            public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests = new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
            public static readonly FapiParameter DataLoggingPhoneClipMicRequests = new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
            public static readonly FapiParameter DataLoggingPhoneClipStreamRequests = new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
            /// <summary>
            /// ClientInput 2. This shares its number with DataLoggingVcChanges, which is
            /// ClientOutputStatus 2.
            /// </summary>
            public static readonly FapiParameter DataLoggingReadOutTimestamp = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
            /// <summary>
            /// ClientInput 1, which pairs by number with DataLoggingHpChanges. The timestamps sit
            /// at ClientInput 1 and 2, between DataLoggingEnable (0) and DataAnalysisUsageLevel
            /// (3).
            /// </summary>
            public static readonly FapiParameter DataLoggingResetTimestamp = new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
            public static readonly FapiParameter DataLoggingRfLinkIdle = new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
            public static readonly FapiParameter DataLoggingRfOff = new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
            public static readonly FapiParameter DataLoggingRfReboot = new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
            public static readonly FapiParameter DataLoggingScChanges = new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingScChanges"));
            public static readonly FapiParameter DataLoggingSlkRequests = new FapiParameter(new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingSlkRequests"));
            public static readonly FapiParameter DataLoggingStreaming = new FapiParameter(new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingStreaming"));
            /// <summary>
            /// ClientOutputStatus 4. This shares its number with
            /// IsLoggedDataModifiedByProgramHandling, which is ClientInput 4.
            /// </summary>
            public static readonly FapiParameter DataLoggingTime = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTime"));
            public static readonly FapiParameter DataLoggingTinVcChanges = new FapiParameter(new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTinVcChanges"));
            public static readonly FapiParameter DataLoggingTvboxRequests = new FapiParameter(new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingTvboxRequests"));
            public static readonly FapiParameter DataLoggingVcChanges = new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingVcChanges"));
            public static readonly FapiParameter DataLoggingWatchdogResets = new FapiParameter(new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWatchdogResets"));
            public static readonly FapiParameter DataLoggingWncRequests = new FapiParameter(new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "DataLoggingWncRequests"));
            /// <summary>
            /// High and Low are two separate parameters with consecutive IDs 32 and 33. Each one is
            /// its own entry with its own ID.
            /// </summary>
            public static readonly FapiParameter EdcUniqueHiIdentifierHigh = new FapiParameter(new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
            public static readonly FapiParameter EdcUniqueHiIdentifierLow = new FapiParameter(new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
            /// <summary>
            /// The FitPacket entries take IDs 13 to 19 with LatestFitPacket at 12. Their number
            /// order is Number, Hp, MobilityClass, WindActivity, OwnVoice, Classes, Levels, not the
            /// alphabetical order shown.
            /// </summary>
            public static readonly FapiParameter FitPacketClasses = new FapiParameter(new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketClasses"));
            public static readonly FapiParameter FitPacketHp = new FapiParameter(new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketHp"));
            public static readonly FapiParameter FitPacketLevels = new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
            public static readonly FapiParameter FitPacketMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
            public static readonly FapiParameter FitPacketNumber = new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
            public static readonly FapiParameter FitPacketOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
            public static readonly FapiParameter FitPacketWindActivity = new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
            /// <summary>
            /// ClientInput 4, the highest ClientInput ID. The five ClientInput parameters use 0 to
            /// 4 with no gaps.
            /// </summary>
            public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
            /// <summary>
            /// ID 12 sits just before the FitPacket block at 13 to 19.
            /// </summary>
            public static readonly FapiParameter LatestFitPacket = new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
            /// <summary>
            /// The Snapshot entries fill IDs 20 to 31. Hp is 20, MobilityClass 21, WindActivity 22,
            /// OwnVoice 23, Classes 24, Level 25, BinauralAdaption 26, EstimatedSnr 27,
            /// ClassifierNoiseLevel 28, NarrowFocusEffect 29, MiLinkStatus 30 and WalkingDecision
            /// 31.
            /// </summary>
            public static readonly FapiParameter SnapshotBinauralAdaption = new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
            public static readonly FapiParameter SnapshotClasses = new FapiParameter(new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClasses"));
            public static readonly FapiParameter SnapshotClassifierNoiseLevel = new FapiParameter(new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotClassifierNoiseLevel"));
            public static readonly FapiParameter SnapshotEstimatedSnr = new FapiParameter(new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotEstimatedSnr"));
            public static readonly FapiParameter SnapshotHp = new FapiParameter(new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotHp"));
            public static readonly FapiParameter SnapshotLevel = new FapiParameter(new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotLevel"));
            public static readonly FapiParameter SnapshotMiLinkStatus = new FapiParameter(new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMiLinkStatus"));
            public static readonly FapiParameter SnapshotMobilityClass = new FapiParameter(new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotMobilityClass"));
            public static readonly FapiParameter SnapshotNarrowFocusEffect = new FapiParameter(new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotNarrowFocusEffect"));
            public static readonly FapiParameter SnapshotOwnVoice = new FapiParameter(new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotOwnVoice"));
            public static readonly FapiParameter SnapshotWalkingDecision = new FapiParameter(new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWalkingDecision"));
            /// <summary>
            /// In this table ClientOutputStatus IDs 0 to 71 are each used exactly once, 72 entries,
            /// and ClientInput uses 0 to 4. The next unused numbers are 72 and 5 respectively.
            /// </summary>
            public static readonly FapiParameter SnapshotWindActivity = new FapiParameter(new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SnapshotWindActivity"));
        }

        // numeric commands
        public static class Commands_2_1
        {
            /// <summary>
            /// Command 0 of service 7 takes no arguments, so its argument array is empty rather
            /// than null.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
            {
                // Every call builds a new tuple. Item1 names service 7 and command 0, and Item2
                // carries the argument list, so callers may keep or drop the result without
                // affecting later calls.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 0), new FapiCommandParameters(new BinaryArgument[] { }));
            }
            /// <summary>
            /// Command 1 carries no payload; only the command number separates it from the other
            /// resets.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
            {
                // Differs from DataLoggingResetCommand only in command number, 1 instead of 0.
                // Swapping the two numbers would swap which reset is requested.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 1), new FapiCommandParameters(new BinaryArgument[] { }));
            }
            /// <summary>
            /// packetNumberOffset is encoded as "ufix&lt;24,0&gt;": 24 bits with no fractional
            /// bits, so only whole numbers from 0 to 16777215 (2^24 - 1) fit. For example, 300
            /// becomes raw 300.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(double packetNumberOffset)
            {
                // The width passed to BinaryArgument (24) must equal the bit count in the format
                // string. If one changes without the other, the packed argument and its declared
                // length disagree.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 2), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24) }));
            }
            /// <summary>
            /// Command 3 carries no payload, like the other resets. It is the only command here
            /// whose name points at the Bsoh* values rather than the logging or fit data.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                // Command numbers in this class run 0 to 3 with no gaps. UpdateFitPacketCommand is
                // the only one that packs an argument.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 3), new FapiCommandParameters(new BinaryArgument[] { }));
            }
        }

        // communication (named + numeric)
        public partial class Communication_2_1 : FapiCommunication
        {
            /// <summary>
            /// All requests are recorded on the supplied builder. This class keeps no state of its
            /// own beyond what the base class holds.
            /// </summary>
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }


            // named accessors
            public virtual Datalogging.Communication_2_1 GetBsohCellCapacity()
            {
                // Arguments are service 7, parameter 69, 16 bits per element, 6 elements, and the
                // type. The whole vector is 6 × 16 = 96 bits.
                RequestBuilder.ReadVector(7, 69, 16, 6, FapiParameterType.ClientOutputStatus);
                // Returning this lets calls chain. For example,
                // GetBsohCellCapacity().GetBsohMemo() records two reads on the same builder, in
                // that order.
                return this;
            }
            /// <summary>
            /// vectorID selects one of the 6 elements. Width and count must stay equal to the
            /// whole-vector overload so both address the same layout.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetBsohCellCapacity(uint vectorID)
            {
                // The element overload passes vectorID straight to the builder together with the
                // same count, 6. This method adds no logic of its own.
                RequestBuilder.ReadVectorElement(7, 69, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// 6 elements of 12 bits, 72 bits in all. Most Bsoh vectors share this shape, but
            /// CellCapacity (16 bits), StatusFlags (15) and Memo (4) differ, so don't copy widths
            /// between them.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetBsohChargingCycle()
            {
                // Temperature, VoltageBeforeCharge and VoltageAfterCharge use this same 12-bit,
                // six-element shape at IDs 66, 70 and 71.
                RequestBuilder.ReadVector(7, 65, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohChargingCycle(uint vectorID)
            {
                // The element read repeats the 12-bit width and count 6 from the whole-vector read
                // above. Change them together.
                RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Bsoh error counters are single 12-bit values. An unsigned 12-bit counter can hold 0
            /// to 4095.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetBsohConnectionErrorCount()
            {
                // ID 62 must match BsohConnectionErrorCount in Parameters_2_1.
                RequestBuilder.ReadScalar(7, 62, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Read as one 12-bit scalar, while BsohChargingCycle is a six-element vector. Don't
            /// reuse one accessor shape for the other.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetBsohLastCycleCount()
            {
                RequestBuilder.ReadScalar(7, 60, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Memo elements are only 4 bits wide; 6 of them make 24 bits.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetBsohMemo()
            {
                // Each 4-bit element gives 16 distinct raw values.
                RequestBuilder.ReadVector(7, 68, 4, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohMemo(uint vectorID)
            {
                // The element read keeps the 4-bit width. A wider value here would no longer
                // address one Memo element.
                RequestBuilder.ReadVectorElement(7, 68, 4, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohPmicErrorCount()
            {
                // Same single 12-bit scalar shape as the other counters at IDs 60 to 64.
                RequestBuilder.ReadScalar(7, 61, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohRiskErrorCount()
            {
                // ID 63. Like the other counters, it has no vector form and so no element
                // overload.
                RequestBuilder.ReadScalar(7, 63, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Status flags use 15 bits per element across 6 elements, 90 bits in all.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetBsohStatusFlags()
            {
                // At 15 bits per element, each element has 32768 possible raw values.
                RequestBuilder.ReadVector(7, 67, 15, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohStatusFlags(uint vectorID)
            {
                // The element read repeats the 15-bit width. It cannot share the 12-bit width used
                // by the neighbouring Bsoh vectors.
                RequestBuilder.ReadVectorElement(7, 67, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohTemperature()
            {
                // ID 66 is the six-element temperature vector. The single-value counter
                // BsohTemperatureErrorCount is a different parameter at 64.
                RequestBuilder.ReadVector(7, 66, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohTemperature(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 66, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohTemperatureErrorCount()
            {
                // A scalar counter at 64, separate from the Temperature vector at 66 despite the
                // shared prefix.
                RequestBuilder.ReadScalar(7, 64, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohVoltageAfterCharge()
            {
                // VoltageAfterCharge is 71 and VoltageBeforeCharge is 70. The method order here is
                // alphabetical, not by ID.
                RequestBuilder.ReadVector(7, 71, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohVoltageAfterCharge(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 71, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohVoltageBeforeCharge()
            {
                // Same 12-bit, six-element shape as VoltageAfterCharge, so both reads request 72
                // bits.
                RequestBuilder.ReadVector(7, 70, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetBsohVoltageBeforeCharge(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// ClientInput parameter 3 is both readable and writable. The Get and Set below must
            /// use the same ID, type and 2-bit width, or a read-back would not match what was
            /// written.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataAnalysisUsageLevel()
            {
                RequestBuilder.ReadScalar(7, 3, 2, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The value is written in a 2-bit field, so the step enum's raw values must fit in 0
            /// to 3.
            /// </summary>
            public virtual Datalogging.Communication_2_1 SetDataAnalysisUsageLevel(FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_2_1 dataAnalysisUsageLevel)
            {
                // The enum value is passed to WriteScalar as given. Turning it into the 2-bit raw
                // field is up to the builder.
                RequestBuilder.WriteScalar(7, 3, 2, FapiParameterType.ClientInput, dataAnalysisUsageLevel);
                return this;
            }
            /// <summary>
            /// Read as one 20-bit scalar even though the name reads like a flag; the width comes
            /// from the device layout, not the name.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingBatteryOk()
            {
                // ID 42 matches DataLoggingBatteryOk in Parameters_2_1.
                RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// ClientInput 0 is a single bit. Get and Set must keep the same width.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingEnable()
            {
                // The read uses ClientInput, the same type as the write. With ClientOutputStatus,
                // ID 0 would address DataLoggingOverallTime instead.
                RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The on/off step is packed into one bit, so its raw values must be 0 or 1.
            /// </summary>
            public virtual Datalogging.Communication_2_1 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
            {
                // For example, SetDataLoggingEnable(x).GetDataLoggingEnable() records a write and
                // then a read of the same 1-bit field on one builder.
                RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
                return this;
            }
            /// <summary>
            /// Full 32-bit scalar, the widest element width in this service.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingFbcActive()
            {
                // ID 10 is a single value. The neighbouring ID 11 is the six-element
                // FbcFrequencyLocation vector, also 32 bits per element.
                RequestBuilder.ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// 6 elements of 32 bits, 192 bits in all.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingFbcFrequencyLocation()
            {
                RequestBuilder.ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetDataLoggingFbcFrequencyLocation(uint vectorID)
            {
                // Element reads keep the 32-bit width and count 6 of the whole-vector read above.
                RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Histograms use 14-bit bins. Nfc and Snr have 3 bins (42 bits each), Vc has 4 (56
            /// bits), so the bin count differs by histogram.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramNfc()
            {
                RequestBuilder.ReadVector(7, 59, 14, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// vectorID picks one of the 3 bins; the width and count match the whole-histogram
            /// read.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramNfc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 59, 14, vectorID, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramSnr()
            {
                // Snr at ID 58 has the same 14-bit, three-bin shape as Nfc at 59. Vc at 57 is the
                // one with four bins.
                RequestBuilder.ReadVector(7, 58, 14, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramSnr(uint vectorID)
            {
                // The count stays 3, so vectorID addresses one of Snr's three bins, not Vc's four.
                RequestBuilder.ReadVectorElement(7, 58, 14, vectorID, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Unlike the Nfc and Snr histograms, this one has 4 bins, 56 bits in all.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramVc()
            {
                RequestBuilder.ReadVector(7, 57, 14, 4, FapiParameterType.ClientOutputStatus);
                // Like every accessor here, this returns the object typed as
                // Datalogging.Communication_2_1, so a chain can mix any of these reads and writes
                // in one sequence.
                return this;
            }
        }
    }
}
