/*
 * Records call analytics: permission results, incoming call details, audio and video toggles,
 * failures and who ended the call.
 */
using Foundation.Core.BusinessLayer.Manager;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// This interface is for DataTracking 
    /// </summary>
    public interface IVideoCallDataTrackingService
    {
        void TrackCallPermission(PermissionStatus permissionStatus, string declinedPermission);

        /// <summary>
        /// Takes the call's type, state and origin, for example a Video call from Portal that was
        /// Missed.
        /// </summary>
        void TrackIncomingCall(CallType callType, CallState callState, CallOrigin callOrigin);

        void TrackAudioState(bool isAudioMuted);

        void TrackVideoState(bool isVideoOff);

        void TrackCallFailed(string failureMessage);

        void TrackCallEnded(EndCallOrigin endcallOrigin);
    }
}
