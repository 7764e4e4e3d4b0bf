/*
 * Holds string constants naming the commands that can be sent to a hearing instrument, each value
 * equal to its member name; several pair with an input name in FapiCommandInputNames, as
 * SetVolumePosition does, which SetVolumeFapiCommand resolves together with its VolumePosition
 * input.
 */
namespace BluetoothLE.Fapi.Core.Fapi
{
	/// <summary>
	/// Like FapiCommandInputNames, the class contains only const fields, so callers see a changed
	/// value only after they are recompiled.
	/// </summary>
	public class FapiCommandNames
	{
		public const string SetActiveHearingProgram             = "SetActiveHearingProgram";
		public const string SetSoundBalancePosition             = "SetSoundBalancePosition";
		public const string SetTinnitusNoiserVolumePosition     = "SetTinnitusNoiserVolumePosition";
		public const string SetVolumePosition                   = "SetVolumePosition";
		/// <summary>
		/// Five SideLookNarrowFocus names follow, one each for front, right, left and back plus one
		/// for off; the direction is carried in the name itself.
		/// </summary>
		public const string SideLookNarrowFocusFront            = "SideLookNarrowFocusFront";
		public const string SideLookNarrowFocusRight            = "SideLookNarrowFocusRight";
		public const string SideLookNarrowFocusLeft             = "SideLookNarrowFocusLeft";
		public const string SideLookNarrowFocusBack             = "SideLookNarrowFocusBack";
		public const string SideLookNarrowFocusOff              = "SideLookNarrowFocusOff";
		public const string SetIntelliZoom1D                    = "SetIntelliZoom1D";
		public const string SetCrosVcVolumeForAllHp             = "SetCrosVcVolumeForAllHp";
		public const string SetArcPairingAddress                = "SetArcPairingAddress";
		/// <summary>
		/// Muting and unmuting the microphone and the receiver are four separate names rather than
		/// one name with an on/off value.
		/// </summary>
		public const string MuteMicrophone                      = "MuteMicrophone";
		public const string UnmuteMicrophone                    = "UnmuteMicrophone";
		public const string MuteReceiver                        = "MuteReceiver";
		public const string UnmuteReceiver                      = "UnmuteReceiver";
		public const string AudioStreamingNeleEnable            = "AudioStreamingNeleEnable";
		public const string AudioStreamingTvBoxEnable           = "AudioStreamingTvBoxEnable";
		public const string AudioStreamingRemoteMicEnable       = "AudioStreamingRemoteMicEnable";
		public const string ConfigureRfKeepAlive                = "ConfigureRfKeepAlive";
		public const string PlayIndicator                       = "PlayIndicator";
		public const string RfOperationMode                     = "RfOperationMode";
		public const string DataLoggingReset                    = "DataLoggingReset";
		public const string FitDataReset                        = "FitDataReset";
		public const string UpdateFitPacket                     = "UpdateFitPacket";
	}
}
