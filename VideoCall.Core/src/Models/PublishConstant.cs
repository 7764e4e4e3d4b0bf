/*
 * Names the keys for published call state, audio mute and video mute.
 */
namespace VideoCall.Core.Models
{
    public class PublishConstant
    {
        public const string CallState = "callState";
        public const string AudioMuted = "audioMuted";
        public const string VideoMuted = "videoMuted";
    }
}
