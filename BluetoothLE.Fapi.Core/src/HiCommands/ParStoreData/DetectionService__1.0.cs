/*
 * Publishes the version 1.0 name catalogue of DetectionService as a tree of objects whose get-only
 * string properties each return their own property name. The single Version_1_0 instance is built
 * once by a static initializer. Its property initializers create one object per section: client
 * inputs, product inputs, client outputs, client status outputs and commands. A full path such as
 * DetectionService.Version_1_0.ClientInputs.SerialNumberLow is only property reads and yields
 * "SerialNumberLow". Nothing in the tree changes after construction, and no method or call order
 * is involved; the class is partial, with ServiceId declared in its other part.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
	public static partial class DetectionService
	{
		/// <summary>
		/// Created once when DetectionService is initialized and returned on every read. It has no
		/// setter, so it cannot be swapped out and all callers share the same tree.
		/// </summary>
		public static DetectionService__1_0 Version_1_0 { get; } = new DetectionService__1_0();
	
		/// <summary>
		/// Every section property below is get-only and filled by its initializer as this object is
		/// constructed, so none of them is null when reached through Version_1_0.
		/// </summary>
		public class DetectionService__1_0
		{
			/// <summary>
			/// Fourteen client input names. Each string matches its property name character for
			/// character. When renaming a property, keep the string in step, because callers
			/// receive the string, not the member name.
			/// </summary>
			public DetectionServiceClientInputs__1_0 ClientInputs { get; } = new DetectionServiceClientInputs__1_0();
			public class DetectionServiceClientInputs__1_0
			{
				public string ArdType { get; } = "ArdType";
				public string BrandIdentifier { get; } = "BrandIdentifier";
				public string FittingVersion { get; } = "FittingVersion";
				public string HiDbVersion { get; } = "HiDbVersion";
				public string IdentifiedCompanyCode { get; } = "IdentifiedCompanyCode";
				public string IdentifiedHiTypeHigh { get; } = "IdentifiedHiTypeHigh";
				public string IdentifiedHiTypeLow { get; } = "IdentifiedHiTypeLow";
				public string NumberOfActivePrograms { get; } = "NumberOfActivePrograms";
				public string ProgrammingTimestamp { get; } = "ProgrammingTimestamp";
				public string ReceiverTypePreset { get; } = "ReceiverTypePreset";
				public string SerialNumberHigh { get; } = "SerialNumberHigh";
				public string SerialNumberLow { get; } = "SerialNumberLow";
				public string SystemSide { get; } = "SystemSide";
				public string WirelessAddress { get; } = "WirelessAddress";
			};
			/// <summary>
			/// Holds a single product input name, ShellType.
			/// </summary>
			public DetectionServiceProductInputs__1_0 ProductInputs { get; } = new DetectionServiceProductInputs__1_0();
			public class DetectionServiceProductInputs__1_0
			{
				public string ShellType { get; } = "ShellType";
			};
		
			/// <summary>
			/// Seven client output names, held in the same way as the inputs.
			/// </summary>
			public DetectionServiceClientOutputs__1_0 ClientOutputs { get; } = new DetectionServiceClientOutputs__1_0();
			public class DetectionServiceClientOutputs__1_0
			{
				public string ConfiguredReceiverSize { get; } = "ConfiguredReceiverSize";
				public string FapiRulesetBuildNumber { get; } = "FapiRulesetBuildNumber";
				public string FapiRulesetMajorNumber { get; } = "FapiRulesetMajorNumber";
				public string FapiRulesetMinorNumber { get; } = "FapiRulesetMinorNumber";
				public string FapiRulesetRevisionNumber { get; } = "FapiRulesetRevisionNumber";
				public string HiShellType { get; } = "HiShellType";
				public string IsSuperPowerHi { get; } = "IsSuperPowerHi";
			};
		
			/// <summary>
			/// Thirty-three status output names; this version has no BatteryVoltage entry, which
			/// the 2.0 tree adds.
			/// </summary>
			public DetectionServiceClientStatusOutputs__1_0 ClientStatusOutputs { get; } = new DetectionServiceClientStatusOutputs__1_0();
			public class DetectionServiceClientStatusOutputs__1_0
			{
				public string ActiveFapiRuleset { get; } = "ActiveFapiRuleset";
				public string ArdGainAttenuationActive { get; } = "ArdGainAttenuationActive";
				public string CurrentPwmMode { get; } = "CurrentPwmMode";
				public string DetectedReceiverChanged { get; } = "DetectedReceiverChanged";
				public string DetectedReceiverType { get; } = "DetectedReceiverType";
				public string DianaChipRevision { get; } = "DianaChipRevision";
				public string DianaChipSubversion { get; } = "DianaChipSubversion";
				public string FapiRulesetType { get; } = "FapiRulesetType";
				public string FapiTransactionCounter { get; } = "FapiTransactionCounter";
				public string FelixChipNumber { get; } = "FelixChipNumber";
				public string FelixChipRevision { get; } = "FelixChipRevision";
				public string FelixSerialNumberPart1 { get; } = "FelixSerialNumberPart1";
				public string FelixSerialNumberPart2 { get; } = "FelixSerialNumberPart2";
				public string FelixSubVersion { get; } = "FelixSubVersion";
				public string FirmwareApiVersionMajor { get; } = "FirmwareApiVersionMajor";
				public string FirmwareApiVersionMinor { get; } = "FirmwareApiVersionMinor";
				public string FirmwareBootloaderVersionMajor { get; } = "FirmwareBootloaderVersionMajor";
				public string FirmwareBootloaderVersionMinor { get; } = "FirmwareBootloaderVersionMinor";
				public string FirmwareSystemId { get; } = "FirmwareSystemId";
				public string FirmwareVersionBranch { get; } = "FirmwareVersionBranch";
				public string FirmwareVersionBuild { get; } = "FirmwareVersionBuild";
				public string FirmwareVersionMajor { get; } = "FirmwareVersionMajor";
				public string FirmwareVersionMinor { get; } = "FirmwareVersionMinor";
				public string GattConfigVersion { get; } = "GattConfigVersion";
				public string HardwareSystemId { get; } = "HardwareSystemId";
				public string IdentifiedSystemSide { get; } = "IdentifiedSystemSide";
				public string LoadCfgSectionOk { get; } = "LoadCfgSectionOk";
				public string LoadHpSectionOk { get; } = "LoadHpSectionOk";
				public string LoadTrimSectionOk { get; } = "LoadTrimSectionOk";
				public string RfFirmwareVersionBuild { get; } = "RfFirmwareVersionBuild";
				public string RfFirmwareVersionMajor { get; } = "RfFirmwareVersionMajor";
				public string RfFirmwareVersionMinor { get; } = "RfFirmwareVersionMinor";
				public string SystemOperationTime { get; } = "SystemOperationTime";
			};
			
			/// <summary>
			/// Eight command objects, each with a Name equal to the property that holds it. Only
			/// DeleteFwFile and SetActiveFw also expose CommandInputs with the names of their
			/// inputs.
			/// </summary>
			public DetectionServiceCommands__1_0 Commands { get; } = new DetectionServiceCommands__1_0();
			public class DetectionServiceCommands__1_0
			{
				public DeleteFwFileCommand__1_0 DeleteFwFile { get; } = new DeleteFwFileCommand__1_0();
				public class DeleteFwFileCommand__1_0
				{
					public string Name { get; } = "DeleteFwFile";

					/// <summary>
					/// Two input names for this command. For example,
					/// DetectionService.Version_1_0.Commands.DeleteFwFile.CommandInputs.FwId
					/// returns "FwId", while Name one level up returns "DeleteFwFile".
					/// </summary>
					public DeleteFwFileCommandInputs__1_0 CommandInputs { get; } = new DeleteFwFileCommandInputs__1_0();
					public class DeleteFwFileCommandInputs__1_0
					{
						public string FileVersion { get; } = "FileVersion";
						public string FwId { get; } = "FwId";
					}
				}

				/// <summary>
				/// This and the next four commands carry only a Name and no input names.
				/// </summary>
				public ErrorLogResetCommand__1_0 ErrorLogReset { get; } = new ErrorLogResetCommand__1_0();
				public class ErrorLogResetCommand__1_0
				{
					public string Name { get; } = "ErrorLogReset";
				}

				public FapiRulesetApplyAllCommand__1_0 FapiRulesetApplyAll { get; } = new FapiRulesetApplyAllCommand__1_0();
				public class FapiRulesetApplyAllCommand__1_0
				{
					public string Name { get; } = "FapiRulesetApplyAll";
				}

				public GetActiveFwModeCommand__1_0 GetActiveFwMode { get; } = new GetActiveFwModeCommand__1_0();
				public class GetActiveFwModeCommand__1_0
				{
					public string Name { get; } = "GetActiveFwMode";
				}

				public PerformReceiverDetectionCommand__1_0 PerformReceiverDetection { get; } = new PerformReceiverDetectionCommand__1_0();
				public class PerformReceiverDetectionCommand__1_0
				{
					public string Name { get; } = "PerformReceiverDetection";
				}

				public ResetSystemOperationTimeCommand__1_0 ResetSystemOperationTime { get; } = new ResetSystemOperationTimeCommand__1_0();
				public class ResetSystemOperationTimeCommand__1_0
				{
					public string Name { get; } = "ResetSystemOperationTime";
				}

				public SetActiveFwCommand__1_0 SetActiveFw { get; } = new SetActiveFwCommand__1_0();
				public class SetActiveFwCommand__1_0
				{
					public string Name { get; } = "SetActiveFw";

					/// <summary>
					/// The one input name of SetActiveFw, reached as
					/// Commands.SetActiveFw.CommandInputs.FwExchangeRegion.
					/// </summary>
					public SetActiveFwCommandInputs__1_0 CommandInputs { get; } = new SetActiveFwCommandInputs__1_0();
					public class SetActiveFwCommandInputs__1_0
					{
						public string FwExchangeRegion { get; } = "FwExchangeRegion";
					}
				}

				/// <summary>
				/// Like the commands above it without inputs, SystemReset exposes only its Name.
				/// </summary>
				public SystemResetCommand__1_0 SystemReset { get; } = new SystemResetCommand__1_0();
				public class SystemResetCommand__1_0
				{
					public string Name { get; } = "SystemReset";
				}
		
			}
		}
	}
}
