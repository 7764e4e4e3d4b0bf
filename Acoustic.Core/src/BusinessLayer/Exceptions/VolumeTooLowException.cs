/*
 * Thrown when a tone status check reports AcousticToneStatus.UnderCalibrated; ToneStatusException
 * formats that status name into the message text.
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class VolumeTooLowException : ToneStatusException
    {
        public VolumeTooLowException() : base(AcousticToneStatus.UnderCalibrated)
        {
        }

        /// <summary>
        /// Private deserialization constructor, since the class is sealed, forwarding to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private VolumeTooLowException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
