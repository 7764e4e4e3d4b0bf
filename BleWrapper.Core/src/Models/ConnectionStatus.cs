/*
 * Explicit values 0 Connected, 1 Connecting and 2 Disconnected, so a default value reads as
 * Connected.
 */
namespace BleWrapper.Core.Models
{
	public enum ConnectionStatus
	{
		Connected = 0,
		Connecting = 1,
		Disconnected = 2
	}
}
