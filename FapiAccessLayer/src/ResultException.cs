using System;

namespace FapiAccessLayer
{
    /// <summary>
    /// This exception is thrown when a processing error occurs.
    /// </summary>
    public sealed class ResultException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResultException" /> class.
        /// </summary>
        public ResultException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ResultException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public ResultException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
