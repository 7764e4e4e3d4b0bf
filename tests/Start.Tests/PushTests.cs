using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AndroidHost;
using TelecareBackend;
using Xunit;
using NotificationManager = Android.App.NotificationManager;
using LifeCycleState = WSA.Foundation.LifeCycle.Foundation.Core.Models.LifeCycleState;

namespace Start.Tests
{
    /// <summary>
    /// One telecare-paired start that the push tests share: the app is linked to the telecare backend stand-in with the
    /// practice's web code (the app keeps the backend's tokens), and the host's push command hands each message to the
    /// service the app declares for MESSAGING_EVENT. The video call backend stand-in answers on the telecare backend's
    /// address (the app fetches the call configuration from its backend base address).
    /// </summary>
    public sealed class PushedPhone : IDisposable
    {
        public PushedPhone()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Telecare = new TelecareBackendServer($"http://127.0.0.1:{port}/");
            Telecare.Start();
            // the practice's information the chat's Info shows
            Telecare.PracticeInformation.Merge(new Newtonsoft.Json.Linq.JObject { ["ZentanixName"] = "Hearing Care Practice", ["PhoneNumber"] = "+49 30 1234567",
                ["Email"] = "practice@example.org", ["PracticeAddress"] = "Main Street 1, 10115 Berlin" });
            VideoCall = new VideoCallBackend.VideoCallBackendServer($"http://127.0.0.1:{port}/api/app/");
            VideoCall.Start();
            Environment.SetEnvironmentVariable("DRALADEX_BACKEND_URL", Telecare.BaseUrl);

            var patient = Telecare.IssueWebCode();
            var paired = Walk.PairedHome();
            var data = Android.StandIn.DataDirectory;
            paired.Stop();
            Phone = Phone.Start(data);
            Walk.Until(Phone, "[SetUpTelecareButtonText]", 20000);
            Phone.Run("tap SetUpTelecareButtonText");
            Walk.TelecareConsent(Phone);
            Phone.Run("type TA-TelecareCodeSetup-CodeLeft " + patient.WebCode.Substring(0, 3));
            Phone.Run("type TA-TelecareCodeSetup-CodeRight " + patient.WebCode.Substring(3));
            Phone.Run("tap Ok");
            Walk.Until(Phone, "[Proceed]");
            Phone.Run("tap Proceed");
            Walk.Until(Phone, "Program_", 30000);
        }

        public Phone Phone { get; }

        public TelecareBackendServer Telecare { get; }

        public VideoCallBackend.VideoCallBackendServer VideoCall { get; }

        public void Push(string type, string payload) => Phone.Run($"push {type} payload={payload}");

        /// <summary>The app is closed; Android shows the message with a notification part in the tray, after another one, and the user taps it.</summary>
        public void OpenFromTray(string type, string payload)
        {
            while (!Phone.Run("back").StartsWith("(the app was closed)"))
            {
            }

            Phone.Run("push Appointment title=Reminder payload=x");
            Phone.Run($"push {type} title=Request payload={payload}");
            Phone.Run("notification Request");
        }

