using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when the FAPI authentication failed.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiAuthenticationFailedException : FapiAuthenticationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiAuthenticationFailedException" /> class.
        /// </summary>
        public FapiAuthenticationFailedException()
            : base(11)
        {
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection. The fixed code 11
        /// equals FapiErrorCode.ErrorAuthFailed (0x0B), and the two must stay in step.
        /// </summary>
        private FapiAuthenticationFailedException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
