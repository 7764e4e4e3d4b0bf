namespace BleWrapper.Core.Internals.Models
{
	/// <summary>
	/// Any value of zero, including an uninitialized field, reads as Unknown.
	/// </summary>
	internal enum EventType
	{
        //Unknown needed because of how Enum are created (0).
		Unknown, 
		Connected,
		Disconnected,
		ConnectionLost
	}
}
