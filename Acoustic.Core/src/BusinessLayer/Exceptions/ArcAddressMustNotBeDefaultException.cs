/*
 * Exception for an acoustic address that still holds its default value; the message is fixed, so
 * callers cannot add detail.
 */
using System;
using System.Runtime.Serialization;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class ArcAddressMustNotBeDefaultException : ArcWrapperException
    {
        public ArcAddressMustNotBeDefaultException() : base("Acoustic Address is having a default value")
        {
        }

        /// <summary>
        /// Deserialization constructor, private because the class is sealed; it hands both
        /// arguments to the base serialization constructor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private ArcAddressMustNotBeDefaultException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
