using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when the FAPI connection was active by another client and not allowed to close it.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiActiveByAnotherClientException : FapiException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiActiveByAnotherClientException" /> class.
        /// </summary>
        public FapiActiveByAnotherClientException()
            : base("FAPI connection was activated by another client. Not allowed to close it.")
        {
        }

        /// <summary>
        /// The serialization runtime looks up this constructor signature by reflection when
        /// rebuilding a [Serializable] exception. It is private because the class is sealed and
        /// nothing else needs to call it.
        /// </summary>
        private FapiActiveByAnotherClientException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
