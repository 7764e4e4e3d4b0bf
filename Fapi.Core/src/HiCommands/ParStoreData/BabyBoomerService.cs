/*
 * Exposes the keys of a single version of one service. The version object holds three groups
 * (client inputs, product inputs, client outputs) with one key each, and there is no command
 * group. Each key string equals its property name, and every object is built once at static
 * initialization.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
	#pragma warning disable
	
	/// <summary>
	/// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
	/// </summary>
	[Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
	public static class BabyBoomerService
	{
		/// <summary>
		/// Numeric id of the service, fixed by a get-only initializer.
		/// </summary>
		public static int ServiceId { get; } = 50;
		
		public static BabyBoomerService__1_0 Version_1_0 { get; } = new BabyBoomerService__1_0();
		
		/// <summary>
		/// Has no Commands property, unlike the multi-version services, so any command lookup has
		/// nothing to resolve against here.
		/// </summary>
		public class BabyBoomerService__1_0
		{
			public BabyBoomerServiceClientInputs__1_0 ClientInputs { get; } = new BabyBoomerServiceClientInputs__1_0();
			
			public BabyBoomerServiceProductInputs__1_0 ProductInputs { get; } = new BabyBoomerServiceProductInputs__1_0();
			
			public BabyBoomerServiceClientOutputs__1_0 ClientOutputs { get; } = new BabyBoomerServiceClientOutputs__1_0();

			/// <summary>
			/// Each group holds a single key, and its value is the property name spelled exactly.
			/// </summary>
			public class BabyBoomerServiceClientInputs__1_0
			{
				public string BabyBoomerEnable { get; } = "BabyBoomerEnable";
			}
			
			public class BabyBoomerServiceProductInputs__1_0
			{
				public string BabyBoomerAllowed { get; } = "BabyBoomerAllowed";
			}
			
			public class BabyBoomerServiceClientOutputs__1_0
			{
				public string BabyBoomerAvailable { get; } = "BabyBoomerAvailable";
			}
		}
	}
}
#pragma warning restore
