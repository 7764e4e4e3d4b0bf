/*
 * Holds the inputs for joining a call: the platform, untyped view and context objects, session id
 * and call type, plus the domain, sync URL and ICE server settings for the connection.
 */
using System.Collections.Generic;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace VideoCall.Core.Models
{
    public class CallArgs
    {
        public OperatingSystem Platform { get; set; }

        public object CallView { get; set; }
        public object Context { get; set; }

        public string SessionId { get; set; }
        public CallType CallType { get; set; }

        public string Name { get; set; }
        public string DomainName { get; set; }
        public string DomainKey { get; set; }
        public string WebSyncUrl { get; set; }
        public IList<IceLinkServer> IceLinkServers { get; set; }
    }
}
