/*
 * Exception raised when an image cannot be retrieved, with a fixed message and no inner exception.
 */
using System.Runtime.Serialization;

namespace FapiProtocol.Core.Exceptions
{
    [System.Serializable]
    public sealed class ImageException : FapiException
    {
        public ImageException() : base("Failed to retrieve image.")
        {
        }

        private ImageException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }
}
