/*
 * Holds the version 4.0 name catalogue of DeviceIdentificationService. It is a static tree of
 * get-only string properties that each return their own property name. Unlike DetectionService, it
 * has only output sections, with no inputs or commands.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
	public static class DeviceIdentificationService
	{
		/// <summary>
		/// A static of this class alone, separate from DetectionService.ServiceId.
		/// </summary>
		public static int ServiceId { get; } = 0x0;

		public static DeviceIdentificationService__4_0 Version_4_0 { get; } = new DeviceIdentificationService__4_0();
	
		public class DeviceIdentificationService__4_0
		{
		
			/// <summary>
			/// One client output name, ConfiguredReceiverSize, the same string DetectionService
			/// lists among its client outputs.
			/// </summary>
			public DeviceIdentificationServiceClientOutputs__4_0 ClientOutputs { get; } = new DeviceIdentificationServiceClientOutputs__4_0();
			public class DeviceIdentificationServiceClientOutputs__4_0
			{
				public string ConfiguredReceiverSize { get; } = "ConfiguredReceiverSize";
			};
		
			public DeviceIdentificationServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } = new DeviceIdentificationServiceClientStatusOutputs__4_0();
			/// <summary>
			/// Ten status output names. Some, such as SerialNumberHigh and IdentifiedCompanyCode,
			/// are client inputs in DetectionService but outputs here, so one string can sit in
			/// different sections of different services.
			/// </summary>
			public class DeviceIdentificationServiceClientStatusOutputs__4_0
			{
				public string FelixSerialNumberPart1 { get; } = "FelixSerialNumberPart1";
				public string FelixSerialNumberPart2 { get; } = "FelixSerialNumberPart2";
				public string FirmwareSystemId { get; } = "FirmwareSystemId";
				public string HardwareSystemId { get; } = "HardwareSystemId";
				public string IdentifiedCompanyCode { get; } = "IdentifiedCompanyCode";
				public string IdentifiedHiTypeHigh { get; } = "IdentifiedHiTypeHigh";
				public string IdentifiedHiTypeLow { get; } = "IdentifiedHiTypeLow";
				public string IdentifiedSystemSide { get; } = "IdentifiedSystemSide";
				public string SerialNumberHigh { get; } = "SerialNumberHigh";
				public string SerialNumberLow { get; } = "SerialNumberLow";
			};
		}
	}
}
