/*
 * Event arguments that carry a connection status, set after construction.
 */
using System;

namespace VideoCall
{
    public class ClientJoinedArgs : EventArgs
    {
        public ClientJoinedArgs()
        {
            
        }
        public ConnectionStatus ConnectionStatus { get; set; }
    }
}
