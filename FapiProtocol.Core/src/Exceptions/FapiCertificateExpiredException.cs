using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when the FAPI authentication certificate expired.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiCertificateExpiredException : FapiAuthenticationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiCertificateExpiredException" /> class.
        /// </summary>
        public FapiCertificateExpiredException()
            : base(13)
        {
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection. The fixed code 13
        /// equals FapiErrorCode.ErrorCertExpired (0x0D), and the two must stay in step.
        /// </summary>
        private FapiCertificateExpiredException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
