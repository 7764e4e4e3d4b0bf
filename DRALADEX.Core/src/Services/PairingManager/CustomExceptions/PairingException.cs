/*
 * Abstract base for pairing-related exceptions. Each constructor only forwards to the matching
 * Exception constructor, including the serialization one, so derived types can be raised with or
 * without a message and an inner exception.
 */
using System.Runtime.Serialization;

namespace DRALADEX.Core.Services.PairingManager.CustomExceptions
{
    [Serializable]
    public abstract class PairingException : Exception
    {
        protected PairingException()
        { }

        protected PairingException(string message)
            : base(message)
        { }

        protected PairingException(string message, Exception innerException)
            : base(message, innerException)
        { }

        protected PairingException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        { }
    }
}
