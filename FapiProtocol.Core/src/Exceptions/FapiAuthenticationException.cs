using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Exceptions
{
    /// <summary>
    /// Represents the errors that occur when the FAPI authentication failed.
    /// </summary>
    [System.Serializable]
    [ExcludeFromCodeCoverage]
    public abstract class FapiAuthenticationException : FapiException
    {
        /// <summary>
        /// Gets the error code that defines the exception.
        /// </summary>
        public int ErrorCode { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiAuthenticationException" /> class.
        /// </summary>
        /// <param name="errorCode">Error code received from the FAPI service.</param>
        protected FapiAuthenticationException(int errorCode)
            : base(string.Format("FAPI Authentication request failed with error code {0}", errorCode))
        {
            // Stored separately from the message text so callers can branch on the numeric code
            // without parsing the string. For example, code 11 gives the message "...failed with
            // error code 11".
            this.ErrorCode = errorCode;
        }

        /// <summary>
        /// This is protected rather than private because the class is abstract, so sealed
        /// subclasses can chain to it from their own serialization constructors.
        /// </summary>
        protected FapiAuthenticationException(
            System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext)
        {
        }

        /// <summary>
        /// A parameterless base for subclasses that take no code. ErrorCode then stays 0, which is
        /// the same value as FapiErrorCode.None.
        /// </summary>
        protected FapiAuthenticationException()
        {
        }
    }
}
