/*
 * Thrown when a tone status check finds external audio connected; it passes
 * AcousticToneStatus.ExternalAudioConnected to ToneStatusException, which formats that status name
 * into the message.
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class ExternalAudioConnectedException : ToneStatusException
    {
        public ExternalAudioConnectedException() : base(AcousticToneStatus.ExternalAudioConnected)
        {
        }

        /// <summary>
        /// Private deserialization constructor forwarding both arguments to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private ExternalAudioConnectedException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
    }
}
