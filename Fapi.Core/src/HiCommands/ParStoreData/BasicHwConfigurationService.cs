/*
 * Exposes the keys of version 3_0 of one service, with no client input group. Product inputs hold
 * eight keys, client outputs one, and the command group one command that has a Name but no
 * CommandInputs. All objects are created once when the static class is first used, and none can be
 * modified.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
	#pragma warning disable
	
	/// <summary>
	/// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
	/// </summary>
	[Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
	public static class BasicHwConfigurationService
	{
		/// <summary>
		/// Numeric id of the service, fixed by a get-only initializer.
		/// </summary>
		public static int ServiceId { get; } = 215;
		
		public static BasicHwConfigurationService__3_0 Version_3_0 { get; } = new BasicHwConfigurationService__3_0();
		
		public class BasicHwConfigurationService__3_0
		{
			public BasicHwConfigurationServiceProductInputs__3_0 ProductInputs { get; } = new BasicHwConfigurationServiceProductInputs__3_0();
			
			public BasicHwConfigurationServiceClientOutputs__3_0 ClientOutputs { get; } = new BasicHwConfigurationServiceClientOutputs__3_0();
			
			public BasicHwConfigurationServiceCommands__3_0 Commands { get; } = new BasicHwConfigurationServiceCommands__3_0();
			
			/// <summary>
			/// Eight product input keys. The four pin keys differ only in their trailing digit, 1
			/// to 4, so each is its own string.
			/// </summary>
			public class BasicHwConfigurationServiceProductInputs__3_0
			{
				public string GpioPinConfiguration { get; } = "GpioPinConfiguration";
				
				public string MotionSensorAvailable { get; } = "MotionSensorAvailable";
				
				public string PmicAvailable { get; } = "PmicAvailable";
				
				public string RfAvailable { get; } = "RfAvailable";
				
				public string UserConfigurationPin1 { get; } = "UserConfigurationPin1";
				
				public string UserConfigurationPin2 { get; } = "UserConfigurationPin2";
				
				public string UserConfigurationPin3 { get; } = "UserConfigurationPin3";
				
				public string UserConfigurationPin4 { get; } = "UserConfigurationPin4";
			}
			
			/// <summary>
			/// The output key is the product input name RfAvailable with Out appended, so input and
			/// output stay distinct strings.
			/// </summary>
			public class BasicHwConfigurationServiceClientOutputs__3_0
			{
				public string RfAvailableOut { get; } = "RfAvailableOut";
			}
			
			/// <summary>
			/// The command group holds one command.
			/// </summary>
			public class BasicHwConfigurationServiceCommands__3_0
			{
				public ClearEepromConfigAndHpSectionCommand__3_0 ClearEepromConfigAndHpSection { get; } = new ClearEepromConfigAndHpSectionCommand__3_0();

				/// <summary>
				/// Carries only Name, with no CommandInputs property, so callers send this command
				/// with no input keys.
				/// </summary>
				public class ClearEepromConfigAndHpSectionCommand__3_0
				{
					public string Name { get; } = "ClearEepromConfigAndHpSection";
				}
			}
		}
	}
}
#pragma warning restore
