// Stand-in for Mono.Android's Android.App notifications (Notification, NotificationChannel, NotificationManager, PendingIntent) and AndroidX/Support NotificationCompat: posted notifications are kept in a list.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Content;

namespace Android.App
{
    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
        Max = 5,
    }

    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1,
    }

    public enum NotificationPriority
    {
        Min = -2,
        Low = -1,
        Default = 0,
        High = 1,
        Max = 2,
    }

    public enum InterruptionFilter
    {
        Unknown = 0,
        All = 1,
        Priority = 2,
        None = 3,
        Alarms = 4,
    }

    public class Notification : Java.Lang.Object
    {
        public string ChannelId { get; internal set; }
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public int SmallIcon { get; internal set; }
        public string Category { get; internal set; }
        public int Priority { get; internal set; }
        public int Visibility { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public bool Ongoing { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public PendingIntent FullScreenIntent { get; internal set; }
        public string BigText { get; internal set; }
        public bool OnlyAlertOnce { get; internal set; }
        public long When { get; internal set; }
        public int Number { get; internal set; }
        public Graphics.Bitmap LargeIcon { get; internal set; }
        public Net.Uri Sound { get; internal set; }
        public long[] Vibrate { get; internal set; }
        public List<(int Icon, string Title, PendingIntent Intent)> Actions { get; } = new List<(int, string, PendingIntent)>();

        public Bundle Extras { get; } = new Bundle();

        public override string ToString() => $"[{ChannelId}] {Title}: {Text}";

        /// <summary>The platform builder (API 26+ with channels).</summary>
        public class Builder : NotificationBuilder<Builder>
        {
            public Builder(Context context, string channelId) : base(context, channelId)
            {
            }

            public Builder(Context context) : base(context, null)
            {
            }
        }
    }

    /// <summary>What Notification.Builder and NotificationCompat.Builder share.</summary>
    public abstract class NotificationBuilder<TSelf> : Java.Lang.Object where TSelf : NotificationBuilder<TSelf>
    {
        private readonly Notification _notification = new Notification();

        protected NotificationBuilder(Context context, string channelId)
        {
            _notification.ChannelId = channelId;
        }

        private TSelf With(Action<Notification> set)
        {
            set(_notification);
            return (TSelf)this;
        }

        public TSelf SetChannelId(string channelId) => With(n => n.ChannelId = channelId);
        public TSelf SetContentTitle(string title) => With(n => n.Title = title);
        public TSelf SetContentText(string text) => With(n => n.Text = text);
        public TSelf SetSmallIcon(int icon) => With(n => n.SmallIcon = icon);
        public TSelf SetAutoCancel(bool autoCancel) => With(n => n.AutoCancel = autoCancel);
        public TSelf SetOngoing(bool ongoing) => With(n => n.Ongoing = ongoing);
        public TSelf SetPriority(int priority) => With(n => n.Priority = priority);
        public TSelf SetCategory(string category) => With(n => n.Category = category);
        public TSelf SetVisibility(int visibility) => With(n => n.Visibility = visibility);
        public TSelf SetContentIntent(PendingIntent intent) => With(n => n.ContentIntent = intent);
        /// <summary>
        /// The highPriority argument is dropped here; Android uses it to set the notification's
        /// high-priority flag.
        /// </summary>
        public TSelf SetFullScreenIntent(PendingIntent intent, bool highPriority) => With(n => n.FullScreenIntent = intent);
        public TSelf SetOnlyAlertOnce(bool onlyAlertOnce) => With(n => n.OnlyAlertOnce = onlyAlertOnce);
        public TSelf SetWhen(long when) => With(n => n.When = when);
        public TSelf SetNumber(int number) => With(n => n.Number = number);
        public TSelf SetLargeIcon(Graphics.Bitmap icon) => With(n => n.LargeIcon = icon);
        public TSelf SetSound(Net.Uri sound) => With(n => n.Sound = sound);
        public TSelf SetVibrate(long[] pattern) => With(n => n.Vibrate = pattern);
        public TSelf SetStyle(AndroidX.Core.App.NotificationCompat.BigTextStyle style) => With(n => n.BigText = style.Text);
        public TSelf AddAction(int icon, string title, PendingIntent intent) => With(n => n.Actions.Add((icon, title, intent)));

        public Notification Build() => _notification;
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
        public int LightColor { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public bool LightsEnabled { get; private set; }
        public bool VibrationEnabled { get; private set; }
        public long[] VibrationPattern { get; private set; }
        public bool ShowBadge { get; private set; } = true;
        public bool BypassDnd { get; private set; }
        public Net.Uri Sound { get; private set; }

        public void EnableLights(bool lights) => LightsEnabled = lights;
        public void EnableVibration(bool vibration) => VibrationEnabled = vibration;
        public void SetVibrationPattern(long[] vibrationPattern) => VibrationPattern = vibrationPattern;
        public void SetShowBadge(bool showBadge) => ShowBadge = showBadge;
        public void SetBypassDnd(bool bypassDnd) => BypassDnd = bypassDnd;
        /// <summary>
        /// The audio attributes are ignored in this stub; Android stores them with the channel's
        /// sound.
        /// </summary>
        public void SetSound(Net.Uri sound, Media.AudioAttributes audioAttributes) => Sound = sound;
    }

    /// <summary>Keeps posted notifications (by id) and created channels; the host and tests read <see cref="Posted"/>.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        private static readonly Dictionary<int, Notification> _posted = new Dictionary<int, Notification>();
        private static readonly Dictionary<string, NotificationChannel> _channels = new Dictionary<string, NotificationChannel>();

        public static NotificationManager FromContext(Context context) => (NotificationManager)context.GetSystemService(Context.NotificationService);

        /// <summary>The notifications currently shown, by id.</summary>
        public static IReadOnlyDictionary<int, Notification> Posted
        {
            get
            {
                lock (_posted)
                {
                    return new Dictionary<int, Notification>(_posted);
                }
            }
        }

        /// <summary>
        /// Always All in this stub, whereas Android reports the device's current Do Not Disturb
        /// filter.
        /// </summary>
        public InterruptionFilter CurrentInterruptionFilter => InterruptionFilter.All;

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (_channels)
            {
                // A second channel with an existing id replaces the first outright; Android keeps
                // the existing channel's settings and updates only its name, its description and,
                // downward only, its importance.
                _channels[channel.Id] = channel;
            }
        }

        public void Notify(int id, Notification notification)
        {
            lock (_posted)
            {
                // Stores the notification whatever its channel; for apps targeting Android 8 or
                // later, Android does not show a notification whose channel was never created.
                _posted[id] = notification;
            }
        }

        public void Cancel(int id)
        {
            lock (_posted)
            {
                _posted.Remove(id);
            }
        }

        /// <summary>The notifications this app shows now.</summary>
        public Android.Service.Notification.StatusBarNotification[] GetActiveNotifications()
        {
            lock (_posted)
            {
                return _posted.Select(entry => new Android.Service.Notification.StatusBarNotification(entry.Key, entry.Value)).ToArray();
            }
        }

        public void CancelAll()
        {
            lock (_posted)
            {
                _posted.Clear();
            }
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
    }

    /// <summary>An intent handed to the system to send later: starts an activity or service, or sends a broadcast.</summary>
    public class PendingIntent : Java.Lang.Object
    {
        private enum Kind
        {
            Activity,
            Broadcast,
            Service,
        }

        private static readonly List<PendingIntent> _issued = new List<PendingIntent>();
        private readonly Kind _kind;
        private readonly Context _context;
        private readonly int _requestCode;
        private readonly PendingIntentFlags _flags;
        private bool _canceled;

        private PendingIntent(Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            _kind = kind;
            _context = context;
            _requestCode = requestCode;
            Intent = intent;
            _flags = flags;
        }

        public Intent Intent { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(Kind.Activity, context, requestCode, intent, flags);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(Kind.Broadcast, context, requestCode, intent, flags);

        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(Kind.Service, context, requestCode, intent, flags);

        /// <summary>An equal request (same kind, request code, action and component) gets the existing one, as the flags say.</summary>
        private static PendingIntent Get(Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (_issued)
            {
                // Matching compares only kind, request code, action and component; Android also
                // compares data, MIME type, categories and the creating package, so intents
                // differing only there share one PendingIntent here.
                var existing = _issued.FirstOrDefault(p => p._kind == kind && p._requestCode == requestCode && p.Intent.Action == intent.Action && p.Intent.Component?.Type == intent.Component?.Type);
                if ((flags & PendingIntentFlags.NoCreate) != 0)
                {
                    return existing;
                }
                if (existing != null && (flags & PendingIntentFlags.CancelCurrent) == 0)
                {
                    if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
                    {
                        existing.Intent = intent;
                    }
                    return existing;
                }
                if (existing != null)
                {
                    existing._canceled = true;
                    _issued.Remove(existing);
                }
                var created = new PendingIntent(kind, context, requestCode, intent, flags);
                _issued.Add(created);
                return created;
            }
        }

        public void Cancel()
        {
            _canceled = true;
            lock (_issued)
            {
                _issued.Remove(this);
            }
        }

        public void Send() => Send(null);

        /// <summary>Sends the intent, with the extras of <paramref name="fillIn"/> added.</summary>
        public void Send(Intent fillIn)
        {
            if (_canceled)
            {
                throw new CanceledException();
            }
            // Fill-in extras are merged even when the Immutable flag was given; Android ignores
            // the fill-in intent for an immutable PendingIntent.
            var sent = fillIn == null ? Intent : Merge(Intent, fillIn);
            if ((_flags & PendingIntentFlags.OneShot) != 0)
            {
                Cancel();
            }
            switch (_kind)
            {
                case Kind.Activity:
                    _context.StartActivity(sent);
                    break;
                case Kind.Broadcast:
                    _context.SendBroadcast(sent);
                    break;
                default:
                    _context.StartService(sent);
                    break;
            }
        }

        private static Intent Merge(Intent intent, Intent fillIn)
        {
            var merged = intent.Component != null ? new Intent(null, intent.Component.Type) : new Intent(intent.Action);
            merged.SetAction(intent.Action ?? fillIn.Action);
            merged.PutExtras(intent);
            merged.PutExtras(fillIn);
            return merged;
        }

        public class CanceledException : Java.Lang.Exception
        {
        }
    }
}

namespace AndroidX.Core.App
{
    public class NotificationCompat
    {
        public const string CategoryCall = "call";
        public const string CategoryMessage = "msg";
        public const int PriorityHigh = 1;
        public const int PriorityMax = 2;
        public const int VisibilityPrivate = 0;
        public const int VisibilityPublic = 1;

        public class Builder : Android.App.NotificationBuilder<Builder>
        {
            public Builder(Android.Content.Context context, string channelId) : base(context, channelId)
            {
            }

            public Builder(Android.Content.Context context) : base(context, null)
            {
            }
        }

        public class BigTextStyle : Java.Lang.Object
        {
            internal string Text { get; private set; }

            public BigTextStyle BigText(string cs)
            {
                Text = cs;
                return this;
            }
        }
    }
}

namespace Android.Support.V4.App
{
    public class NotificationCompat : AndroidX.Core.App.NotificationCompat
    {
    }
}

namespace Android.Service.Notification
{
    /// <summary>A notification as the status bar shows it.</summary>
    public class StatusBarNotification : Java.Lang.Object
    {
        public StatusBarNotification(int id, Android.App.Notification notification)
        {
            Id = id;
            Notification = notification;
        }

        public int Id { get; }

        public Android.App.Notification Notification { get; }
    }
}
