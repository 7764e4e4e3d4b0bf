using System;
using System.Linq;
using AndroidHost;
using Xunit;
using NotificationManager = Android.App.NotificationManager;

namespace Start.Tests
{
    /// <summary>
    /// One telecare-paired start that the push jobs share: the host's push command hands each message to the service the
    /// app declares for MESSAGING_EVENT.
    /// </summary>
    public sealed class PushedPhone : IDisposable
    {
        public PushedPhone()
        {
            Phone = Walk.PairedHome();
            // Pushes act only for a telecare pairing, which the telecare link stores.
            Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic
                .Resolve<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>()
                .PairingType = Component.Contracts.Models.PairingType.Telecare;
        }

        public Phone Phone { get; }

        public void Push(string type, string payload) => Phone.Run($"push {type} payload={payload}");

        public void Dispose() => Phone.Stop();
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
        /// Job 35: a message of a type the app does not know is dropped; a chat message reaches the chat processor,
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
        /// Job 31: tapping the chat notification opens the chat with the professional.
        /// </summary>
        [Fact]
        public void TappingAChatNotificationOpensTheChat()
        {
            _pushed.Push("Chat", "{\"Message\":\"Please call us\"}");
            Walk.Until(() => NotificationManager.Posted.TryGetValue(TextNotificationId, out var n) && n.Text == "Please call us");

            NotificationManager.Posted[TextNotificationId].ContentIntent.Send();

            Walk.Until(() => Screen.CurrentPage?.GetType().Name.StartsWith("AudiologistPage") == true, 10000, _pushed.Phone.Screen.Describe);
        }

        /// <summary>
        /// Job 32: a lessons message shows its notification; tapping it hands the lessons message to the app as the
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
            NotificationManager.Posted[TextNotificationId].ContentIntent.Send();

            Walk.Until(() => answered != null);
            Assert.Equal(VideoCall.Core.Models.PushNotificationType.EducationAndTraining, answered.PushNotificationType);
            Assert.True(answered.DidUserRespond);
        }

        /// <summary>
        /// Job 34: a VoIP message rings (the call notification with accept and decline, and the incoming-call screen);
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

            ringing.Actions[1].Intent.Send();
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
        /// Job 33: a remote fitting request the user opens from its notification (Android hands its data to MainActivity)
        /// connects to the hub's relay and asks for confirmation; declining starts no fitting session.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task ARemoteFittingRequestAsksForConfirmationAndDecliningStartsNoSession()
        {
            await using var hub = await CloudProgrammerHub.CloudProgrammerHubHost.StartAsync(new CloudProgrammerHub.CloudProgrammerHubSettings { Port = 0 });
            var request = "{\"relayUrl\":\"" + hub.Address + "\",\"channelToken\":\"channel-token\",\"hubName\":\"cloudprohub\",\"torronixId\":\""
                + Guid.NewGuid() + "\",\"patientId\":\"" + Guid.NewGuid() + "\"}";
            var tapped = new Android.Content.Intent(Android.App.Application.Context, typeof(DRALADEX.Droid.MainActivity));
            tapped.AddFlags(Android.Content.ActivityFlags.SingleTop);
            tapped.PutExtra("type", "RemoteFitting");
            tapped.PutExtra("payload", request);
            Android.App.Application.Context.StartActivity(tapped);

            Android.App.AlertDialog Confirmation() => Android.App.Dialog.Showing.OfType<Android.App.AlertDialog>()
                .FirstOrDefault(d => d.Buttons.Values.Any(b => b.Text == "TitleDecline"));
            Walk.Until(() => Confirmation() != null, 15000);
            Confirmation().Press(Android.App.DialogButtonType.Neutral);

            Walk.Until(() => Confirmation() == null);
            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal.IGNORE_ALERT, await hub.Session.Signal.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.False(hub.Session.Registered.Task.IsCompleted);
        }

        /// <summary>
        /// Job 33: accepting the request opens the fitting page and tells the hub, whose fitter then asks for the session on
        /// the trigger connection; the session asks the user to allow it, and the hub gets the user's yes.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task AcceptingARemoteFittingRequestOpensTheFittingSession()
        {
            await using var hub = await CloudProgrammerHub.CloudProgrammerHubHost.StartAsync(new CloudProgrammerHub.CloudProgrammerHubSettings { Port = 0, StepDelayMs = 100 });
            var request = "{\"relayUrl\":\"" + hub.Address + "\",\"channelToken\":\"channel-token\",\"hubName\":\"cloudprohub\",\"torronixId\":\""
                + Guid.NewGuid() + "\",\"patientId\":\"" + Guid.NewGuid() + "\"}";
            var tapped = new Android.Content.Intent(Android.App.Application.Context, typeof(DRALADEX.Droid.MainActivity));
            tapped.AddFlags(Android.Content.ActivityFlags.SingleTop);
            tapped.PutExtra("type", "RemoteFitting");
            tapped.PutExtra("payload", request);
            Android.App.Application.Context.StartActivity(tapped);

            Android.App.AlertDialog Alert(string button) => Android.App.Dialog.Showing.OfType<Android.App.AlertDialog>()
                .FirstOrDefault(d => d.Buttons.Values.Any(b => b.Text == button));
            Walk.Until(() => Alert("TitleAccept") != null, 15000);
            Alert("TitleAccept").Press(Alert("TitleAccept").Buttons.First(b => b.Value.Text == "TitleAccept").Key);

            Walk.Until(_pushed.Phone, "DirectRemoteFittingPage_Title");
            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.CloudProSignal.LimitedConnection, await hub.Session.Signal.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Walk.Until(() => Alert("Ok") != null, 15000);
            Alert("Ok").Press(Alert("Ok").Buttons.First(b => b.Value.Text == "Ok").Key);

            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.ConfirmationResult.Yes, (await hub.Session.ConfirmationAnswer.Task.WaitAsync(TimeSpan.FromSeconds(10))).Result);
            Assert.True(Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic
                .Resolve<VideoCall.Core.Services.IVideoRemoteFittingComponent>().IsFittingSessionInProcess);
        }
    }
}
