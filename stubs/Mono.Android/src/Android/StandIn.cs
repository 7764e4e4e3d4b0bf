// Stand-in hooks for Mono.Android: what the phone and its user would supply (package, data folder, res/, permission answers).
using System;
using System.Collections.Generic;
using System.IO;

namespace Android
{
    /// <summary>
    /// Settings of the headless Android stand-in. The host (or a test) sets them before the app starts.
    /// </summary>
    public static class StandIn
    {
        private static string _dataDirectory;

        /// <summary>The app's package name (AndroidManifest.xml package).</summary>
        public static string PackageName { get; set; } = "app";

        /// <summary>The app's private data folder (files, shared preferences, audio written).</summary>
        public static string DataDirectory
        {
            get => _dataDirectory ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "android", PackageName);
            set => _dataDirectory = value;
        }

        /// <summary>The app's res/ folder, where layouts and strings are read from.</summary>
        public static string ResourceDirectory { get; set; }

        /// <summary>The app's Assets folder (files the app ships, opened through AssetManager).</summary>
        public static string AssetDirectory { get; set; }

        /// <summary>Permissions the user has granted.</summary>
        public static HashSet<string> GrantedPermissions { get; } = new HashSet<string>();

        /// <summary>What the user answers to a permission request dialog.</summary>
        public static bool GrantPermissionsOnRequest { get; set; } = true;

        /// <summary>The user refuses the next permission request dialog (then answers as <see cref="GrantPermissionsOnRequest"/> says again).</summary>
        public static bool DenyNextPermissionRequest { get; set; }

        /// <summary>The app's version name (what PackageInfo.VersionName reports).</summary>
        public static string VersionName { get; set; } = "1.0.0";

        /// <summary>Hardware features the phone has (PackageManager.HasSystemFeature).</summary>
        public static HashSet<string> SystemFeatures { get; } = new HashSet<string> { Content.PM.PackageManager.FeatureTelephony };

        /// <summary>Whether the phone's screen reader (an accessibility service with touch exploration) is on.</summary>
        public static bool ScreenReaderOn { get; set; }

        /// <summary>Intents no app component handles (browser, settings, dialer…): the system's part, recorded here.</summary>
        public static List<Content.Intent> SystemIntents { get; } = new List<Content.Intent>();
    }
}
