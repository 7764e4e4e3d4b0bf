/*
 * Abstract base for the FAPI exceptions, so callers can catch them all through one type while
 * subclasses choose the message.
 */
using System;
using System.Runtime.Serialization;

namespace FapiProtocol.Core.Exceptions
{
    [Serializable]
    public abstract class FapiException : Exception
    {
        protected FapiException(string message) : base(message)
        {
        }

        protected FapiException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }

        protected FapiException()
        {
        }
    }
}
