using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when Hearing Aid does not support FAPI Service.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiNotSupportedException : FapiException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiNotSupportedException" /> class.
        /// </summary>
        public FapiNotSupportedException()
            : base("Hearing Aid does not support FAPI Service.")
        {
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection for [Serializable]
        /// types. It is private because the sealed class has no subclasses that would chain to it.
        /// </summary>
        private FapiNotSupportedException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
