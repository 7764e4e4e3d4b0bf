namespace VideoCall.Utilities
{
	/// <summary>
	/// Holds the endpoint and token settings; registered as a single instance so every consumer
	/// sees the same values.
	/// </summary>
	public class VideoCallUtilities
	{
		/// <summary>
		/// Setting (environment variable) that points BaseUrl at another video call backend, e.g. one on this machine;
		/// unset, the example host is used.
		/// </summary>
		public const string BackendUrlSetting = "DRALADEX_VIDEOCALL_BACKEND_URL";
		public string BaseUrl = string.IsNullOrWhiteSpace(System.Environment.GetEnvironmentVariable(BackendUrlSetting))
			? "https://elvirio-api.example"
			: System.Environment.GetEnvironmentVariable(BackendUrlSetting).TrimEnd('/');
		public string VideoCallEndpoint = "/api/app/video-call-config";
		public string AuthenticationToken = "";
	}
}
