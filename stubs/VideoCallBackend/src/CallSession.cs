// Stand-in for one call of the video call backend: the session the VoIP push announces and the configuration the app fetches.
using System;
using System.Collections.Generic;

namespace VideoCallBackend
{
    public class CallSession
    {
        public CallSession(string sessionId, string callerName, bool video, string webSyncUrl)
        {
            SessionId = sessionId;
            CallerName = callerName;
            IsVideoCall = video;
            WebSyncUrl = webSyncUrl;
            DomainKey = Guid.NewGuid().ToString();
            RequestId = Guid.NewGuid().ToString();
            CorrelationContext = "session=" + sessionId;
            Professional = new ProfessionalPeer(this);
        }

        public string SessionId { get; private set; }
        public string CallerName { get; private set; }
        public bool IsVideoCall { get; private set; }
        public string WebSyncUrl { get; private set; }
        public string DomainName { get { return "localhost"; } }
        public string DomainKey { get; private set; }
        public string RequestId { get; private set; }
        public string CorrelationContext { get; private set; }
        public ProfessionalPeer Professional { get; private set; }

        /// <summary>The fields of the VoIP push.</summary>
        public Dictionary<string, string> ToPushData()
        {
            return new Dictionary<string, string>
            {
                ["type"] = "Voip",
                ["requestId"] = RequestId,
                ["sessionId"] = SessionId,
                ["origin"] = "Portal",
                ["correlationContext"] = CorrelationContext,
                ["callType"] = IsVideoCall ? "Video" : "Audio",
                ["callerName"] = CallerName
            };
        }

        /// <summary>The call configuration as the backend returns it.</summary>
        public Dictionary<string, object> ToConfiguration(string requestId)
        {
            return new Dictionary<string, object>
            {
                ["sessionId"] = SessionId,
                ["websyncUrl"] = WebSyncUrl,
                ["callType"] = IsVideoCall ? 0 : 1,
                ["domainKey"] = DomainKey,
                ["domainName"] = DomainName,
                ["callerName"] = CallerName,
                // the relay server a backend names for the call's media, with per-call credentials (the IceLink stand-in
                // links peers in-process and does not use it)
                ["iceServers"] = new object[]
                {
                    new Dictionary<string, string> { ["url"] = "turn:" + new Uri(WebSyncUrl).Host + ":3478", ["username"] = SessionId, ["password"] = DomainKey }
                },
                ["requestId"] = requestId ?? RequestId,
                ["correlationContext"] = CorrelationContext
            };
        }
    }
}
