/*
 * Byte-backed control identifiers in which unassigned members follow the previous value:
 * PowerOnDelay is 8, StandBy 12, FourBandEqualizer 26 and SystemSounds 29.
 */
namespace BleWrapper.Core.Internals.Manager.ProtocolsManager
{
	internal enum AdvancedControlClassifier : byte
	{
		Volume = 1,
		SoundBalance,
		Program,
		TinnitusVolume,
		IntelliZoom,
		CrosVolume,
		Slnf,
		PowerOnDelay,
		ReceiverMicrophoneMute = 11,
		StandBy,
		AudioStreaming = 20,
		Motion = 25,
		FourBandEqualizer,
		Arc = 28,
		SystemSounds,
		LowBattery = 32,
		RfMode = 39
	}
}
