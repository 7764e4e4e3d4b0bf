// Stand-in for Firebase Cloud Messaging (Firebase.Iid, Firebase.Messaging): an instance-id token kept in the app's data folder,
// and messages delivered to the app's messaging service by whoever plays the push backend.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Iid
{
    /// <summary>The app instance's push token: made once, kept in a file until deleted.</summary>
    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        private static string TokenFile(string scope) => Path.Combine(Android.StandIn.DataDirectory, "firebase", "token-" + scope);

        public string Token => GetToken(null, "*");

        public string GetToken(string authorizedEntity, string scope)
        {
            var file = TokenFile(scope);
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, Guid.NewGuid().ToString("N"));
            }
            return File.ReadAllText(file);
        }

        public void DeleteToken(string authorizedEntity, string scope)
        {
            File.Delete(TokenFile(scope));
            File.Delete(TokenFile("*"));
        }
    }

    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh()
        {
        }

        public override IBinder OnBind(Intent intent) => null;
    }
}

namespace Firebase.Messaging
{
    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data)
        {
            Data = data;
        }

        public IDictionary<string, string> Data { get; }

        /// <summary>The sender; the backend puts it in the "from" entry.</summary>
        public string From => Data.TryGetValue("from", out var from) ? from : null;
    }

    /// <summary>Receives push messages: started with the message's data as intent extras.</summary>
    public class FirebaseMessagingService : Service
    {
        public const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent?.Action == MessagingEvent)
            {
                OnMessageReceived(new RemoteMessage(intent.Extras.ToDictionary(e => e.Key, e => e.Value?.ToString())));
            }
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent) => null;

        /// <summary>Each tray notification's intent gets its own request code, so its pending intent is its own.</summary>
        private static int _trayRequestCode;

        /// <summary>
        /// A push message arrives: the app's services that filter MESSAGING_EVENT get it; one with a notification part (a
        /// "title") that finds no activity of the app in front goes to the system tray instead, and tapping it starts the
        /// app's launcher activity with the message's data as extras.
        /// </summary>
        public static void Deliver(Context context, IDictionary<string, string> data)
        {
            if (data.TryGetValue("title", out var title) && ActivityStack.Current == null)
            {
                var launcher = new Intent(context, LauncherActivity()).AddFlags(ActivityFlags.NewTask);
                foreach (var pair in data)
                {
                    launcher.PutExtra(pair.Key, pair.Value);
                }

                var tray = new Notification.Builder(context).SetContentTitle(title).SetContentText(data.TryGetValue("body", out var body) ? body : null)
                    .SetAutoCancel(true).SetContentIntent(PendingIntent.GetActivity(context, System.Threading.Interlocked.Increment(ref _trayRequestCode), launcher, PendingIntentFlags.OneShot)).Build();
                NotificationManager.FromContext(context).Notify(Math.Abs(title.GetHashCode()), tray);
                return;
            }

            var services = AppTypes()
                .Where(t => typeof(FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract)
                .Where(t => t.GetCustomAttributes(typeof(IntentFilterAttribute), false).Cast<IntentFilterAttribute>().Any(f => f.Actions.Contains(MessagingEvent)));
            foreach (var service in services)
            {
                var intent = new Intent(context, service).SetAction(MessagingEvent);
                foreach (var pair in data)
                {
                    intent.PutExtra(pair.Key, pair.Value);
                }
                context.StartService(intent);
            }
        }

        /// <summary>The activity the app's manifest marks as its launcher.</summary>
        private static Type LauncherActivity() => AppTypes().First(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));

        private static IEnumerable<Type> AppTypes() => AppDomain.CurrentDomain.GetAssemblies()
            .SelectMany(a =>
            {
                try
                {
                    return a.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException e)
                {
                    return e.Types.Where(t => t != null).ToArray();
                }
            });
    }
}
