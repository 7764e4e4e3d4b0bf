/*
 * Holds the version 1.0 name catalogue of DigitalAssistantService. It is a static tree, built
 * once, whose get-only string properties each return their own name. The names are split into
 * client inputs, product inputs, client outputs and client status outputs, with no commands.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
	public static class DigitalAssistantService
	{
		public static int ServiceId { get; } = 0x30;

		public static DigitalAssistantService__1_0 Version_1_0 { get; } = new DigitalAssistantService__1_0();
	
		public class DigitalAssistantService__1_0
		{
			/// <summary>
			/// Three client input names; as elsewhere, each string must stay equal to its property
			/// name.
			/// </summary>
			public DigitalAssistantServiceClientInputs__1_0 ClientInputs { get; } = new DigitalAssistantServiceClientInputs__1_0();
			public class DigitalAssistantServiceClientInputs__1_0
			{
				public string DigitalAssistantEnable { get; } = "DigitalAssistantEnable";
				public string DigitalAssistantGuid { get; } = "DigitalAssistantGuid";
				public string DigitalAssistantSettingsChanged { get; } = "DigitalAssistantSettingsChanged";
			};
			/// <summary>
			/// Each of the remaining three sections holds one name: DigitalAssistantAllowed here,
			/// then DigitalAssistantAvailable and FourBandLevelMeter.
			/// </summary>
			public DigitalAssistantServiceProductInputs__1_0 ProductInputs { get; } = new DigitalAssistantServiceProductInputs__1_0();
			public class DigitalAssistantServiceProductInputs__1_0
			{
				public string DigitalAssistantAllowed { get; } = "DigitalAssistantAllowed";
			};
		
			public DigitalAssistantServiceClientOutputs__1_0 ClientOutputs { get; } = new DigitalAssistantServiceClientOutputs__1_0();
			public class DigitalAssistantServiceClientOutputs__1_0
			{
				public string DigitalAssistantAvailable { get; } = "DigitalAssistantAvailable";
			};
		
			public DigitalAssistantServiceClientStatusOutputs__1_0 ClientStatusOutputs { get; } = new DigitalAssistantServiceClientStatusOutputs__1_0();
			public class DigitalAssistantServiceClientStatusOutputs__1_0
			{
				public string FourBandLevelMeter { get; } = "FourBandLevelMeter";
			};
		}
	}
}
