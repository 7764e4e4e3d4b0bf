using System;
namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Imported ServiceId and ParStore primary key constants.
    /// Do not add code to this file.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class UserControlService
    {
        /// <summary>
        /// Service ID.
        /// </summary>
        public static int ServiceId { get; } = 36;


/// <summary>
/// Version 4.1.
/// </summary>
		public static UserControlService__4_1 Version_4_1 { get; } = new UserControlService__4_1();
/// <summary>
/// Version 4.0.
/// </summary>
		public static UserControlService__4_0 Version_4_0 { get; } = new UserControlService__4_0();
/// <summary>
/// Version 3.1.
/// </summary>
		public static UserControlService__3_1 Version_3_1 { get; } = new UserControlService__3_1();

		/// <summary>
		/// Constants for service version 4.1.
		/// </summary>
		public class UserControlService__4_1
		{
/// <summary>
/// Inputs to this service.
/// </summary>
			public UserControlServiceClientInputs__4_1 ClientInputs { get; } = new UserControlServiceClientInputs__4_1();
/// <summary>
/// Inputs to this service.
/// </summary>
			public UserControlServiceProductInputs__4_1 ProductInputs { get; } = new UserControlServiceProductInputs__4_1();
				/// <summary>
				/// Inputs to this service.
				/// </summary>
				public class UserControlServiceClientInputs__4_1
				{
							/// <summary>
			/// Configurable User Control Enable
			/// </summary>
			public string ConfigurableUserControlEnable { get; } = "ConfigurableUserControlEnable";
							/// <summary>
			/// Configurable User Control Selection
			/// </summary>
			public string ConfigurableUserControlSelection { get; } = "ConfigurableUserControlSelection";
							/// <summary>
			/// Power On Delay
			/// </summary>
			public string PowerOnDelay { get; } = "PowerOnDelay";
							/// <summary>
			/// Power On Delay Enable
			/// </summary>
			public string PowerOnDelayEnable { get; } = "PowerOnDelayEnable";
							/// <summary>
			/// Push Button Long Press Configuration
			/// </summary>
			public string PushButtonLongPressConfiguration { get; } = "PushButtonLongPressConfiguration";
							/// <summary>
			/// Push Button Short Press Configuration
			/// </summary>
			public string PushButtonShortPressConfiguration { get; } = "PushButtonShortPressConfiguration";
							/// <summary>
			/// Rocker Switch Long Press Configuration
			/// </summary>
			public string RockerSwitchLongPressConfiguration { get; } = "RockerSwitchLongPressConfiguration";
							/// <summary>
			/// Rocker Switch Short Press Configuration
			/// </summary>
			public string RockerSwitchShortPressConfiguration { get; } = "RockerSwitchShortPressConfiguration";
							/// <summary>
			/// User Control Very Long Press Configuration
			/// </summary>
			public string UserControlVeryLongPressConfiguration { get; } = "UserControlVeryLongPressConfiguration";
				}
				/// <summary>
				/// Inputs to this service.
				/// </summary>
				public class UserControlServiceProductInputs__4_1
				{
							/// <summary>
			/// Gpio Pin Configuration
			/// </summary>
			public string GpioPinConfiguration { get; } = "GpioPinConfiguration";
							/// <summary>
			/// Pushbutton PCB Connection Style
			/// </summary>
			public string PushbuttonPcbConnectionStyle { get; } = "PushbuttonPcbConnectionStyle";
							/// <summary>
			/// Rocker Switch Endless Trimmer Direction
			/// </summary>
			public string RockerSwitchEndlessTrimmerDirection { get; } = "RockerSwitchEndlessTrimmerDirection";
							/// <summary>
			/// User Configuration Pin 1
			/// </summary>
			public string UserConfigurationPin1 { get; } = "UserConfigurationPin1";
							/// <summary>
			/// User Configuration Pin 2
			/// </summary>
			public string UserConfigurationPin2 { get; } = "UserConfigurationPin2";
							/// <summary>
			/// User Configuration Pin 3
			/// </summary>
			public string UserConfigurationPin3 { get; } = "UserConfigurationPin3";
							/// <summary>
			/// User Configuration Pin 4
			/// </summary>
			public string UserConfigurationPin4 { get; } = "UserConfigurationPin4";
				}

		}

		/// <summary>
		/// Constants for service version 4.0.
		/// </summary>
		public class UserControlService__4_0
		{
/// <summary>
/// Inputs to this service.
/// </summary>
			public UserControlServiceClientInputs__4_0 ClientInputs { get; } = new UserControlServiceClientInputs__4_0();
/// <summary>
/// Inputs to this service.
/// </summary>
			public UserControlServiceProductInputs__4_0 ProductInputs { get; } = new UserControlServiceProductInputs__4_0();
				/// <summary>
				/// Inputs to this service.
				/// </summary>
				public class UserControlServiceClientInputs__4_0
				{
							/// <summary>
			/// Configurable User Control Enable
			/// </summary>
			public string ConfigurableUserControlEnable { get; } = "ConfigurableUserControlEnable";
							/// <summary>
			/// Configurable User Control Selection
			/// </summary>
			public string ConfigurableUserControlSelection { get; } = "ConfigurableUserControlSelection";
							/// <summary>
			/// Power On Delay
			/// </summary>
			public string PowerOnDelay { get; } = "PowerOnDelay";
							/// <summary>
			/// Power On Delay Enable
			/// </summary>
			public string PowerOnDelayEnable { get; } = "PowerOnDelayEnable";
							/// <summary>
			/// Push Button Long Press Configuration
			/// </summary>
			public string PushButtonLongPressConfiguration { get; } = "PushButtonLongPressConfiguration";
							/// <summary>
			/// Push Button Short Press Configuration
			/// </summary>
			public string PushButtonShortPressConfiguration { get; } = "PushButtonShortPressConfiguration";
							/// <summary>
			/// Rocker Switch Long Press Configuration
			/// </summary>
			public string RockerSwitchLongPressConfiguration { get; } = "RockerSwitchLongPressConfiguration";
							/// <summary>
			/// Rocker Switch Short Press Configuration
			/// </summary>
			public string RockerSwitchShortPressConfiguration { get; } = "RockerSwitchShortPressConfiguration";
							/// <summary>
			/// User Control Very Long Press Configuration
			/// </summary>
			public string UserControlVeryLongPressConfiguration { get; } = "UserControlVeryLongPressConfiguration";
				}
				/// <summary>
				/// Inputs to this service.
				/// </summary>
				public class UserControlServiceProductInputs__4_0
				{
							/// <summary>
			/// Gpio Pin Configuration
			/// </summary>
			public string GpioPinConfiguration { get; } = "GpioPinConfiguration";
							/// <summary>
			/// Rocker Switch Endless Trimmer Direction
			/// </summary>
			public string RockerSwitchEndlessTrimmerDirection { get; } = "RockerSwitchEndlessTrimmerDirection";
							/// <summary>
			/// User Configuration Pin 1
			/// </summary>
			public string UserConfigurationPin1 { get; } = "UserConfigurationPin1";
							/// <summary>
			/// User Configuration Pin 2
			/// </summary>
			public string UserConfigurationPin2 { get; } = "UserConfigurationPin2";
							/// <summary>
			/// User Configuration Pin 3
			/// </summary>
			public string UserConfigurationPin3 { get; } = "UserConfigurationPin3";
							/// <summary>
			/// User Configuration Pin 4
			/// </summary>
			public string UserConfigurationPin4 { get; } = "UserConfigurationPin4";
				}

		}

		/// <summary>
		/// Constants for service version 3.1.
		/// </summary>
		public class UserControlService__3_1
		{
/// <summary>
/// Inputs to this service.
/// </summary>
			public UserControlServiceClientInputs__3_1 ClientInputs { get; } = new UserControlServiceClientInputs__3_1();
/// <summary>
/// Inputs to this service.
/// </summary>
			public UserControlServiceProductInputs__3_1 ProductInputs { get; } = new UserControlServiceProductInputs__3_1();
				/// <summary>
				/// Inputs to this service.
				/// </summary>
				public class UserControlServiceClientInputs__3_1
				{
							/// <summary>
			/// Configurable User Control Enable
			/// </summary>
			public string ConfigurableUserControlEnable { get; } = "ConfigurableUserControlEnable";
							/// <summary>
			/// Configurable User Control Selection
			/// </summary>
			public string ConfigurableUserControlSelection { get; } = "ConfigurableUserControlSelection";
							/// <summary>
			/// Power On Delay
			/// </summary>
			public string PowerOnDelay { get; } = "PowerOnDelay";
							/// <summary>
			/// Power On Delay Enable
			/// </summary>
			public string PowerOnDelayEnable { get; } = "PowerOnDelayEnable";
							/// <summary>
			/// Push Button Long Press Configuration
			/// </summary>
			public string PushButtonLongPressConfiguration { get; } = "PushButtonLongPressConfiguration";
							/// <summary>
			/// Push Button Short Press Configuration
			/// </summary>
			public string PushButtonShortPressConfiguration { get; } = "PushButtonShortPressConfiguration";
							/// <summary>
			/// Rocker Switch Long Press Configuration
			/// </summary>
			public string RockerSwitchLongPressConfiguration { get; } = "RockerSwitchLongPressConfiguration";
							/// <summary>
			/// Rocker Switch Short Press Configuration
			/// </summary>
			public string RockerSwitchShortPressConfiguration { get; } = "RockerSwitchShortPressConfiguration";
							/// <summary>
			/// User Control Very Long Press Configuration
			/// </summary>
			public string UserControlVeryLongPressConfiguration { get; } = "UserControlVeryLongPressConfiguration";
				}
				/// <summary>
				/// Inputs to this service.
				/// </summary>
				public class UserControlServiceProductInputs__3_1
				{
							/// <summary>
			/// Gpio Pin Configuration
			/// </summary>
			public string GpioPinConfiguration { get; } = "GpioPinConfiguration";
							/// <summary>
			/// Rocker Switch Endless Trimmer Direction
			/// </summary>
			public string RockerSwitchEndlessTrimmerDirection { get; } = "RockerSwitchEndlessTrimmerDirection";
							/// <summary>
			/// User Configuration Pin 1
			/// </summary>
			public string UserConfigurationPin1 { get; } = "UserConfigurationPin1";
							/// <summary>
			/// User Configuration Pin 2
			/// </summary>
			public string UserConfigurationPin2 { get; } = "UserConfigurationPin2";
							/// <summary>
			/// User Configuration Pin 3
			/// </summary>
			public string UserConfigurationPin3 { get; } = "UserConfigurationPin3";
							/// <summary>
			/// User Configuration Pin 4
			/// </summary>
			public string UserConfigurationPin4 { get; } = "UserConfigurationPin4";
				}

		}
    }
}
