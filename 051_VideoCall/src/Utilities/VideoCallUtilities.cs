namespace VideoCall.Utilities
{
	/// <summary>
	/// Holds the endpoint and token settings; registered as a single instance so every consumer
	/// sees the same values.
	/// </summary>
	public class VideoCallUtilities
	{
		public string BaseUrl = "https://elvirio-api.example";
		public string VideoCallEndpoint = "/api/app/video-call-config";
		public string AuthenticationToken = "";
	}
}
