/*
 * Exception for ParStore failures; unlike its siblings, the caller supplies the message text.
 */
using System.Runtime.Serialization;

namespace FapiProtocol.Core.Exceptions
{
    [System.Serializable]
    public sealed class ParStoreException : FapiException
    {
        /// <summary>
        /// The message is passed straight to FapiException.
        /// </summary>
        public ParStoreException(string message) : base(message)
        {
        }

        private ParStoreException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }
}
