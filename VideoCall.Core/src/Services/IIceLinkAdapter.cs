/*
 * Declares the media-session operations: joining a metadata channel and a call, leaving, muting
 * and pausing local audio and video, and setting log, signalling and ICE gathering options. Events
 * report connection state changes and received messages.
 */
using System;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public interface IIceLinkAdapter
    {
        event EventHandler<ConnectionState> ConnectionStateChanged;        
        event EventHandler<MessageReceivedArgs> MessageReceived;
        
        void JoinMetadataChannel(CallArgs preparedCallArgs);
        
        void JoinCall(CallArgs callArgs);

        void LeaveCall();

        void ToggleAudioMute();

        void ToggleVideoMute();

        void PauseLocalMedia();

        void ResumeLocalMedia();

        /// <summary>
        /// Paired with DeactivateIceLinkLogs to switch logging back off.
        /// </summary>
        void ActivateIceLinkLogs(IceLinkLogLevel logLevel);

        void DeactivateIceLinkLogs();

        void SetSignallingType(SignallingType signallingType);

        void SetIceGatheringPolicy(IceGatheringPolicy policy);
    }
}
