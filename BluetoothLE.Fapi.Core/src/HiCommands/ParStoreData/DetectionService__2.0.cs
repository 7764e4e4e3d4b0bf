/*
 * Adds the version 2.0 name catalogue of DetectionService and the ServiceId shared by the whole
 * partial class. The tree has the same shape and mechanics as version 1.0: a static instance built
 * once, section objects made by property initializers, and get-only string properties that return
 * their own names. Its client inputs, product inputs and client outputs hold the same names as
 * 1.0. The differences are one extra status output, BatteryVoltage, and seven extra query
 * commands. All types are separate from their 1.0 counterparts, so code written against one
 * version's types does not compile against the other's.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
	public static partial class DetectionService
	{
		/// <summary>
		/// One static value for the whole partial class, so Version_1_0 and Version_2_0 report the
		/// same id. It is declared only in this part; declaring it again in the other part would
		/// not compile.
		/// </summary>
		public static int ServiceId { get; } = 0xC8;

		/// <summary>
		/// Returned on every read and never replaced. Equal strings appear under both versions, so
		/// a caller picks the version by the property it starts from, not by the values it gets
		/// back.
		/// </summary>
		public static DetectionService__2_0 Version_2_0 { get; } = new DetectionService__2_0();
	
		/// <summary>
		/// Five get-only sections, each built when this object is constructed, so paths from
		/// Version_2_0 meet no null.
		/// </summary>
		public class DetectionService__2_0
		{
			/// <summary>
			/// The same fourteen client input names as version 1.0, in the same order. Each string
			/// equals its property name, and the two must stay equal on any rename.
			/// </summary>
			public DetectionServiceClientInputs__2_0 ClientInputs { get; } = new DetectionServiceClientInputs__2_0();
			public class DetectionServiceClientInputs__2_0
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
			/// Still a single product input, ShellType.
			/// </summary>
			public DetectionServiceProductInputs__2_0 ProductInputs { get; } = new DetectionServiceProductInputs__2_0();
			public class DetectionServiceProductInputs__2_0
			{
				public string ShellType { get; } = "ShellType";
			};
		
			/// <summary>
			/// The same seven client output names as version 1.0.
			/// </summary>
			public DetectionServiceClientOutputs__2_0 ClientOutputs { get; } = new DetectionServiceClientOutputs__2_0();
			public class DetectionServiceClientOutputs__2_0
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
			/// Thirty-four status output names: the thirty-three of version 1.0 plus
			/// BatteryVoltage.
			/// </summary>
			public DetectionServiceClientStatusOutputs__2_0 ClientStatusOutputs { get; } = new DetectionServiceClientStatusOutputs__2_0();
			public class DetectionServiceClientStatusOutputs__2_0
			{
				public string ActiveFapiRuleset { get; } = "ActiveFapiRuleset";
				public string ArdGainAttenuationActive { get; } = "ArdGainAttenuationActive";
				/// <summary>
				/// The only status output name absent from version 1.0; code that must also serve
				/// 1.0 cannot read it from Version_1_0.
				/// </summary>
				public string BatteryVoltage { get; } = "BatteryVoltage";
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
			/// Fifteen command objects: the eight of version 1.0 plus seven Get commands,
			/// GetApiBootloaderVersion through GetSerialNumber, that carry only a Name. As in 1.0,
			/// DeleteFwFile and SetActiveFw are the only ones with CommandInputs.
			/// </summary>
			public DetectionServiceCommands__2_0 Commands { get; } = new DetectionServiceCommands__2_0();
			public class DetectionServiceCommands__2_0
			{
				public DeleteFwFileCommand__2_0 DeleteFwFile { get; } = new DeleteFwFileCommand__2_0();
				public class DeleteFwFileCommand__2_0
				{
					public string Name { get; } = "DeleteFwFile";

					/// <summary>
					/// FileVersion and FwId, the same input names as the 1.0 DeleteFwFile. For
					/// example, Version_2_0.Commands.DeleteFwFile.CommandInputs.FileVersion returns
					/// "FileVersion".
					/// </summary>
					public DeleteFwFileCommandInputs__2_0 CommandInputs { get; } = new DeleteFwFileCommandInputs__2_0();
					public class DeleteFwFileCommandInputs__2_0
					{
						public string FileVersion { get; } = "FileVersion";
						public string FwId { get; } = "FwId";
					}
				}

				public ErrorLogResetCommand__2_0 ErrorLogReset { get; } = new ErrorLogResetCommand__2_0();
				public class ErrorLogResetCommand__2_0
				{
					public string Name { get; } = "ErrorLogReset";
				}

				public FapiRulesetApplyAllCommand__2_0 FapiRulesetApplyAll { get; } = new FapiRulesetApplyAllCommand__2_0();
				public class FapiRulesetApplyAllCommand__2_0
				{
					public string Name { get; } = "FapiRulesetApplyAll";
				}

				public GetActiveFwModeCommand__2_0 GetActiveFwMode { get; } = new GetActiveFwModeCommand__2_0();
				public class GetActiveFwModeCommand__2_0
				{
					public string Name { get; } = "GetActiveFwMode";
				}

				/// <summary>
				/// First of the seven commands new in this version. Like every command without
				/// inputs, it exposes only Name, here "GetApiBootloaderVersion".
				/// </summary>
				public GetApiBootloaderVersionCommand__2_0 GetApiBootloaderVersion { get; } = new GetApiBootloaderVersionCommand__2_0();
				public class GetApiBootloaderVersionCommand__2_0
				{
					public string Name { get; } = "GetApiBootloaderVersion";
				}

				public GetBatteryVoltageCommand__2_0 GetBatteryVoltage { get; } = new GetBatteryVoltageCommand__2_0();
				public class GetBatteryVoltageCommand__2_0
				{
					public string Name { get; } = "GetBatteryVoltage";
				}

				public GetBuildVersionCommand__2_0 GetBuildVersion { get; } = new GetBuildVersionCommand__2_0();
				public class GetBuildVersionCommand__2_0
				{
					public string Name { get; } = "GetBuildVersion";
				}

				public GetFirmwareSysIDCommand__2_0 GetFirmwareSysID { get; } = new GetFirmwareSysIDCommand__2_0();
				public class GetFirmwareSysIDCommand__2_0
				{
					public string Name { get; } = "GetFirmwareSysID";
				}

				public GetFirmwareVersionCommand__2_0 GetFirmwareVersion { get; } = new GetFirmwareVersionCommand__2_0();
				public class GetFirmwareVersionCommand__2_0
				{
					public string Name { get; } = "GetFirmwareVersion";
				}

				public GetRfOperationModeCommand__2_0 GetRfOperationMode { get; } = new GetRfOperationModeCommand__2_0();
				public class GetRfOperationModeCommand__2_0
				{
					public string Name { get; } = "GetRfOperationMode";
				}

				/// <summary>
				/// Last of the seven new commands; the ones from PerformReceiverDetection onward
				/// repeat version 1.0.
				/// </summary>
				public GetSerialNumberCommand__2_0 GetSerialNumber { get; } = new GetSerialNumberCommand__2_0();
				public class GetSerialNumberCommand__2_0
				{
					public string Name { get; } = "GetSerialNumber";
				}

				public PerformReceiverDetectionCommand__2_0 PerformReceiverDetection { get; } = new PerformReceiverDetectionCommand__2_0();
				public class PerformReceiverDetectionCommand__2_0
				{
					public string Name { get; } = "PerformReceiverDetection";
				}

				public ResetSystemOperationTimeCommand__2_0 ResetSystemOperationTime { get; } = new ResetSystemOperationTimeCommand__2_0();
				public class ResetSystemOperationTimeCommand__2_0
				{
					public string Name { get; } = "ResetSystemOperationTime";
				}

				public SetActiveFwCommand__2_0 SetActiveFw { get; } = new SetActiveFwCommand__2_0();
				public class SetActiveFwCommand__2_0
				{
					public string Name { get; } = "SetActiveFw";

					/// <summary>
					/// FwExchangeRegion is the sole input name of SetActiveFw, unchanged from
					/// version 1.0.
					/// </summary>
					public SetActiveFwCommandInputs__2_0 CommandInputs { get; } = new SetActiveFwCommandInputs__2_0();
					public class SetActiveFwCommandInputs__2_0
					{
						public string FwExchangeRegion { get; } = "FwExchangeRegion";
					}
				}

				/// <summary>
				/// SystemReset, like the other commands without inputs, returns its own name from
				/// Name.
				/// </summary>
				public SystemResetCommand__2_0 SystemReset { get; } = new SystemResetCommand__2_0();
				public class SystemResetCommand__2_0
				{
					public string Name { get; } = "SystemReset";
				}
		
			}
		}
	}
}
