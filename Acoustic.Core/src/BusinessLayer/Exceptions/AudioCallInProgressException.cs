/*
 * Thrown when a tone status check finds a phone call in progress; it hands
 * AcousticToneStatus.PhoneCallInProgress to ToneStatusException, whose message then ends with that
 * status name.
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class AudioCallInProgressException : ToneStatusException
    {
        public AudioCallInProgressException() : base(AcousticToneStatus.PhoneCallInProgress)
        {
        }

        /// <summary>
        /// Private deserialization constructor that forwards both arguments to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private AudioCallInProgressException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
    }
}
