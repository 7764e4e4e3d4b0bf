using System;
using System.Collections.Generic;
using VideoCall.Enums;

namespace VideoCall.Models
{
    /// <summary>
    /// Call setup data with a caller name and a bool flag in place of a call type.
    /// </summary>
    public class VoipConfiguration
    {
        public String SessionId { get; set; }

        public String CallerName { get; set; }

        public String WebsyncUrl { get; set; }

        public List<IcelinkTurnServer> IceServers { get; set; }

        public String DomainKey { get; set; }

		public String DomainName { get; set; }

		/// <summary>
		/// true if the call is a video call, false otherwise.
		/// </summary>
		public Boolean IsVideoCall { get; set; }
    }
}
