// Stand-in for Plugin.Settings' CrossSettings: the app's settings, kept in settings.json under
// <local application data>/Plugin.Settings (the PLUGIN_SETTINGS_DIR environment variable moves it),
// so they last from one run to the next like a phone's app preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        private static readonly Lazy<ISettings> _current = new Lazy<ISettings>(() => new FileSettings(
            Path.Combine(
                Environment.GetEnvironmentVariable("PLUGIN_SETTINGS_DIR")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Plugin.Settings"),
                "settings.json")));

        public static ISettings Current => _current.Value;

        private sealed class FileSettings : ISettings
        {
            private readonly string _path;
            private readonly Dictionary<string, string> _values;

            public FileSettings(string path)
            {
                _path = path;
                _values = File.Exists(path)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                    : new Dictionary<string, string>();
            }

            public string GetValueOrDefault(string key, string defaultValue)
            {
                lock (_values)
                    return _values.TryGetValue(key, out var value) ? value : defaultValue;
            }

            /// <summary>True when the stored value changed.</summary>
            public bool AddOrUpdateValue(string key, string value)
            {
                lock (_values)
                {
                    if (_values.TryGetValue(key, out var old) && old == value)
                        return false;
                    _values[key] = value;
                    Directory.CreateDirectory(Path.GetDirectoryName(_path));
                    // Each changed value rewrites the whole settings.json at once, whereas
                    // Plugin.Settings on Android and iOS stores values in the platform's
                    // preferences store (SharedPreferences, NSUserDefaults).
                    File.WriteAllText(_path, JsonSerializer.Serialize(_values));
                    return true;
                }
            }
        }
    }
}
