namespace BleWrapper.Core.Models
{
	/// <summary>
	/// Starts at 1, so default(ConnectionState) is 0 and matches no named member.
	/// </summary>
	public enum ConnectionState
	{
		Disconnected = 1,
		ReadyForUse,
		Reconnecting,
		Unknown
	}
}
