/*
 * Abstract base for failures tied to an AcousticToneStatus; the status constructor formats the
 * status into the message, so VolumeTooLowException yields "Acoustic tone status check failed.
 * Current tone status: UnderCalibrated".
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public abstract class ToneStatusException : ArcWrapperException
    {
        protected ToneStatusException(AcousticToneStatus toneStatus)
            : base(string.Format("Acoustic tone status check failed. Current tone status: {0}", toneStatus))
        {
        }

        protected ToneStatusException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        protected ToneStatusException()
        {
        }
    }
}
