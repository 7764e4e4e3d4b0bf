#region Includes

using System;
using System.Runtime.Serialization;

#endregion

namespace Fapi.Core.Contracts
{
    /// <summary>
    ///     Represents an error that indicates there is a problem with FapiCommand generating.
    /// </summary>
    [Serializable]
    public class FapiException : Exception
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="FapiException" /> class.
        /// </summary>
        /// <param name="message">
        ///     The exceptions message.
        /// </param>
        public FapiException(string message) : base(message)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FapiException" /> class.
        /// </summary>
        /// <param name="serializationInfo">
        ///     The serialization info.
        /// </param>
        /// <param name="streamingContext">
        ///     The streaming context.
        /// </param>
        protected FapiException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }

        #endregion
    }
}
