/*
 * Drives the Android app's incoming-call flow end to end against a local VideoCallBackendServer.
 * The constructor builds an Android context, a DryIoc locator filled by the Foundation and
 * VideoCall bootstrappers, and a backend on a free loopback port that the app's base URL points
 * at. xUnit runs the constructor and Dispose around every test, so each test gets a fresh backend.
 * Ring turns a placed call into a push payload and returns the ringing screen it opens. The tests
 * then click accept or decline, or use the call's metadata channel directly, and poll the flags
 * the event handlers set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Android;
using Android.App;
using Android.Content;
using Android.Widget;
using DryIoc;
using Foundation.Core;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.Bootstrapper;
using Foundation.Core.Ui.Navigation;
using Foundation.Droid.ApplicationLayer.Bootstrapper;
using Foundation.Locator.DryIoc;
using Newtonsoft.Json;
using VideoCall;
using VideoCall.Droid;
using VideoCall.Droid.Bootstrapper;
using VideoCall.Services;
using VideoCall.Utilities;
using VideoCallBackend;
using Xamarin.Forms;
using Xunit;
using Application = Android.App.Application;
using Locator = Foundation.Core.BusinessLayer.ServiceLocator.Locator;
using Resource = VideoCall.Droid.Resource;

namespace VideoCall.Tests
{
    /// <summary>
    /// A VoIP push rings the phone (VideoCall's IncomingCallActivity), accept and decline, as the
    /// Android head wires the video call (Foundation and VideoCall Droid bootstrappers).
    /// </summary>
    public class IncomingCallTests : IDisposable
    {
        /// <summary>
        /// Permission denials are swallowed, so no alert interrupts the tests.
        /// </summary>
        private class NoPermissionAlert : IPermissionCallBack
        {
            public void NotifyPermissionDenied(EnumPermission permission, EnumPlatform platform)
            {
            }
        }

        private readonly VideoCallBackendServer _backend;
        private readonly ILocator _locator;
        /// <summary>
        /// Appended under a lock in the ConnectionStatusChanged handler; the accept test reads it
        /// to prove Connected never came.
        /// </summary>
        private readonly List<ConnectionStatus> _statuses = new List<ConnectionStatus>();
        private bool _callEnded;

        public IncomingCallTests()
        {
            // An Application is created only when no context exists yet.
            if (Application.Context == null)
            {
                new Application();
            }
            StandIn.ResourceDirectory = Path.Combine(AppContext.BaseDirectory, "res");
            StandIn.DataDirectory = Path.Combine(Path.GetTempPath(), "videocall-tests");
            AppData.ApplicationContext = Application.Context;
            StandIn.GrantedPermissions.Add(Manifest.Permission.RecordAudio);
            StandIn.GrantedPermissions.Add(Manifest.Permission.Camera);
            // A plain Activity is started first so that ActivityStack.Current holds an activity
            // for AppData and Forms.Init.
            Application.Context.StartActivity(new Intent(Application.Context, typeof(Activity)));
            AppData.ActivityContext = ActivityStack.Current;
            Forms.Init(ActivityStack.Current, null);

            var container = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(container);
            FoundationBase.Init(container, container);
            _locator = Locator.Current;
            new FoundationBootstrapper().RegisterFoundationClasses(_locator);
            FoundationCoreUiBootstrapper.Create().RegisterFoundationUiClasses(_locator);
            new VideoCallDroidBootstrapper().RegisterVideoCallClasses(_locator);
            // Registered after the three bootstrappers and before the on-initialized listeners
            // run.
            _locator.RegisterInstance<IPermissionCallBack>(new NoPermissionAlert());
            // The listeners are copied with ToList, then each is called with the container.
            foreach (var onInitialized in container.GetAllOnInitializedListener().ToList())
            {
                onInitialized(container);
            }
            ((FormsNavigationWrapper)_locator.Resolve<IPlatformNavigationProvider>()).SetCurrentNavigation(new ContentPage());

            // The backend binds the port that FreePort found unused a moment earlier.
            _backend = new VideoCallBackendServer("http://localhost:" + FreePort() + "/");
            _backend.Start();
            // The backend URL ends in a slash, which is trimmed before it becomes the app's base
            // URL.
            _locator.Resolve<VideoCallUtilities>().BaseUrl = _backend.BaseUrl.TrimEnd('/');

            var component = (IcelinkVideoComponent)_locator.Resolve<IVideoCallComponent>();
            component.ConnectionStatusChanged += (s, e) => { lock (_statuses) { _statuses.Add(e.ConnectionStatus); } };
            var voip = _locator.Resolve<IVoIPCallService>();
            voip.OnCallEnded += (s, e) => _callEnded = true;
            // What the push processor does with an incoming call: start the ringing screen.
            voip.ShowIncomingVoIPEvent += (s, e) =>
            {
                var intent = new Intent(Application.Context, typeof(IncomingCallActivity));
                intent.AddFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(intent);
            };
        }

        private static int FreePort()
        {
            // Port 0 makes the OS pick a free loopback port; the listener is stopped right after
            // reading it so the backend can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private IncomingCallActivity Ring(string callerName)
        {
            var call = _backend.PlaceCall(callerName, true);
            // The call's push data enters through the same JSON entry point a VoIP push uses. Wait
            // blocks until it is handled, and by then the ShowIncomingVoIPEvent handler must have
            // made the ringing screen the current activity.
            _locator.Resolve<IVoIPCallService>().ReceivedIncomingVoIPAsync(JsonConvert.SerializeObject(call.ToPushData())).Wait();
            return Assert.IsType<IncomingCallActivity>(ActivityStack.Current);
        }

        [Fact]
        public void Push_RingsWithTheCallersName_AcceptEndsClosedWithoutLicence()
        {
            var ringing = Ring("Dr. Weber");
            Assert.Equal("Dr. Weber", ringing.FindViewById<TextView>(Resource.Id.textViewCallerName).Text);

            ringing.FindViewById<ImageView>(Resource.Id.imageViewcallAccept).PerformClick();

            // No IceLink licence ships: the SDK refuses the connection to the professional and
            // the app ends the call.
            var preferences = _locator.Resolve<ISharedPreference>();
            // Polls for up to 20 seconds until all three end conditions hold; the null-conditional
            // keeps polling instead of throwing while the professional has no connection yet.
            Assert.True(SpinWait.SpinUntil(() => _callEnded && _backend.CurrentCall.Professional.Connection?.State == VALMEBEX.IceLink.ConnectionState.Closed
                && !preferences.GetBoolean(IcelinkVideoComponent.IsAudioVideoCallInProgress), TimeSpan.FromSeconds(20)));
            Assert.True(ringing.IsFinishing);
            // With Connected never reported and no audio frames at the professional, the call
            // ended before any media flowed.
            Assert.DoesNotContain(ConnectionStatus.Connected, _statuses);
            Assert.Equal(0, _backend.CurrentCall.Professional.AudioFramesReceived);
        }

        [Fact]
        public void Decline_ClosesTheRingingScreenAndEndsTheCall()
        {
            var ringing = Ring("Dr. Weber");

            ringing.FindViewById<ImageView>(Resource.Id.imageViewCallReject).PerformClick();

            // Checked straight after the click, so declining must finish the activity at once,
            // while the call's end is awaited for up to 20 seconds.
            Assert.True(ringing.IsFinishing);
            Assert.True(SpinWait.SpinUntil(() => _callEnded, TimeSpan.FromSeconds(20)));
            Assert.IsNotType<IncomingCallActivity>(ActivityStack.Current);
        }

        [Fact]
        public void CallStateAndMuteFromTheProfessional_ReachTheAppAsKeyAndValue()
        {
            var call = _backend.PlaceCall("Dr. Weber", true);
            var received = new List<KeyValuePair<string, string>>();
            EventHandler<VideoCall.Core.Models.MessageReceivedArgs> onMessage = (s, e) => { lock (received) { received.Add(new KeyValuePair<string, string>(e.Key, e.Value)); } };
            // The app's side of the call's metadata channel, as the IceLink adapter sets it up.
            var context = VideoCall.IceLink.Context.Instance;
            context.SessionId = call.SessionId;
            context.Name = "Patient";
            context.WebSyncServerUrl = call.WebSyncUrl;
            context.DomainName = call.DomainName;
            context.DomainKey = call.DomainKey;
            context.MessageReceived += onMessage;
            try
            {
                // Both sides must join the channel, within 5 seconds each, before anything is
                // written.
                Assert.True(context.JoinMetadataChannel().WaitForResult(5000));
                // The professional's side publishes through the two-argument WriteLine overloads.
                var professional = new VideoCall.IceLink.ExtendedAutoSignalling(call.WebSyncUrl, "Dr. Weber", call.SessionId, call.DomainName, call.DomainKey, null, (k, v) => { });
                Assert.True(professional.JoinMetadataChannelAsync().WaitForResult(5000));

                professional.WriteLine("callState", "Canceled");
                professional.WriteLine("audioMuted", true);

                Assert.True(SpinWait.SpinUntil(() => { lock (received) { return received.Count >= 2; } }, TimeSpan.FromSeconds(5)));
                // Values arrive as text in the order written: "Canceled" comes in lowercased as
                // "canceled", and the boolean true comes in as "true".
                Assert.Equal(new KeyValuePair<string, string>("callState", "canceled"), received[0]);
                Assert.Equal(new KeyValuePair<string, string>("audioMuted", "true"), received[1]);
            }
            finally
            {
                context.MessageReceived -= onMessage;
            }
        }

        public void Dispose()
        {
            // Stops this test's backend.
            _backend.Dispose();
        }
    }
}
