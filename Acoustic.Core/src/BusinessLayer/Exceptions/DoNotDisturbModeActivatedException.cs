/*
 * Thrown when a tone status check finds do-not-disturb engaged;
 * AcousticToneStatus.DoNotDisturbModeEngaged goes to ToneStatusException, giving the message
 * "Acoustic tone status check failed. Current tone status: DoNotDisturbModeEngaged".
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.AcousticInterface;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class DoNotDisturbModeActivatedException : ToneStatusException
    {
        public DoNotDisturbModeActivatedException() : base(AcousticToneStatus.DoNotDisturbModeEngaged)
        {
        }

        /// <summary>
        /// Private deserialization constructor forwarding to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private DoNotDisturbModeActivatedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
