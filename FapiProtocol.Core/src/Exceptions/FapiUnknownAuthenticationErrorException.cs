using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when the FAPI authentication failed with unknown value.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiUnknownAuthenticationErrorException : FapiAuthenticationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiUnknownAuthenticationErrorException" /> class.
        /// </summary>
        /// <param name="errorCode">Error code received from the FAPI service.</param>
        public FapiUnknownAuthenticationErrorException(int errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection. Unlike its siblings,
        /// this type takes the code from the caller, so any value outside 11 to 13 can still be
        /// carried and reported.
        /// </summary>
        private FapiUnknownAuthenticationErrorException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
