/*
 * Exception raised when a FAPI connection is requested while one is already active; its message
 * text is fixed.
 */
using System.Runtime.Serialization;

namespace FapiProtocol.Core.Exceptions
{
    [System.Serializable]
    public sealed class FapiAlreadyActiveException : FapiException
    {
        /// <summary>
        /// Takes no arguments, so callers cannot add detail.
        /// </summary>
        public FapiAlreadyActiveException() : base("There is already an active FAPI connection.")
        {
        }

        private FapiAlreadyActiveException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }
}
