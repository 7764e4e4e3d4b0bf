/*
 * Adapter power state; On is zero, so an uninitialized value reads as On.
 */
namespace BleWrapper.Core.Models
{
	public enum AdapterState
	{
		On,
		Off,
        Unknown
	}
}
