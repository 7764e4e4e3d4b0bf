/*
 * Carries a caller-supplied message for rejected input values, such as the AllPrograms id or a
 * program missing from the configuration in the CROS manager.
 */
using System;
using System.Runtime.Serialization;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class InvalidValueException : ArcWrapperException
    {
        public InvalidValueException(string message) : base(message)
        {
        }

        /// <summary>
        /// Private deserialization constructor forwarding to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private InvalidValueException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
    }
}
