/*
 * Wraps the shared Context singleton behind IIceLinkAdapter. The constructor subscribes to the
 * context's peer and message events, maps them to ConnectionState and message events, and
 * validates the license once. JoinMetadataChannel and JoinCall both copy CallArgs into the context
 * first through AddCallArguments. JoinMetadataChannel blocks until its join completes, while
 * JoinCall starts local media and then joins asynchronously. LeaveCall starts leaving and stopping
 * media one after the other, without waiting for either to finish. Logging is switched on and off
 * by registering and unregistering one provider.
 */
using System;
using Android.Widget;
using VALMEBEX.IceLink;
using VideoCall.Core.Models;
using VideoCall.Core.Services;
using VideoCall.IceLink;
using Log = VALMEBEX.IceLink.Log;
using ConnectionState = VideoCall.Core.Models.ConnectionState;

namespace VideoCall.Services
{
    /// <summary>
    /// Exposes IceLink Context Service via an IIceLinkAdapter interface
    /// </summary>
    public class IceLinkAdapter : IIceLinkAdapter
    {
        private readonly Context _context;

        private readonly IIceLinkLicenseManager _iceLinkLicenseManager;
        private readonly IVideoCallLogger _videoCallLogger;
        private readonly LogProvider _iceLinkLogProvider;

        public event EventHandler<ConnectionState> ConnectionStateChanged;
        public event EventHandler<MessageReceivedArgs> MessageReceived;

        public IceLinkAdapter(IIceLinkLicenseManager iceLinkLicenseManager, IVideoCallLogger videoCallLogger, LogProvider iceLinkLogProvider)
        {
            // Context.Instance is shared, so settings written by AddCallArguments affect every
            // user of that instance.
            _context = Context.Instance;
            _context.PeerJoining += OnPeerJoining;
            _context.PeerJoined += OnPeerJoined;
            _context.PeerLeaving += OnPeerLeaving;
            _context.PeerLeft += OnPeerLeft;
            _context.MessageReceived += OnMessageReceived;

            _iceLinkLicenseManager = iceLinkLicenseManager;
            _videoCallLogger = videoCallLogger;
            _iceLinkLogProvider = iceLinkLogProvider;

            // Validation runs at construction, so later IsLicenseValid checks see its result.
            _iceLinkLicenseManager.ValidateLicense();
        }

        public void JoinMetadataChannel(CallArgs callArgs)
        {
            _videoCallLogger.Message("JoinMetadataChannel START");

            // ProceedWithCall if the license is valid
            if (!_iceLinkLicenseManager.IsLicenseValid)
            {
                // With an invalid license the method returns quietly; no join happens and no END
                // message is logged.
                return;
            }

            // A certificate is generated before the arguments are applied and the channel is
            // joined.
            Context.GenerateCertificate();

            AddCallArguments(callArgs);

            // Blocks the calling thread until the join future completes.
            _context.JoinMetadataChannel().WaitForResult();//Wait the method to complete

            _videoCallLogger.Message("JoinMetadataChannel END");
        }

        public void JoinCall(CallArgs callArgs)
        {

            AddCallArguments(callArgs);
            _videoCallLogger.Message("Start LocalMedia START");

            // CallView must be a RelativeLayout and Context an Android Context, or the cast throws
            // before any future exists.
            _context.StartLocalMedia((RelativeLayout)callArgs.CallView, (Android.Content.Context)callArgs.Context).Then(o =>
            {
                _videoCallLogger.Message("Start local media END");
                _videoCallLogger.Message("Join conference START");
                // Returning the inner future chains JoinAsync, so its failure reaches the Fail
                // handler below.
                return _context.JoinAsync().Then(_ =>
                {
                    _videoCallLogger.Message("Join conference END");
                });
            }, ex =>
            {

                // This branch handles a failed local media start and reports the call as Closed.
                _videoCallLogger.Error("Local media could not be started.");
                _videoCallLogger.Exception(ex);
                ConnectionStateChanged?.Invoke(this, ConnectionState.Closed);
            }).Fail(ex =>
            {
                // Failures from JoinAsync land here and also report Closed to listeners.
                _videoCallLogger.Error("Could not join conference");
                _videoCallLogger.Exception(ex);
                ConnectionStateChanged?.Invoke(this, ConnectionState.Closed);
            });
        }

