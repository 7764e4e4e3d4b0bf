/*
 * Exception for a hearing system that holds no hearing aids; the message is a fixed sentence
 * handed to ArcWrapperException.
 */
using System;
using System.Runtime.Serialization;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class HearingSystemEmptyException : ArcWrapperException
    {
        public HearingSystemEmptyException() : base("Hearing system is empty.")
        {
        }

        /// <summary>
        /// Private deserialization constructor, since the class is sealed, forwarding both
        /// arguments to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private HearingSystemEmptyException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
