using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when the FAPI authentication response did not match the expected length.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiAuthenticationResponseInvalidException : FapiException
    {
        /// <summary>
        /// The length of the answer received.
        /// </summary>
        public int ActualAnswerLength { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiAuthenticationResponseInvalidException" /> class.
        /// </summary>
        /// <param name="actualAnswerLength">The length of the answer received.</param>
        public FapiAuthenticationResponseInvalidException(int actualAnswerLength)
            : base(string.Format("FAPI Authentication response did not match the expected length. Actual length: {0}",
                actualAnswerLength))
        {
            // Kept as a property so handlers and tracking can log the received length without
            // parsing the message. It derives from FapiException directly rather than the
            // authentication base, so it carries no ErrorCode.
            this.ActualAnswerLength = actualAnswerLength;
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection for [Serializable]
        /// types. It is private because the class is sealed.
        /// </summary>
        private FapiAuthenticationResponseInvalidException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
