/*
 * Defines what a platform call engine must provide. It raises events when the media mute state or
 * the connection status changes. It exposes mute, session and call-type state. It offers setup,
 * start, end, mute and video toggling, and a method that places the video into an Android
 * RelativeLayout container.
 */
using System;
using Android.Content;
using Android.Widget;
using VideoCall.Models;

namespace VideoCall
{
    public interface IVideoCallPlatformSpecifics : VideoCall.Services.IVideoCallComponent
    {
        #region Events

        event EventHandler<MediaMuteStateChangedArgs> MediaMuteStateChanged;

        /// <summary>
        /// The connection status event carries ClientJoinedArgs as its payload.
        /// </summary>
        event EventHandler<ClientJoinedArgs> ConnectionStatusChanged;

        #endregion

        #region Properties
        object VideoView { get; set; }

        bool AudioMuted { get; }

        bool VideoMuted { get; }

        string SessionId { get; set; }

        bool IsVideoCall { get; }

        #endregion

        #region Methods

        void SetUpVideoSystem();

       bool StartCall();

       bool EndCall(bool fromRemote);

        void MuteAudio();

        void UnMuteAudio();

        void ActivateVideo();

        void DeactivateVideo();

        void SetCurrentVideoContainerView(Context context, RelativeLayout container);
        #endregion
    }
}
