// Stand-in for Mono.Android's Android.Content.Context/ContextWrapper: one headless process that starts activities and services, delivers broadcasts and keeps preferences in files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
    }

    public class Context : Java.Lang.Object
    {
        public const string AccessibilityService = "accessibility";
        public const string ActivityService = "activity";
        public const string AlarmService = "alarm";
        public const string AudioService = "audio";
        public const string BluetoothService = "bluetooth";
        public const string ConnectivityService = "connectivity";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string VibratorService = "vibrator";

        private static readonly Dictionary<string, Java.Lang.Object> _systemServices = new Dictionary<string, Java.Lang.Object>();
        private static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();

        public Context()
        {
        }

        public Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual Context ApplicationContext => Application.Context ?? this;

        public virtual string PackageName => StandIn.PackageName;

        public virtual PackageManager PackageManager { get; } = new PackageManager();

        public virtual Resources Resources => Resources.System;

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual AssetManager Assets { get; } = new AssetManager();

        public string GetString(int resId) => Resources.GetString(resId);

        public Graphics.Drawables.Drawable GetDrawable(int id) => Resources.GetDrawable(id);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (_systemServices)
            {
                if (!_systemServices.TryGetValue(name, out var service))
                {
                    service = CreateSystemService(name);
                    if (service != null)
                    {
                        _systemServices[name] = service;
                    }
                }
                return service;
            }
        }

        private static Java.Lang.Object CreateSystemService(string name)
        {
            switch (name)
            {
                case AccessibilityService: return new Views.Accessibility.AccessibilityManager();
                case ActivityService: return new ActivityManager();
                case AlarmService: return new AlarmManager();
                case AudioService: return new Media.AudioManager();
                case BluetoothService: return new Bluetooth.BluetoothManager();
                case ConnectivityService: return new Net.ConnectivityManager();
                case LayoutInflaterService: return new Views.LayoutInflater();
                case NotificationService: return new NotificationManager();
                case PowerService: return new OS.PowerManager();
                case VibratorService: return new OS.Vibrator();
                default: return null;
            }
        }

        public virtual Permission CheckSelfPermission(string permission)
        {
            lock (StandIn.GrantedPermissions)
            {
                return StandIn.GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
            }
        }

        /// <summary>Starts the activity the intent names; intents for other apps are left to the system (recorded).</summary>
        public virtual void StartActivity(Intent intent) => ActivityStack.Start(intent, null, -1);

        public virtual ComponentName StartService(Intent intent) => ServiceHost.Start(intent);

        /// <summary>Starts a service that is to put itself in the foreground (StartForeground) once started.</summary>
        public virtual ComponentName StartForegroundService(Intent intent) => ServiceHost.Start(intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            if (receiver != null)
            {
                lock (_receivers)
                {
                    _receivers.Add((receiver, filter));
                }
            }
            // A sticky broadcast (the last battery state) is handed back as Android does.
            return filter != null && filter.HasAction(Intent.ActionBatteryChanged) ? Intent.StickyBattery : null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (_receivers)
            {
                if (_receivers.RemoveAll(r => ReferenceEquals(r.Receiver, receiver)) == 0)
                {
                    throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
                }
            }
        }

        /// <summary>
        /// Delivers the broadcast on the calling thread: to the receiver class an explicit intent names,
        /// else to every registered receiver whose filter matches the action.
        /// </summary>
        public virtual void SendBroadcast(Intent intent)
        {
            // Android queues broadcasts and calls OnReceive later, usually on the main thread,
            // rather than before SendBroadcast returns.
            if (intent.Component != null)
            {
                var receiver = (BroadcastReceiver)Activator.CreateInstance(intent.Component.Type, true);
                receiver.OnReceive(ApplicationContext, intent);
                return;
            }
            List<BroadcastReceiver> targets;
            lock (_receivers)
            {
                // Matching looks at the action alone, while Android's filters also test
                // categories, data and type.
                targets = _receivers.Where(r => r.Filter != null && r.Filter.HasAction(intent.Action)).Select(r => r.Receiver).ToList();
            }
            foreach (var receiver in targets)
            {
                receiver.OnReceive(ApplicationContext, intent);
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        public ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>Content and file URIs name files on this machine; a missing one throws as on the device.</summary>
        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var path = uri.Path;
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(path);
            }
            return File.OpenRead(path);
        }
    }
}