        public void Dispose()
        {
            Phone.Stop();
            VideoCall.Dispose();
            Telecare.Dispose();
            Environment.SetEnvironmentVariable("DRALADEX_BACKEND_URL", null);
            // the Android stand-in keeps what was granted for the process; the next test's install has granted nothing
            lock (Android.StandIn.GrantedPermissions)
            {
                Android.StandIn.GrantedPermissions.Clear();
            }
        }
    }

    public class PushTests : IClassFixture<PushedPhone>
    {
        private const int TextNotificationId = 1;
        private readonly PushedPhone _pushed;

        public PushTests(PushedPhone pushed)
        {
            _pushed = pushed;
        }

        /// <summary>
        /// A message of a type the app does not know is dropped; a chat message reaches the chat processor,
        /// whose notification shows the message's text.
        /// </summary>
        [Fact]
        public void AMessageOfUnknownTypeIsIgnoredAndAChatMessageShowsItsNotification()
        {
            NotificationManager.FromContext(Android.App.Application.Context).CancelAll();

            _pushed.Push("Weather", "{\"Message\":\"sunny\"}");
            _pushed.Push("Chat", "{\"Message\":\"Hello from the practice\"}");

            Walk.Until(() => NotificationManager.Posted.ContainsKey(TextNotificationId));
            Assert.Equal("Hello from the practice", NotificationManager.Posted[TextNotificationId].Text);
            Assert.Single(NotificationManager.Posted);
        }

        /// <summary>
        /// Tapping the chat notification opens the chat with the professional.
        /// </summary>
        [Fact]
        public void TappingAChatNotificationOpensTheChat()
        {
            _pushed.Push("Chat", "{\"Message\":\"Please call us\"}");
            Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Text == "Please call us");

            _pushed.Phone.Run("notification Please call us");

            Walk.Until(() => Screen.CurrentPage?.GetType().Name.StartsWith("AudiologistPage") == true, 10000, _pushed.Phone.Screen.Describe);
        }

        /// <summary>
        /// A chat message Android showed in the tray while the app was closed starts the app on the chat, after the
        /// launch's own first screen (home).
        /// </summary>
        [Fact]
        public void TappingATrayChatNotificationStartsTheAppOnTheChat()
        {
            var pushes = Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.Backend.IPushNotificationService>();
            Xamarin.Forms.Page shownWhenAnswered = null;
            EventHandler<DRALADEX.Core.Models.PushNotificationData> answered = (sender, data) => shownWhenAnswered = Xamarin.Forms.Application.Current.MainPage;
            pushes.OnNotificationReceivedEvent += answered;
            try
            {
                _pushed.OpenFromTray("Chat", "{\"Message\":\"Please call us\"}");

                Walk.Until(() => Screen.CurrentPage?.GetType().Name.StartsWith("AudiologistPage") == true, 15000, _pushed.Phone.Screen.Describe);
                // the launch had shown its first screen (the drawer) before the message was handed on, so it does not replace the chat
                Assert.NotNull(shownWhenAnswered);
            }
            finally
            {
                pushes.OnNotificationReceivedEvent -= answered;
            }
        }

        /// <summary>
        /// The chat's Info opens the practice's information (name, phone, mail, address); tapping the phone number
        /// hands the dialer its intent, tapping the mail address the mail app's.
        /// </summary>
        [Fact]
        public void TheChatsInfoShowsThePracticeAndHandsOnItsIntents()
        {
            _pushed.Phone.Run("menu");
            _pushed.Phone.Run("tap AudiologistPage_Title");
            Walk.Until(_pushed.Phone, "[Info]");
            _pushed.Phone.Run("tap Info");
            Walk.Until(_pushed.Phone, "Main Street 1, 10115 Berlin");
            Assert.Contains("Hearing Care Practice", _pushed.Phone.Screen.Describe());
            Assert.DoesNotContain("HttpErrorMessages", _pushed.Phone.Screen.Describe());

            _pushed.Phone.Run("tap +49 30 1234567");
            _pushed.Phone.Run("tap practice@example.org");

            Walk.Until(() => SystemIntent("tel:+49 30 1234567") != null && SystemIntent("mailto:practice@example.org") != null, 5000,
                () => string.Join(", ", Android.StandIn.SystemIntents));
            Assert.Equal(Android.Content.Intent.ActionDial, SystemIntent("tel:+49 30 1234567").Action);
        }

        private static Android.Content.Intent SystemIntent(string data)
        {
            lock (Android.StandIn.SystemIntents)
            {
                return Android.StandIn.SystemIntents.LastOrDefault(intent => intent.Data?.ToString() == data);
            }
        }

        /// <summary>
        /// A lessons message shows its notification; tapping it hands the lessons message to the app as the
        /// user's answer, which reloads the lessons and opens the lessons path (the overview page there needs the lessons
        /// its navigation hands on, which nothing hands on yet).
        /// </summary>
        [Fact]
        public void TappingALessonsNotificationAnswersTheLessonsMessage()
        {
            _pushed.Push("EducationAndTraining", "{\"Message\":\"A new lesson\"}");
            Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Text == "A new lesson");

            DRALADEX.Core.Models.PushNotificationData answered = null;
            Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.Backend.IPushNotificationService>()
                .OnNotificationReceivedEvent += (sender, data) => answered = data;
            _pushed.Phone.Run("notification A new lesson");

            Walk.Until(() => answered != null);
            Assert.Equal(VideoCall.Core.Models.PushNotificationType.EducationAndTraining, answered.PushNotificationType);
            Assert.True(answered.DidUserRespond);
        }

        /// <summary>
        /// A VoIP message rings (the call notification with accept and decline, and the incoming-call screen);
        /// declining closes it.
        /// </summary>
        [Fact]
        public void AVoipCallRingsAndDecliningClosesIt()
        {
            const string call = "{\"requestId\":\"r1\",\"sessionId\":\"s1\",\"origin\":1,\"callType\":1}";
            _pushed.Push("Voip", call);
            Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Actions.Count == 2);
            var ringing = NotificationManager.Posted[TextNotificationId];
            Assert.Equal(new[] { "TitleAccept", "TitleDecline" }, ringing.Actions.Select(a => a.Title));

            _pushed.Phone.Run("notification TitleDecline");
            Assert.False(NotificationManager.Posted.ContainsKey(TextNotificationId));

            _pushed.Push("Voip", call);
            Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Actions.Count == 2);
            NotificationManager.Posted[TextNotificationId].FullScreenIntent.Send();
            Walk.Until(() => Android.App.ActivityStack.Current is DRALADEX.Droid.IncomingCallActivity);
            var screen = (DRALADEX.Droid.IncomingCallActivity)Android.App.ActivityStack.Current;
            screen.FindViewById<Android.Widget.ImageView>(DRALADEX.Droid.Resource.Id.imageView_decline).PerformClick();
            Walk.Until(() => Android.App.ActivityStack.Current is not DRALADEX.Droid.IncomingCallActivity);
        }

        /// <summary>
        /// The incoming-call screen opening over the app and closing again is navigation within the app: the app is not
        /// told it went to the background; closing the app is, and starting it again from the tray tells its return.
        /// </summary>
        [Fact]
        public void TheIncomingCallScreenKeepsTheAppInTheForeground()
        {
            var states = new System.Collections.Generic.List<LifeCycleState>();
            var lifeCycle = WSA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<WSA.Foundation.LifeCycle.ILifeCycleManager>();
            EventHandler<LifeCycleState> told = (sender, state) => states.Add(state);
            lifeCycle.AppStateChanged += told;
            try
            {
                _pushed.Push("Voip", "{\"requestId\":\"r2\",\"sessionId\":\"s2\",\"origin\":1,\"callType\":1}");
                Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Actions.Count == 2);
                NotificationManager.Posted[TextNotificationId].FullScreenIntent.Send();
                Walk.Until(() => Android.App.ActivityStack.Current is DRALADEX.Droid.IncomingCallActivity);
                ((DRALADEX.Droid.IncomingCallActivity)Android.App.ActivityStack.Current)
                    .FindViewById<Android.Widget.ImageView>(DRALADEX.Droid.Resource.Id.imageView_decline).PerformClick();
                Walk.Until(() => Android.App.ActivityStack.Current is DRALADEX.Droid.MainActivity);
                Assert.DoesNotContain(LifeCycleState.Background, states);

                _pushed.OpenFromTray("Chat", "{\"Message\":\"Please call us\"}");
                Walk.Until(() => states.Contains(LifeCycleState.ResumingFromBackground), 15000);
                Assert.Equal(LifeCycleState.Background,
                    states[states.IndexOf(LifeCycleState.ResumingFromBackground) - 1]);
            }
            finally
            {
                lifeCycle.AppStateChanged -= told;
            }
        }

        /// <summary>
        /// Accepting a VoIP call opens the call screen, which prepares the call with the app's telecare token and the
        /// backend's call configuration and joins through IceLink; no IceLink licence ships, so the adapter's licence check
        /// keeps the call off the signalling channel, the join fails, the call closes and the call screen goes away.
        /// </summary>
        [Fact]
        public void AcceptingAVoipCallEndsAtTheIceLinkLicenceRefusal()
        {
            var call = _pushed.VideoCall.PlaceCall("Dr. Weber", false);
            var locator = Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic;
            var iceLinkClosed = false;
            locator.Resolve<VideoCall.Core.Services.IIceLinkAdapter>().ConnectionStateChanged += (sender, state) =>
                iceLinkClosed |= state == VideoCall.Core.Models.ConnectionState.Closed;
            _pushed.Push("Voip", "{\"requestId\":\"" + call.RequestId + "\",\"sessionId\":\"" + call.SessionId + "\",\"origin\":2,\"callType\":2}");
            Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Actions.Count == 2);

            _pushed.Phone.Run("notification TitleAccept");

            Walk.Until(() => iceLinkClosed, 20000);
            Walk.Until(() => !VideoCall.Droid.VideoCallActivity.IsRunning && Android.App.ActivityStack.Current is not VideoCall.Droid.VideoCallActivity);
            Assert.False(locator.Resolve<VideoCall.Core.Services.IIceLinkLicenseManager>().IsLicenseValid);
            Assert.NotEqual(VALMEBEX.IceLink.ConnectionState.Connected, call.Professional.Connection?.State);
            Assert.Equal(0, call.Professional.AudioFramesReceived);
        }

        /// <summary>
        /// A remote fitting request the user opens from its notification (Android hands its data to MainActivity)
        /// connects to the hub's relay and asks for confirmation; declining starts no fitting session.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task ARemoteFittingRequestAsksForConfirmationAndDecliningStartsNoSession()
        {
            await using var hub = await CloudProgrammerHub.CloudProgrammerHubHost.StartAsync(new CloudProgrammerHub.CloudProgrammerHubSettings { Port = 0 });
            var request = "{\"relayUrl\":\"" + hub.Address + "\",\"channelToken\":\"channel-token\",\"hubName\":\"cloudprohub\",\"torronixId\":\""
                + Guid.NewGuid() + "\",\"patientId\":\"" + Guid.NewGuid() + "\"}";
            _pushed.OpenFromTray("RemoteFitting", request);

            Android.App.AlertDialog Confirmation() => Android.App.Dialog.Showing.OfType<Android.App.AlertDialog>()
                .FirstOrDefault(d => d.Buttons.Values.Any(b => b.Text == "TitleDecline"));
            Walk.Until(() => Confirmation() != null, 15000);
            _pushed.Phone.Run("tap TitleDecline");

            Walk.Until(() => Confirmation() == null);
            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal.IGNORE_ALERT, await hub.Session.Signal.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.False(hub.Session.Registered.Task.IsCompleted);
        }

        /// <summary>
        /// Accepting the request opens the fitting page and tells the hub, whose fitter then asks for the session on
        /// the trigger connection; the session asks the user to allow it, and the hub gets the user's yes.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task AcceptingARemoteFittingRequestOpensTheFittingSession()
        {
            await using var hub = await CloudProgrammerHub.CloudProgrammerHubHost.StartAsync(new CloudProgrammerHub.CloudProgrammerHubSettings { Port = 0, StepDelayMs = 100 });
            var request = "{\"relayUrl\":\"" + hub.Address + "\",\"channelToken\":\"channel-token\",\"hubName\":\"cloudprohub\",\"torronixId\":\""
                + Guid.NewGuid() + "\",\"patientId\":\"" + Guid.NewGuid() + "\"}";
            _pushed.OpenFromTray("RemoteFitting", request);

            Android.App.AlertDialog Alert(string button) => Android.App.Dialog.Showing.OfType<Android.App.AlertDialog>()
                .FirstOrDefault(d => d.Buttons.Values.Any(b => b.Text == button));
            Walk.Until(() => Alert("TitleAccept") != null, 15000);
            _pushed.Phone.Run("tap TitleAccept");

            Walk.Until(_pushed.Phone, "DirectRemoteFittingPage_Title");
            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal.LimitedConnection, await hub.Session.Signal.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Walk.Until(() => Alert("Ok") != null, 15000);
            _pushed.Phone.Run("tap Ok");

            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.ConfirmationResult.Yes, (await hub.Session.ConfirmationAnswer.Task.WaitAsync(TimeSpan.FromSeconds(10))).Result);
            Assert.True(Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic
                .Resolve<VideoCall.Core.Services.IVideoRemoteFittingComponent>().IsFittingSessionInProcess);
        }
    }
}
