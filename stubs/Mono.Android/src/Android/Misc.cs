// Stand-in for smaller parts of Mono.Android the app calls: Manifest permissions, Android.Resource ids, ResourceIdManager,
// Environment folders, Settings/DocumentsContract actions, DateFormat, CookieManager/WebStorage, animators and interpolators.
using System;
using System.IO;
using Android.Content;
using Android.Views;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string ActivityRecognition = "android.permission.ACTIVITY_RECOGNITION";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string Camera = "android.permission.CAMERA";
            public const string GetAccounts = "android.permission.GET_ACCOUNTS";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    /// <summary>The framework's own resource ids.</summary>
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
        }

        public static class Attribute
        {
            public const int ProgressBarStyleHorizontal = 16842872;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>Resource ids are the generated constants; there is nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.OS
{
    /// <summary>Shared storage: a "storage" folder beside the app's data folder.</summary>
    public static class Environment
    {
        public const string DirectoryDownloads = "Download";

        /// <summary>
        /// Android gives the device's shared external storage here; this stub instead uses a
        /// "storage" folder beside the data folder's parent. For example, a data folder of
        /// "/x/android/app/" is trimmed to "/x/android/app", whose parent is "/x/android", so
        /// Downloads becomes "/x/android/storage/Download".
        /// </summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Path.Combine(Path.GetDirectoryName(StandIn.DataDirectory.TrimEnd(Path.DirectorySeparatorChar)), "storage", type));
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS";
        public const string ActionWifiSettings = "android.settings.WIFI_SETTINGS";
    }

    public static class DocumentsContract
    {
        public const string ExtraInitialUri = "android.provider.extra.INITIAL_URI";
    }
}

namespace Android.Text.Format
{
    public static class DateFormat
    {
        /// <summary>Follows the current culture's short time pattern.</summary>
        public static bool Is24HourFormat(Context context) => !System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains('t');
    }
}

namespace Android.Webkit
{
    /// <summary>The app's web views keep no cookies or storage here: clearing has nothing to remove.</summary>
    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();

        public void RemoveAllCookie()
        {
        }
    }

    public class WebStorage : Java.Lang.Object
    {
        public static WebStorage Instance { get; } = new WebStorage();

        public void DeleteAllData()
        {
        }
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Runtime.IJavaObject
    {
        float GetInterpolation(float input);
    }

    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input) => 1f - (1f - input) * (1f - input);
    }
}

namespace Android.Animation
{
    /// <summary>Animates an int property ("progress") of a view from start to end over the duration.</summary>
    public class ObjectAnimator : Java.Lang.Object
    {
        private readonly object _target;
        private readonly string _property;
        private readonly int _from;
        private readonly int _to;
        private long _duration = 300;
        /// <summary>
        /// Android's default interpolator for animators is AccelerateDecelerateInterpolator; this
        /// stub starts with a decelerating one.
        /// </summary>
        private Views.Animations.IInterpolator _interpolator = new Views.Animations.DecelerateInterpolator();

        private ObjectAnimator(object target, string property, int from, int to)
        {
            _target = target;
            _property = property;
            _from = from;
            _to = to;
        }

        /// <summary>
        /// Only the first and last values are kept, so OfInt(view, "progress", 0, 50, 100) runs
        /// straight from 0 to 100; Android passes through every value given.
        /// </summary>
        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values) => new ObjectAnimator(target, propertyName, values[0], values[values.Length - 1]);

        public ObjectAnimator SetDuration(long duration)
        {
            _duration = duration;
            return this;
        }

        public void SetInterpolator(Views.Animations.IInterpolator value) => _interpolator = value;

        public async void Start()
        {
            // The property name is looked up as a C# property with its first letter upper-cased
            // ("progress" becomes Progress). If no such property exists, the animation runs and
            // sets nothing.
            var property = _target.GetType().GetProperty(char.ToUpperInvariant(_property[0]) + _property.Substring(1));
            var started = DateTime.UtcNow;
            while (true)
            {
                var t = _duration <= 0 ? 1f : Math.Min(1f, (float)((DateTime.UtcNow - started).TotalMilliseconds / _duration));
                property?.SetValue(_target, _from + (int)Math.Round((_to - _from) * _interpolator.GetInterpolation(t)));
                if (t >= 1f)
                {
                    return;
                }
                await System.Threading.Tasks.Task.Delay(16);
            }
        }
    }
}
