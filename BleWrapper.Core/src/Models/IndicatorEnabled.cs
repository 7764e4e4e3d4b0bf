/*
 * Three-state flag whose zero default is Unknown rather than Disabled.
 */
namespace BleWrapper.Core.Models
{
	public enum IndicatorEnabled
	{
        Unknown,
        Enabled,
        Disabled
	}
}
