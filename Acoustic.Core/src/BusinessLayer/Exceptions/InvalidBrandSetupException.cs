/*
 * Exception for hearing aids whose brand configurations differ; the fixed message goes to
 * ArcWrapperException and callers cannot add detail.
 */
using System;
using System.Runtime.Serialization;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class InvalidBrandSetupException : ArcWrapperException
    {
        public InvalidBrandSetupException() : base("The HearingAids have different Brand configurations")
        {
        }

        /// <summary>
        /// Private deserialization constructor, since the class is sealed, forwarding both
        /// arguments to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private InvalidBrandSetupException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
    }
}
