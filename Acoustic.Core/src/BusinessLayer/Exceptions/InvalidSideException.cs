/*
 * Reports a side that does not fit the hearing system; the message records whether the system is
 * binaural or monaural, e.g. "[HS|Binaural] Side is invalid: Left" for Side.Left on a binaural
 * system.
 */
using System;
using System.Runtime.Serialization;
using Acoustic.Core.BusinessLayer.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Acoustic.Core.BusinessLayer.Exceptions
{
    [Serializable]
    public sealed class InvalidSideException : ArcWrapperException
    {
        public InvalidSideException(Side side, IArcHearingSystem hearingSystem) : base("[HS|" + (hearingSystem.IsBinaural() ? "Binaural" : "Monaural") + "] Side is invalid: " + side)
        {
        }

        /// <summary>
        /// Private deserialization constructor forwarding both arguments to the base.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "streamingContext", Justification = "Standard implementation")]
        private InvalidSideException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
    }
}
