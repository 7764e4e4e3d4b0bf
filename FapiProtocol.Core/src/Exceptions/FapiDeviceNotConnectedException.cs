/*
 * Exception raised when an operation needs a device that is not connected; the message is fixed.
 */
using System.Runtime.Serialization;

namespace FapiProtocol.Core.Exceptions
{
    [System.Serializable]
    public sealed class FapiDeviceNotConnectedException : FapiException
    {
        public FapiDeviceNotConnectedException() : base("Device is not connected.")
        {
        }

        /// <summary>
        /// Private, so only the serialization infrastructure can call it.
        /// </summary>
        private FapiDeviceNotConnectedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }
}
