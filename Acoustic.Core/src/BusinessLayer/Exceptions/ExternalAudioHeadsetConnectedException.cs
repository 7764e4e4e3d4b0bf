/*
 * Thrown when a tone status check finds a headset connected; it passes
 * AcousticToneStatus.HeadsetConnected to ToneStatusException, which formats that status name into
 * the message.
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class ExternalAudioHeadsetConnectedException : ToneStatusException
    {
        public ExternalAudioHeadsetConnectedException() : base(AcousticToneStatus.HeadsetConnected)
        {
        }

        /// <summary>
        /// Private deserialization constructor, since the class is sealed, forwarding to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private ExternalAudioHeadsetConnectedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
