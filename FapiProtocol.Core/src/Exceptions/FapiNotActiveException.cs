using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when there is no active FAPI connection.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public sealed class FapiNotActiveException : FapiException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FapiNotActiveException" /> class.
        /// </summary>
        public FapiNotActiveException()
            : base("There is no active FAPI connection.")
        {
        }

        /// <summary>
        /// The serialization runtime looks up this signature by reflection for [Serializable]
        /// types. It is private because the sealed class has no subclasses that would chain to it.
        /// </summary>
        private FapiNotActiveException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }
    }
}
