/*
 * System-sound trigger groups, as consecutive values 0x00 to 0x06.
 */
namespace BleWrapper.Core.Models
{
	public enum CombinedSystemSoundActivation
	{
		HpChange = 0x00,
		PowerOnOff = 0x01,
		IntelliZoomUpDownLimit = 0x02,
		VcScChange = 0x03,
		VcScUpDownLimit = 0x04,
		VcScDefault = 0x05,
		LowBat = 0x06
	}
}
