/*
 * Event data for one received key-value message; both values are set only through the constructor.
 */
using System;

namespace VideoCall.Core.Models
{
    public class MessageReceivedArgs : EventArgs
    {
        public string Key { get; private set; }

        public string Value { get; private set; }

        public MessageReceivedArgs(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
