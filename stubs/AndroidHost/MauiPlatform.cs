// Stands in for the MAUI platform on Android, which the app's MAUI pages run on: the main-thread dispatcher, the
// named font sizes, the launcher and the app's folders.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;

namespace AndroidHost
{
    /// <summary>
    /// Installs the platform services the MAUI pages need to be built and bound without a screen.
    /// </summary>
    public static class MauiPlatform
    {
        public static void Init()
        {
            DispatcherProvider.SetCurrent(new MainThreadDispatcherProvider());
            DependencyService.RegisterSingleton<IFontNamedSizeService>(new NamedFontSizes());
            typeof(Launcher).GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidLauncher() });
            // MAUI's Android build sets the Android folders itself (its SetCurrent is internal)
            typeof(FileSystem).GetMethod("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new AppFolders() });
        }

        /// <summary>
        /// MAUI's launcher on Android: the URI goes to the app that views it (an ACTION_VIEW intent).
        /// </summary>
        private sealed class AndroidLauncher : ILauncher
        {
            public Task<bool> OpenAsync(Uri uri)
            {
                var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(uri.OriginalString));
                intent.AddFlags(Android.Content.ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(intent);
                return Task.FromResult(true);
            }

            public Task<bool> CanOpenAsync(Uri uri) => throw new NotSupportedException();

            public Task<bool> OpenAsync(OpenFileRequest request) => throw new NotSupportedException();

            public Task<bool> TryOpenAsync(Uri uri) => throw new NotSupportedException();
        }

        /// <summary>
        /// Android's app folders: files and cache in the app's data folder, the package's files in its assets.
        /// </summary>
        private sealed class AppFolders : IFileSystem
        {
            public string CacheDirectory => Directory.CreateDirectory(Path.Combine(Android.StandIn.DataDirectory, "cache")).FullName;

            public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(Android.StandIn.DataDirectory, "files")).FullName;

            public Task<Stream> OpenAppPackageFileAsync(string filename) =>
                Task.FromResult<Stream>(File.OpenRead(Path.Combine(Android.StandIn.AssetDirectory, filename)));

            public Task<bool> AppPackageFileExistsAsync(string filename) =>
                Task.FromResult(File.Exists(Path.Combine(Android.StandIn.AssetDirectory, filename)));
        }

        private sealed class MainThreadDispatcherProvider : IDispatcherProvider
        {
            private readonly IDispatcher _dispatcher = new MainThreadDispatcher();

            public IDispatcher GetForCurrentThread() => _dispatcher;
        }

        /// <summary>
        /// Like the Xamarin.Forms platform stand-in, the host has one thread of its own, so work runs where it is handed in.
        /// </summary>
        private sealed class MainThreadDispatcher : IDispatcher
        {
            public bool IsDispatchRequired => false;

            public bool Dispatch(Action action)
            {
                action();
                return true;
            }

            public bool DispatchDelayed(TimeSpan delay, Action action)
            {
                Task.Delay(delay).ContinueWith(_ => action());
                return true;
            }

            public IDispatcherTimer CreateTimer() => new DispatcherTimer();
        }

        private sealed class DispatcherTimer : IDispatcherTimer
        {
            private Timer _timer;

            public TimeSpan Interval { get; set; }

            public bool IsRepeating { get; set; } = true;

            public bool IsRunning => _timer != null;

            public event EventHandler Tick;

            public void Start()
            {
                Stop();
                _timer = new Timer(_ => OnTick(), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
            }

            public void Stop()
            {
                _timer?.Dispose();
                _timer = null;
            }

            private void OnTick()
            {
                if (!IsRepeating)
                {
                    Stop();
                }

                Tick?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Android's sizes (in dp) for the named font sizes.
        /// </summary>
        private sealed class NamedFontSizes : IFontNamedSizeService
        {
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10,
                NamedSize.Small => 14,
                NamedSize.Medium => 17,
                NamedSize.Large => 22,
                NamedSize.Body => 16,
                NamedSize.Header => 96,
                NamedSize.Title => 24,
                NamedSize.Subtitle => 16,
                NamedSize.Caption => 12,
                _ => 14,
            };
        }
    }
}
