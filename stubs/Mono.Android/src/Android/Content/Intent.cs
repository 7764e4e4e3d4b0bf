// Stand-in for Mono.Android's Android.Content.Intent, IntentFilter, ComponentName and ActivityFlags: intents with extras.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        NewDocument = 0x00080000,
        GrantReadUriPermission = 0x00000001,
    }

    /// <summary>Names an app component by its .NET type.</summary>
    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(Context context, Type type)
        {
            Type = type;
        }

        public Type Type { get; }

        /// <summary>
        /// This gives the .NET full type name, while Android returns the Java class name, which can
        /// differ from it.
        /// </summary>
        public string ClassName => Type.FullName;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        private readonly Dictionary<string, object> _extras = new Dictionary<string, object>();
        private readonly List<string> _categories = new List<string>();

        /// <summary>The battery state a BATTERY_CHANGED receiver gets when it registers (mains powered, full).</summary>
        internal static Intent StickyBattery
        {
            get
            {
                // Only level and scale are set, so other battery extras, such as status or
                // plugged, read as the caller's default.
                var intent = new Intent(ActionBatteryChanged);
                intent.PutExtra(OS.BatteryManager.ExtraLevel, 100);
                intent.PutExtra(OS.BatteryManager.ExtraScale, 100);
                return intent;
            }
        }

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext, type);
        }

        public Intent(Context packageContext, Java.Lang.Class type) : this(packageContext, type.Type)
        {
        }

        public string Action { get; set; }

        public Net.Uri Data { get; set; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public ComponentName Component { get; private set; }

        public IReadOnlyList<string> Categories => _categories;

        public IReadOnlyDictionary<string, object> Extras => _extras;

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Net.Uri data)
        {
            // The type is kept here, whereas Android's SetData clears any type set earlier.
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            // The data is kept here, whereas Android's SetType clears any data set earlier.
            Type = type;
            return this;
        }

        public Intent AddCategory(string category)
        {
            _categories.Add(category);
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, Java.Lang.Object value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);

        /// <summary>Copies all extras of the other intent into this one.</summary>
        public Intent PutExtras(Intent src)
        {
            if (src != null)
            {
                foreach (var pair in src._extras)
                {
                    _extras[pair.Key] = pair.Value;
                }
            }
            return this;
        }

        private Intent Put(string name, object value)
        {
            _extras[name] = value;
            return this;
        }

        public bool HasExtra(string name) => _extras.ContainsKey(name);

        /// <summary>
        /// Any stored value is turned into text here, so an int extra reads as its digits, while
        /// Android gives null for a value that is not a string.
        /// </summary>
        public string GetStringExtra(string name) => _extras.TryGetValue(name, out var value) ? value?.ToString() : null;

        public int GetIntExtra(string name, int defaultValue) => _extras.TryGetValue(name, out var value) && value is int i ? i : defaultValue;

        public long GetLongExtra(string name, long defaultValue) => _extras.TryGetValue(name, out var value) && value is long l ? l : defaultValue;

        public bool GetBooleanExtra(string name, bool defaultValue) => _extras.TryGetValue(name, out var value) && value is bool b ? b : defaultValue;

        public string[] GetStringArrayExtra(string name) => _extras.TryGetValue(name, out var value) ? value as string[] : null;

        public T GetParcelableExtra<T>(string name) where T : Java.Lang.Object => _extras.TryGetValue(name, out var value) ? value as T : null;

        public override string ToString() => $"Intent {{ act={Action} cmp={Component?.ClassName} dat={Data} }}";
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action) => _actions.Add(action);

        public bool HasAction(string action) => action != null && _actions.Contains(action);
    }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, OS.IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
    }

}

namespace Android.App
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public int Priority { get; set; }
    }
}
