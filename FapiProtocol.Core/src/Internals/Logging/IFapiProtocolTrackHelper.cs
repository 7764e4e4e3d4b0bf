using System.Diagnostics.CodeAnalysis;
using FapiProtocol.Core.Contracts;

namespace FapiProtocol.Core.Internals.Logging
{
    /// <summary>
    /// Provides a tracking methods for the FAPI Protocol.
    /// </summary>
    internal interface IFapiProtocolTrackHelper
    {
        /// <summary>
        /// Tracks the errors received from hearing aid's fapi message.
        /// </summary>
        /// <param name="fapiMessenger">The fapi messenger instance.</param>
        /// <param name="message">Error message.</param>
        void TrackFapiError(IFapiMessenger fapiMessenger, string message);

        /// <summary>
        /// Tracks the errors received from authentication service.
        /// </summary>
        /// <param name="fapiError">Fapi Error Code.</param>
        void TrackFapiAuthenticationError(int fapiError);

        /// <summary>
        /// Tracks the authentication response invalid message.
        /// </summary>
        /// <param name="answerLength">The answer length.</param>
        void TrackInvalidFapiAuthenticationResponse(int answerLength);
    }
}
