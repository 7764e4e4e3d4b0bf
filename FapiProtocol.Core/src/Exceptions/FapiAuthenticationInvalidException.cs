using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when FAPI authentication request has invalid value.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiAuthenticationInvalidException : FapiAuthenticationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiAuthenticationInvalidException" /> class.
        /// </summary>
        public FapiAuthenticationInvalidException()
            : base(12)
        {
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection. The fixed code 12
        /// equals FapiErrorCode.ErrorAuthInvalid (0x0C), and the two must stay in step.
        /// </summary>
        private FapiAuthenticationInvalidException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
