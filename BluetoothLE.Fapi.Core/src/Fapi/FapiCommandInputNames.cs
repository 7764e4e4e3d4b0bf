/*
 * Holds string constants that name the inputs of hearing-instrument commands, each value spelled
 * exactly like its member name so the names can serve as compile-time keys instead of literal
 * strings.
 */
namespace BluetoothLE.Fapi.Core.Fapi
{
	/// <summary>
	/// Only const fields live here; C# copies const string values into every assembly that uses
	/// them at compile time, so a changed value takes effect in those assemblies only after they
	/// are rebuilt.
	/// </summary>
	public class FapiCommandInputNames
	{
		public const string VolumePosition                  = "VolumePosition";
        public const string TinnitusNoiserVolumePosition    = "TinnitusNoiserVolumePosition";
		public const string SoundBalancePosition	        = "SoundBalancePosition";
		public const string CrosVcHp1                       = "CrosVcHp1";
		public const string CrosVcHp2                       = "CrosVcHp2";
		public const string CrosVcHp3                       = "CrosVcHp3";
		public const string CrosVcHp4                       = "CrosVcHp4";
		public const string CrosVcHp5                       = "CrosVcHp5";
		public const string CrosVcHp6                       = "CrosVcHp6";
		public const string IntelliZoomValue                = "IntelliZoomValue";
		public const string HearingProgram                  = "HearingProgram";
		/// <summary>
		/// The six numbered DoNotBeep names include the two inputs that the volume commands in this
		/// document resolve through the service descriptions: DoNotBeep4 for SetVolumePosition and
		/// DoNotBeep3 for SetTinnitusNoiserVolumePosition.
		/// </summary>
		public const string DoNotBeep1                      = "DoNotBeep1";
		public const string DoNotBeep2                      = "DoNotBeep2";
		public const string DoNotBeep3                      = "DoNotBeep3";
		public const string DoNotBeep4                      = "DoNotBeep4";
		public const string DoNotBeep5                      = "DoNotBeep5";
		public const string DoNotBeep6                      = "DoNotBeep6";
		public const string ArcAddress                      = "ArcAddress";
		public const string AsNeleOffOn                     = "AsNeleOffOn";
		public const string AsTvBoxOffOn                    = "AsTvBoxOffOn";
		public const string AsRmicOffOn                     = "AsRmicOffOn";
		public const string KeepAliveSendInterval           = "KeepAliveSendInterval";
		public const string IndicatorNumber                 = "IndicatorNumber";
		public const string RfOpMode                        = "RfOpMode";
		public const string PacketNumberOffset              = "PacketNumberOffset";
	}
}
