/*
 * Settings for the call flow: millisecond timeouts for accepting, preparing data, channel and
 * view, and HTTP requests, plus the signalling type, endpoint URL, content type and a low-battery
 * percentage threshold.
 */
namespace VideoCall.Core.Models
{
    public class VideoCallConfiguration
    {
        public int CallAcceptTimeOutInMilliSeconds { get; set; }

        public int CallPreparationTimeoutInMilliSeconds { get; set; }

        public int CallChannelPreparationTimeoutInMilliSeconds { get; set; }

        public int CallViewPreparationTimeoutInMilliSeconds { get; set; }

        public int HttpRequestTimeoutInMiliSeconds { get; set; }

        public SignallingType SignallingType { get; set; }

        public string VideoCallEndpointUrl { get; set; }

        public string HttpContentType { get; set; }

        public int HiLowBatteryThresholdInPercentage { get; set; }
    }
}
