/*
 * Power-on delay codes 0x00 to 0x03, named for 0, 6, 12 and 18 seconds; Unknown is 0xFF.
 */
namespace BleWrapper.Core.Models
{
	public enum Delay
	{
		Unknown = 0xFF,
		NoDelay = 0x00,
		Seconds6 = 0x01,
		Seconds12 = 0x02,
		Seconds18 = 0x03
	}
}
