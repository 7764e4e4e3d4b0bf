/*
 * Exception for a FAPI connection that failed to start, carrying a fixed message and no further
 * detail.
 */
using System.Runtime.Serialization;

namespace FapiProtocol.Core.Exceptions
{
    [System.Serializable]
    public sealed class FapiConnectionFailedException : FapiException
    {
        /// <summary>
        /// The message is set here, once, for every instance.
        /// </summary>
        public FapiConnectionFailedException() : base("Could start FAPI connection.")
        {
        }

        private FapiConnectionFailedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }
}
