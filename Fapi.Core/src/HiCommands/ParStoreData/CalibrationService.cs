/*
 * Exposes the keys of version 1_0 of one service as a single client input group of five strings.
 * There are no product inputs, outputs or commands, and each value equals its property name.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
	#pragma warning disable
	
	/// <summary>
	/// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
	/// </summary>
	[Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
	public static class CalibrationService
	{
		/// <summary>
		/// Numeric id of the service, fixed by a get-only initializer.
		/// </summary>
		public static int ServiceId { get; } = 51;
		
		public static CalibrationService__1_0 Version_1_0 { get; } = new CalibrationService__1_0();
		
		public class CalibrationService__1_0
		{
			public CalibrationServiceClientInputs__1_0 ClientInputs { get; } = new CalibrationServiceClientInputs__1_0();

			/// <summary>
			/// The three SmxGainCalibration keys differ only in their suffix (MicF, MicR, Tcoil),
			/// and SmxMauMicR shares the MicR suffix.
			/// </summary>
			public class CalibrationServiceClientInputs__1_0
			{
				public string OutputGainCalibration { get; } = "OutputGainCalibration";
				
				public string SmxGainCalibrationMicF { get; } = "SmxGainCalibrationMicF";
				
				public string SmxGainCalibrationMicR { get; } = "SmxGainCalibrationMicR";
				
				public string SmxGainCalibrationTcoil { get; } = "SmxGainCalibrationTcoil";
				
				public string SmxMauMicR { get; } = "SmxMauMicR";
			}
		}
	}
}
#pragma warning restore
