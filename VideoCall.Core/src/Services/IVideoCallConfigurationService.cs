using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// Details for configuration of Video call services.
    /// </summary>
    public interface IVideoCallConfigurationService
    {
        /// <summary>
        /// Configuration read by the video call services.
        /// </summary>
        VideoCallConfiguration VideoCallConfiguration { get; }
    }
}
