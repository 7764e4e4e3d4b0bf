/*
 * Defines ICE server descriptions: a STUN server with only a URL, and a TURN server that adds a
 * username and password.
 */
using System;

namespace VideoCall.Models
{
    public struct IcelinkStunServer
    {
        /// <summary>
        /// The private setter means only the constructor sets the URL, so a default-constructed
        /// struct has a null URL.
        /// </summary>
        public String Url { get; private set; }

        public IcelinkStunServer(String url)
        {
            Url = url;
        }
    }

    public class IcelinkTurnServer
    {
        public String Url { get; set; }

        public String Username { get; set; }

        public String Password { get; set; }

        public IcelinkTurnServer()
        {

        }

        public IcelinkTurnServer(String url, String username, String password)
        {
            Url = url;
            Username = username;
            Password = password;
        }

        public override string ToString()
        {
            // Output masks the password.
            return "Url: " + Url + Environment.NewLine + "Username: " + Username + Environment.NewLine + "Password: ***";
        }
    }
}
