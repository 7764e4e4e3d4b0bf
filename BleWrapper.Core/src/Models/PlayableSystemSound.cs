/*
 * Sound codes are explicit and not contiguous: 0x0C, 0x0E, 0x0F and 0x11 to 0x13 have no member,
 * so casting those bytes yields unnamed values.
 */
namespace BleWrapper.Core.Models
{
	public enum PlayableSystemSound
	{
		Hp1Change = 0x00,
		Hp2Change = 0x01,
		Hp3Change = 0x02,
		Hp4Change = 0x03,
		Hp5Change = 0x04,
		Hp6Change = 0x05,
		VcScIncrease = 0x06,
		VcScDecrease = 0x07,
		VcUpLimit = 0x08,
		VcDownLimit = 0x09,
		VcDownDefault = 0x0A,
		RfOn = 0x0B,
		StartUp = 0x0D,
		RfAvail = 0x10,
		SelfTestFail = 0x14,
		PowerOn = 0x15,
		PowerOff = 0x16,
		LowBatHiPriority = 0x17,
		LowBatLoPriority = 0x18
	}
}
