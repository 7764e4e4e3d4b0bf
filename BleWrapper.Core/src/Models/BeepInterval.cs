/*
 * Beep interval codes 0x00 to 0x03; Unknown is 0xFF, so zero is the 15-minute/1-minute setting.
 */
namespace BleWrapper.Core.Models
{
	public enum BeepInterval
	{
		Unknown = 0xFF,
		LowPriority15MinHighPriority1Min = 0x00,
		LowPriority20MinHighPriority3Min = 0x01,
		LowPriority25MinHighPriority5Min = 0x02,
		LowPriority30MinHighPriority7Min = 0x03
	}
}
