/*
 * Describes one ICE server by URL and credentials; the parameterless constructor lets properties
 * be set later, and ToString puts the three values on separate lines using the platform newline.
 */
using System;

namespace VideoCall.Core.Models
{
    public class IceLinkServer
    {
        public string Url { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public IceLinkServer()
        {
        }

        public IceLinkServer(string url, string username, string password)
        {
            Url = url;
            Username = username;
            Password = password;
        }

        public override string ToString()
        {
            return $"Url: {Url}{Environment.NewLine}Username: {Username}{Environment.NewLine}Password: {Password}";
        }
    }
}
