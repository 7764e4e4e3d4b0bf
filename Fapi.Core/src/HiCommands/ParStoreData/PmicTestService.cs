/*
 * Holds the string keys of service 217 in two versions, 1.2 and 1.1, each with a
 * ClientStatusOutputs group and a Commands group. Status output properties return their own names
 * as text. Each command is an object whose Name property returns the command key, such as
 * "PmicUpdate", and neither command here has an inputs object. Both version objects are created
 * once by static initializers and shared by all callers. The Obsolete attribute produces a
 * compiler warning wherever they are used.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
	using System;

	/// <summary>
	/// Service section: PmicTestService
	/// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class PmicTestService
    {
		/************************************************************************************************
		 * Required definitions for a service
		 ***********************************************************************************************/
		public static int ServiceId { get; } = 217;

		/// <summary>
		/// Version 1.2 differs from 1.1 only by the extra PmicTempLow status key. The command names
		/// are the same text in both versions, yet each version has its own nested command types.
		/// </summary>
		public static PmicTestService__1_2 Version_1_2 { get; } = new PmicTestService__1_2();
		public static PmicTestService__1_1 Version_1_1 { get; } = new PmicTestService__1_1();


		/************************************************************************************************
		 * Content of the services,
		 ***********************************************************************************************/
		public class PmicTestService__1_2
		{
			public PmicTestServiceClientStatusOutputs__1_2 ClientStatusOutputs { get; } = new PmicTestServiceClientStatusOutputs__1_2();
			public PmicTestServiceCommands__1_2 Commands { get; } = new PmicTestServiceCommands__1_2();

			public class PmicTestServiceClientStatusOutputs__1_2
			{
				public string PmicBatVoltage { get; } = "PmicBatVoltage";
				public string PmicChargeCurrent { get; } = "PmicChargeCurrent";
				public string PmicChargeTemperature { get; } = "PmicChargeTemperature";
				public string PmicChargeVoltage { get; } = "PmicChargeVoltage";
				public string PmicFlashVersion { get; } = "PmicFlashVersion";
				public string PmicRectifiedVoltage { get; } = "PmicRectifiedVoltage";
				/// <summary>
				/// This key is present only in 1.2; code reading it through Version_1_1 does not
				/// compile, because that version has no such property.
				/// </summary>
				public string PmicTempLow { get; } = "PmicTempLow";
			}

			public class PmicTestServiceCommands__1_2
			{
				public PmicEnterStorageModeCommand__1_2 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__1_2();
				public PmicUpdateCommand__1_2 PmicUpdate { get; } = new PmicUpdateCommand__1_2();


			
				/// <summary>
				/// Commands without inputs carry just a Name, unlike OvdStartTraining in the
				/// own-voice service, which adds a CommandInputs object.
				/// </summary>
				public class PmicEnterStorageModeCommand__1_2
				{
					public string Name { get; } = "PmicEnterStorageMode";
				}
				public class PmicUpdateCommand__1_2
				{
					public string Name { get; } = "PmicUpdate";
				}
			}
		}

		public class PmicTestService__1_1
		{
			public PmicTestServiceClientStatusOutputs__1_1 ClientStatusOutputs { get; } = new PmicTestServiceClientStatusOutputs__1_1();
			public PmicTestServiceCommands__1_1 Commands { get; } = new PmicTestServiceCommands__1_1();

			public class PmicTestServiceClientStatusOutputs__1_1
			{
				public string PmicBatVoltage { get; } = "PmicBatVoltage";
				public string PmicChargeCurrent { get; } = "PmicChargeCurrent";
				public string PmicChargeTemperature { get; } = "PmicChargeTemperature";
				public string PmicChargeVoltage { get; } = "PmicChargeVoltage";
				public string PmicFlashVersion { get; } = "PmicFlashVersion";
				public string PmicRectifiedVoltage { get; } = "PmicRectifiedVoltage";
			}

			public class PmicTestServiceCommands__1_1
			{
				public PmicEnterStorageModeCommand__1_1 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__1_1();
				public PmicUpdateCommand__1_1 PmicUpdate { get; } = new PmicUpdateCommand__1_1();


			
				public class PmicEnterStorageModeCommand__1_1
				{
					public string Name { get; } = "PmicEnterStorageMode";
				}
				public class PmicUpdateCommand__1_1
				{
					public string Name { get; } = "PmicUpdate";
				}
			}
		}
	}
}
