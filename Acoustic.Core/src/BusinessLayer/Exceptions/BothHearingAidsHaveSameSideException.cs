/*
 * Thrown when the two hearing aids of a system report the same side; the message is fixed text
 * passed to ArcWrapperException.
 */
using System;
using System.Runtime.Serialization;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class BothHearingAidsHaveSameSideException : ArcWrapperException
    {
        public BothHearingAidsHaveSameSideException() : base("Both hearing aids have same side.")
        {
        }

        /// <summary>
        /// Private because the class is sealed; this deserialization constructor only forwards both
        /// arguments to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private BothHearingAidsHaveSameSideException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
