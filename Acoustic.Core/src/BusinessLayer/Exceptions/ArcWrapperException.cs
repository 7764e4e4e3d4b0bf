/*
 * Common base of the business-layer exceptions here; derived types either pass a message string
 * or, through the abstract ToneStatusException, a tone status that becomes the message.
 */
using System;
using System.Runtime.Serialization;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public class ArcWrapperException : Exception
    {
        public ArcWrapperException(string message) : base(message)
        {
        }

        protected ArcWrapperException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }

        protected ArcWrapperException()
        {
        }
    }
}