        /// <summary>
        /// Add given arguments to IceLink context
        /// </summary>
        /// <param name="callArgs"></param>
        private void AddCallArguments(CallArgs callArgs)
        {
            _context.SessionId = callArgs.SessionId;
            _context.Name = callArgs.Name;
            _context.WebSyncServerUrl = callArgs.WebSyncUrl;
            _context.DomainName = callArgs.DomainName;
            _context.DomainKey = callArgs.DomainKey;
            // Audio is always on in both directions; video is turned on in both directions only
            // for CallType.Video.
            _context.EnableAudioReceive = true;
            _context.EnableAudioSend = true;
            if (callArgs.CallType == CallType.Video)
            {
                _context.EnableVideoReceive = true;
                _context.EnableVideoSend = true;
            }
            else
            {
                _context.EnableVideoReceive = false;
                _context.EnableVideoSend = false;
            }
            // Copies each server into an IceServer in the same order; an empty list gives an empty
            // array.
            var serverCount = callArgs.IceLinkServers.Count;
            IceServer[] iceServers = new IceServer[serverCount];
            for (int i = 0; i < serverCount; i++)
            {
                var callServer = callArgs.IceLinkServers[i];
                iceServers[i] = new IceServer(callServer.Url, callServer.Username, callServer.Password);
            }
            _context.IceServers = iceServers;
        }

        public void LeaveCall()
        {
            _videoCallLogger.Message("Leave call START");

            // Leaving is not awaited, so stopping local media below starts right away and both run
            // at the same time.
            _context.LeaveAsync().Then(o =>
            {
                _videoCallLogger.Message("Leave call END");
            }).Fail(ex =>
            {
                _videoCallLogger.Error("Failed to leave the conference");
                _videoCallLogger.Exception(ex);
            });
            _videoCallLogger.Message("Stop local media START");

            _context.StopLocalMedia().Then(o =>
            {
                _videoCallLogger.Message("Stop local media END");
            }).Fail(ex =>
            {
                _videoCallLogger.Error("Failed to stop local media");
                _videoCallLogger.Exception(ex);
            });
        }

        private void OnPeerJoining(string peerName)
        {
            _videoCallLogger.Message("Peer joining the conference");
            // Peer events map as joining to Connecting, joined to Connected, leaving to Closing
            // and left to Closed; the peer name is not used.
            ConnectionStateChanged?.Invoke(this, ConnectionState.Connecting);
        }

        private void OnPeerJoined(string peerName)
        {
            _videoCallLogger.Message("Peer joined the conference");
            ConnectionStateChanged?.Invoke(this, ConnectionState.Connected);
        }

        private void OnPeerLeaving(string peerName)
        {
            _videoCallLogger.Message("Peer leaving the conference");
            ConnectionStateChanged?.Invoke(this, ConnectionState.Closing);
        }

        private void OnPeerLeft(string peerName)
        {
            _videoCallLogger.Message("Peer left the conference");
            ConnectionStateChanged?.Invoke(this, ConnectionState.Closed);
        }

        private void OnMessageReceived(object sender, MessageReceivedArgs e)
        {
            _videoCallLogger.Message($"Message received. {e.Key} : {e.Value}");
            // The original sender from the context is passed on, not this adapter.
            MessageReceived?.Invoke(sender, e);
        }

        /// <summary>
        /// Enables or disables publishing of local audio
        /// </summary>
        public void ToggleAudioMute()
        {
            _context.ToggleAudioMute();
        }

        /// <summary>
        /// Enables or disables publishing of local video
        /// </summary>
        public void ToggleVideoMute()
        {
            _context.ToggleVideoMute();
        }

        public void PauseLocalMedia()
        {
            // Blocks the caller until the video pause completes; ResumeLocalMedia below blocks the
            // same way.
            _context.PauseLocalVideo().WaitForResult();
        }

        public void ResumeLocalMedia()
        {
            _context.ResumeLocalVideo().WaitForResult();
        }

        public void ActivateIceLinkLogs(IceLinkLogLevel logLevel)
        {
            // Unregistering first keeps repeated calls from registering the same provider twice.
            DeactivateIceLinkLogs();

            // The cast maps each IceLinkLogLevel to the LogLevel with the same numeric value.
            _iceLinkLogProvider.Level = (LogLevel)logLevel;
            Log.RegisterProvider(_iceLinkLogProvider);
        }

        public void DeactivateIceLinkLogs()
        {
            Log.UnregisterProvider(_iceLinkLogProvider);
        }

        public void SetSignallingType(SignallingType signallingType)
        {
            _context.SignallingType = signallingType;
        }

        public void SetIceGatheringPolicy(IceGatheringPolicy policy)
        {
            _context.IceGatherPolicy = policy;
        }
    }
}
