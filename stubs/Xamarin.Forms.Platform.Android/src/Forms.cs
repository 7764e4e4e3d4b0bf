// Stand-in for Xamarin.Forms.Platform.Android's Forms.Init: installs Xamarin.Forms platform services so pages run without a screen
// (timers, main-thread dispatch inline, named sizes/colours, system resources, property storage, URIs handed to the system,
// alerts and action sheets shown as Android dialogs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>The context Forms was initialised with (the activity).</summary>
        public static Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            if (IsInitialized)
            {
                return;
            }
            Device.PlatformServices = new HeadlessPlatformServices();
            Device.Info = new HeadlessDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            Ticker.SetDefault(new HeadlessTicker());
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, PropertiesDeserializer>();
            // a page's DisplayAlert shows as an Android alert dialog; the button pressed is its answer
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Forms), Page.AlertSignalName, (page, alert) =>
            {
                var dialog = new global::Android.App.AlertDialog.Builder(Context).SetTitle(alert.Title).SetMessage(alert.Message)
                    .SetNegativeButton(alert.Cancel, (sender, e) => alert.SetResult(false));
                if (alert.Accept != null)
                {
                    dialog.SetPositiveButton(alert.Accept, (sender, e) => alert.SetResult(true));
                }
                dialog.Show();
            });
            // a page's DisplayActionSheet shows as an Android list dialog of its buttons, with its cancel and destruction buttons;
            // the item or button pressed is its answer
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Forms), Page.ActionSheetSignalName, (page, sheet) =>
            {
                var items = sheet.Buttons.ToArray();
                var dialog = new global::Android.App.AlertDialog.Builder(Context).SetTitle(sheet.Title)
                    .SetItems(items, (sender, e) => sheet.SetResult(items[e.Which]));
                if (sheet.Cancel != null)
                {
                    dialog.SetPositiveButton(sheet.Cancel, (sender, e) => sheet.SetResult(sheet.Cancel));
                }
                if (sheet.Destruction != null)
                {
                    dialog.SetNegativeButton(sheet.Destruction, (sender, e) => sheet.SetResult(sheet.Destruction));
                }
                dialog.Show();
            });
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>Main-thread work runs inline on the caller; timers run on the thread pool.</summary>
    internal sealed class HeadlessPlatformServices : IPlatformServices
    {
        private static readonly HttpClient _http = new HttpClient();

        /// <summary>
        /// Always false here, so no caller hands its work to another thread; on a device this is
        /// true on any thread other than the main looper's.
        /// </summary>
        public bool IsInvokeRequired => false;

        /// <summary>
        /// Fixed to Light; on a device the theme follows the system's night-mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new HeadlessTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        /// <summary>Android's default text sizes (sp).</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await _http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();

        /// <summary>Opening a URI is the system's part: an ACTION_VIEW intent.</summary>
        public void OpenUriAction(Uri uri) => (Forms.Context ?? global::Android.App.Application.Context).StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                var again = false;
                // BeginInvokeOnMainThread runs inline, so again already holds the callback's
                // answer when it is checked below. The callback therefore runs on a thread-pool
                // timer thread, not on the UI thread as on a device.
                BeginInvokeOnMainThread(() => again = callback());
                if (!again)
                {
                    timer.Dispose();
                }
            }, null, interval, interval);
        }

        public void QuitApplication() => global::Android.App.ActivityStack.Current?.Finish();

        /// <summary>Nothing is measured without a screen: controls take the size their page layout gives them.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
    }

    internal sealed class HeadlessDeviceInfo : DeviceInfo
    {
        private readonly global::Android.Util.DisplayMetrics _metrics = new global::Android.Util.DisplayMetrics();

        public override Size PixelScreenSize => new Size(_metrics.WidthPixels, _metrics.HeightPixels);

        public override Size ScaledScreenSize => new Size(_metrics.WidthPixels / _metrics.Density, _metrics.HeightPixels / _metrics.Density);

        public override double ScalingFactor => _metrics.Density;
    }

    /// <summary>Animation frames every 16 ms while anything animates.</summary>
    internal sealed class HeadlessTicker : Ticker
    {
        private Timer _timer;

        /// <summary>
        /// Frames come from a thread-pool timer, so SendSignals and every animation step run on
        /// that timer's thread; on a device they run on the UI thread.
        /// </summary>
        protected override void EnableTimer() => _timer = new Timer(_ => SendSignals(), null, 16, 16);

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    /// <summary>The platform's system styles (none beyond the defaults).</summary>
    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>Application.Properties kept as JSON in the app's files folder.</summary>
    internal sealed class PropertiesDeserializer : IDeserializer
    {
        private static string File => Path.Combine(global::Android.StandIn.DataDirectory, "files", "PropertyStore.forms.json");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> result = new Dictionary<string, object>();
            if (System.IO.File.Exists(File))
            {
                var stored = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, System.Text.Json.JsonElement>>(System.IO.File.ReadAllText(File));
                foreach (var pair in stored)
                {
                    // Values come back typed by their JSON kind, not by their stored type:
                    // strings, bools, whole numbers as long (an int 3 returns as long 3), other
                    // numbers as double, and arrays or objects as null. The platform's own store
                    // gives each value back with its original type.
                    result[pair.Key] = pair.Value.ValueKind switch
                    {
                        System.Text.Json.JsonValueKind.String => pair.Value.GetString(),
                        System.Text.Json.JsonValueKind.True => true,
                        System.Text.Json.JsonValueKind.False => false,
                        System.Text.Json.JsonValueKind.Number => pair.Value.TryGetInt64(out var l) ? l : pair.Value.GetDouble(),
                        _ => null,
                    };
                }
            }
            return Task.FromResult(result);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(File));
            System.IO.File.WriteAllText(File, System.Text.Json.JsonSerializer.Serialize(properties));
            return Task.CompletedTask;
        }
    }

    /// <summary>Isolated storage: the app's files folder.</summary>
    internal sealed class AppStorage : IIsolatedStorageFile
    {
        private static string Root => Path.Combine(global::Android.StandIn.DataDirectory, "files");

        private static string Full(string path) => Path.Combine(Root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            // The file's folder is created first, so opening a path in a folder that does not
            // exist succeeds here; platform isolated storage throws in that case.
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}
