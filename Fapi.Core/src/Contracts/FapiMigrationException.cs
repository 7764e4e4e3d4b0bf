using System;
using System.Runtime.Serialization;

namespace Fapi.Core.Contracts
{
    /// <summary>
    ///     Represents an error that indicates there is a problem with the migration of Fapi inputs.
    /// </summary>
    [Serializable]
    public class FapiMigrationException : Exception
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="FapiMigrationException" /> class.
        /// </summary>
        /// <param name="eMessage">
        ///     The exceptions message.
        /// </param>
        public FapiMigrationException(string eMessage) : base(eMessage)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FapiMigrationException" /> class.
        /// </summary>
        /// <param name="serializationInfo">
        ///     The serialization info.
        /// </param>
        /// <param name="streamingContext">
        ///     The streaming context.
        /// </param>
        protected FapiMigrationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }

        #endregion
    }
}
