/*
 * Exposes, for service number 200 at version 4.0, the string keys of its client inputs, client
 * outputs, client status outputs and commands as a tree of read-only properties. A caller walks
 * from the static Version_4_0 object through a group such as ClientStatusOutputs down to a
 * property whose value is the key. For example,
 * DetectionService.Version_4_0.ClientStatusOutputs.BatteryVoltage returns "BatteryVoltage".
 * Objects reached from Version_4_0 are each created once by their property initializers and then
 * shared, and nothing in the tree changes after construction.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
    /// Any reference to this class or its members from code that is not itself marked Obsolete
    /// raises a build warning carrying this message; the class still builds and works as before.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DetectionService
    {
        /// <summary>
        /// A get-only property returning a literal rather than a const, so it cannot be used in
        /// case labels or attribute arguments; every read yields 200.
        /// </summary>
        public static int ServiceId => 200;

        /// <summary>
        /// Created once during static initialization of DetectionService and returned on every
        /// read, so all callers share this instance and the group objects beneath it.
        /// </summary>
        public static DetectionService__4_0 Version_4_0 { get; } = new DetectionService__4_0();

        /// <summary>
        /// Holds the version 4.0 groups; each property below gets one group object, created when
        /// this version object is constructed.
        /// </summary>
        public class DetectionService__4_0
        {
            public DetectionServiceClientInputs__4_0 ClientInputs { get; } = new DetectionServiceClientInputs__4_0();

            public DetectionServiceClientOutputs__4_0 ClientOutputs { get; } = new DetectionServiceClientOutputs__4_0();

            public DetectionServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } = new DetectionServiceClientStatusOutputs__4_0();

            public DetectionServiceCommands__4_0 Commands { get; } = new DetectionServiceCommands__4_0();

            /// <summary>
            /// Keys a client writes to the service; each property returns a string literal equal to
            /// its own name, e.g. SystemSide returns "SystemSide".
            /// </summary>
            public class DetectionServiceClientInputs__4_0
            {
                /// <summary>
                /// DeviceIdentificationService lists the same IdentifiedCompanyCode string among
                /// its status outputs, so a key string on its own does not show which service or
                /// group it came from.
                /// </summary>
                public string IdentifiedCompanyCode => "IdentifiedCompanyCode";
                public string IdentifiedHiTypeHigh => "IdentifiedHiTypeHigh";
                public string IdentifiedHiTypeLow => "IdentifiedHiTypeLow";
                public string SerialNumberHigh => "SerialNumberHigh";
                public string SerialNumberLow => "SerialNumberLow";
                public string SystemSide => "SystemSide";
            }

            /// <summary>
            /// Four separate keys, one for each part of the ruleset version number, so a full
            /// version needs all four values.
            /// </summary>
            public class DetectionServiceClientOutputs__4_0
            {
                public string FapiRulesetBuildNumber => "FapiRulesetBuildNumber";
                public string FapiRulesetMajorNumber => "FapiRulesetMajorNumber";
                public string FapiRulesetMinorNumber => "FapiRulesetMinorNumber";
                public string FapiRulesetRevisionNumber => "FapiRulesetRevisionNumber";
            }

            /// <summary>
            /// Status keys, listed alphabetically; values such as the Felix serial number are split
            /// over several keys (Part1, Part2), each with its own entry.
            /// </summary>
            public class DetectionServiceClientStatusOutputs__4_0
            {
                public string ActiveFapiRuleset => "ActiveFapiRuleset";
                public string BatteryVoltage => "BatteryVoltage";
                public string CurrentFirmwareMode => "CurrentFirmwareMode";
                public string CurrentPwmMode => "CurrentPwmMode";
                public string DianaChipRevision => "DianaChipRevision";
                public string DianaChipSubversion => "DianaChipSubversion";
                public string FapiRulesetType => "FapiRulesetType";
                public string FapiTransactionCounter => "FapiTransactionCounter";
                public string FelixChipNumber => "FelixChipNumber";
                public string FelixChipRevision => "FelixChipRevision";
                public string FelixSerialNumberPart1 => "FelixSerialNumberPart1";
                public string FelixSerialNumberPart2 => "FelixSerialNumberPart2";
                public string FelixSubVersion => "FelixSubVersion";
                public string FirmwareApiVersionMajor => "FirmwareApiVersionMajor";
                public string FirmwareApiVersionMinor => "FirmwareApiVersionMinor";
                public string FirmwareBootloaderVersionMajor => "FirmwareBootloaderVersionMajor";
                public string FirmwareBootloaderVersionMinor => "FirmwareBootloaderVersionMinor";
                public string FirmwareSystemId => "FirmwareSystemId";
                public string FirmwareVersionBranch => "FirmwareVersionBranch";
                public string FirmwareVersionBuild => "FirmwareVersionBuild";
                public string FirmwareVersionMajor => "FirmwareVersionMajor";
                public string FirmwareVersionMinor => "FirmwareVersionMinor";
                public string GattConfigVersion => "GattConfigVersion";
                public string HardwareSystemId => "HardwareSystemId";
                public string LoadCfgSectionOk => "LoadCfgSectionOk";
                public string LoadHpSectionOk => "LoadHpSectionOk";
                public string LoadTrimSectionOk => "LoadTrimSectionOk";
                public string RfFirmwareVersionBuild => "RfFirmwareVersionBuild";
                public string RfFirmwareVersionMajor => "RfFirmwareVersionMajor";
                public string RfFirmwareVersionMinor => "RfFirmwareVersionMinor";
                public string SystemOperationTime => "SystemOperationTime";
            }

            /// <summary>
            /// Each of the seven commands is its own class with a Name key; only DeleteFwFile and
            /// SetActiveFw also carry a CommandInputs group, and the other five expose only Name.
            /// </summary>
            public class DetectionServiceCommands__4_0
            {
                public DeleteFwFileCommand__4_0 DeleteFwFile { get; } = new DeleteFwFileCommand__4_0();
                public ErrorLogResetCommand__4_0 ErrorLogReset { get; } = new ErrorLogResetCommand__4_0();
                public FapiRulesetApplyAllCommand__4_0 FapiRulesetApplyAll { get; } = new FapiRulesetApplyAllCommand__4_0();
                public GetActiveFwModeCommand__4_0 GetActiveFwMode { get; } = new GetActiveFwModeCommand__4_0();
                public GetRfOperationModeCommand__4_0 GetRfOperationMode { get; } = new GetRfOperationModeCommand__4_0();
                public ResetSystemOperationTimeCommand__4_0 ResetSystemOperationTime { get; } = new ResetSystemOperationTimeCommand__4_0();
                public SetActiveFwCommand__4_0 SetActiveFw { get; } = new SetActiveFwCommand__4_0();

                /// <summary>
                /// Name holds the command key, while CommandInputs lists the keys of its two
                /// arguments, FileVersion and FwId; e.g.
                /// Version_4_0.Commands.DeleteFwFile.CommandInputs.FwId returns "FwId".
                /// </summary>
                public class DeleteFwFileCommand__4_0
                {
                    public string Name => "DeleteFwFile";
                    public DeleteFwFileCommandInputs__4_0 CommandInputs { get; } = new DeleteFwFileCommandInputs__4_0();

                    public class DeleteFwFileCommandInputs__4_0
                    {
                        public string FileVersion => "FileVersion";
                        public string FwId => "FwId";
                    }
                }

                public class ErrorLogResetCommand__4_0
                {
                    public string Name => "ErrorLogReset";
                }

                public class FapiRulesetApplyAllCommand__4_0
                {
                    public string Name => "FapiRulesetApplyAll";
                }

                public class GetActiveFwModeCommand__4_0
                {
                    public string Name => "GetActiveFwMode";
                }

                public class GetRfOperationModeCommand__4_0
                {
                    public string Name => "GetRfOperationMode";
                }

                public class ResetSystemOperationTimeCommand__4_0
                {
                    public string Name => "ResetSystemOperationTime";
                }

                /// <summary>
                /// Built like DeleteFwFile, but its inputs group holds a single key,
                /// FwExchangeRegion.
                /// </summary>
                public class SetActiveFwCommand__4_0
                {
                    public string Name => "SetActiveFw";
                    public SetActiveFwCommandInputs__4_0 CommandInputs { get; } = new SetActiveFwCommandInputs__4_0();

                    public class SetActiveFwCommandInputs__4_0
                    {
                        public string FwExchangeRegion => "FwExchangeRegion";
                    }
                }
            }
        }
    }
}
