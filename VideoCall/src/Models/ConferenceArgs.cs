/*
 * Holds what joining a conference needs: signalling URL, session id, ICE servers, domain name and
 * key, and a video flag.
 */
using System;

namespace VideoCall.Models
{
	public class ConferenceArgs
	{
		public String WebsyncUrl { get; set; }
		public String SessionId { get; set; }
		public IcelinkTurnServer[] IceServers { get;set; }
		public String DomainName { get; set; }
		public String DomainKey { get; set; }
		public Boolean IsVideoCall { get; set; }

		public ConferenceArgs()
		{
		}
	}
}
