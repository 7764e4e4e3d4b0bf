/*
 * Thrown when tone playback failed for an unknown reason; it passes
 * AcousticToneStatus.UnknownTonePlayingFailure to ToneStatusException, which formats that status
 * name into the message.
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class UnknownTonePlayingFailureException : ToneStatusException
    {
        public UnknownTonePlayingFailureException() : base(AcousticToneStatus.UnknownTonePlayingFailure)
        {
        }

        /// <summary>
        /// Private deserialization constructor, since the class is sealed, forwarding to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private UnknownTonePlayingFailureException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
