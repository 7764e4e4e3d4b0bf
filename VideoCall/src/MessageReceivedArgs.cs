/*
 * Immutable event arguments pairing a name with a message string, both set only by the
 * constructor.
 */
using System;

namespace VideoCall
{
    public class MessageReceivedArgs : EventArgs
    {
        public string Name { get; private set; }
        public string Message { get; private set; }

        public MessageReceivedArgs(string name, string message)
        {
            Name = name;
            Message = message;
        }
    }
}
