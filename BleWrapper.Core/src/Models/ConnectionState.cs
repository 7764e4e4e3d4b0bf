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
		Unknown,
		// the states the app's connection callbacks also name: link being set up, link up, link up but the aid not yet usable
		Connecting,
		Connected,
		NotReadyForUse
	}
}
