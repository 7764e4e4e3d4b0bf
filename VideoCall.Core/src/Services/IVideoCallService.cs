/*
 * Main call contract: it reads a VoIP payload, prepares the call, accepts the UI's readiness
 * status, then joins, controls and leaves the media session while raising connection-state and
 * message events. CallOrigin, CallType, RequestId and SessionContext describe the current call.
 */
using System;
using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public interface IVideoCallService
    {
        CallOrigin CallOrigin { get; }

        CallType CallType { get; }

        bool IsCallInProgress { get; }

        string RequestId { get; }

        string SessionContext { get; }

        event EventHandler<ConnectionState> ConnectionStateChanged;

        event EventHandler<MessageReceivedArgs> MessageReceived;

        Task<ZentanixDetails> GetCallerDetailsAsync();

        VoipPayload GetDataFromPayload(string payload);

        /// <summary>
        /// Returns nothing, so callers cannot await preparation through this method.
        /// </summary>
        void StartPrepareCall(string payload);

        void StopPrepareCall();

        /// <summary>
        /// Declines the ringing call: its preparation stops and the session is cleared.
        /// </summary>
        Task DeclineCallAsync();

        void SetUIPreparationStatus(PreparationStatus preparationStatus);
        Task JoinCallAsync(CallArgs callArgs);

        /// <summary>
        /// Unlike joining, leaving is synchronous and returns no task.
        /// </summary>
        void LeaveCall();

        void ToggleAudioMute();

        void ToggleVideoMute();

        void PauseLocalMedia();

        void ResumeLocalMedia();
    }
}
