// Stand-in for Mono.Android's Android.Content.ISharedPreferences and Android.Preferences.PreferenceManager: preferences kept in a JSON file under the app's data folder.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Android.Content
{
    public interface ISharedPreferences : Runtime.IJavaObject
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        void Apply();
        bool Commit();
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> _open = new Dictionary<string, SharedPreferences>();
        private readonly string _file;
        private readonly Dictionary<string, JsonElement> _values;

        private SharedPreferences(string file)
        {
            _file = file;
            _values = File.Exists(file)
                ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) ?? new Dictionary<string, JsonElement>()
                : new Dictionary<string, JsonElement>();
        }

        /// <summary>One instance per file, as Android keeps it.</summary>
        internal static SharedPreferences Open(string name)
        {
            var file = Path.Combine(StandIn.DataDirectory, "shared_prefs", name + ".json");
            lock (_open)
            {
                if (!_open.TryGetValue(file, out var preferences))
                {
                    preferences = new SharedPreferences(file);
                    _open[file] = preferences;
                }
                return preferences;
            }
        }

        public bool Contains(string key)
        {
            lock (_values)
            {
                return _values.ContainsKey(key);
            }
        }

        public string GetString(string key, string defValue) => Read(key, defValue, JsonValueKind.String, e => e.GetString());

        public int GetInt(string key, int defValue) => Read(key, defValue, JsonValueKind.Number, e => e.GetInt32());

        public bool GetBoolean(string key, bool defValue) => Read(key, defValue, JsonValueKind.True, e => e.GetBoolean());

        /// <summary>A value stored under another type throws, as ClassCastException does on Android.</summary>
        private T Read<T>(string key, T defValue, JsonValueKind kind, System.Func<JsonElement, T> get)
        {
            lock (_values)
            {
                if (!_values.TryGetValue(key, out var element))
                {
                    return defValue;
                }
                var matches = kind == JsonValueKind.True ? element.ValueKind == JsonValueKind.True || element.ValueKind == JsonValueKind.False : element.ValueKind == kind;
                if (!matches)
                {
                    throw new System.InvalidCastException($"Preference '{key}' is not a {typeof(T).Name}");
                }
                return get(element);
            }
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Save(Dictionary<string, JsonElement> changes, HashSet<string> removed, bool clear)
        {
            lock (_values)
            {
                if (clear)
                {
                    _values.Clear();
                }
                foreach (var key in removed)
                {
                    _values.Remove(key);
                }
                foreach (var pair in changes)
                {
                    _values[pair.Key] = pair.Value;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(_file));
                File.WriteAllText(_file, JsonSerializer.Serialize(_values));
            }
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _owner;
            private readonly Dictionary<string, JsonElement> _changes = new Dictionary<string, JsonElement>();
            private readonly HashSet<string> _removed = new HashSet<string>();
            private bool _clear;

            public Editor(SharedPreferences owner)
            {
                _owner = owner;
            }

            /// <summary>
            /// A null value is stored as JSON null, so Contains then reports the key and GetString
            /// throws; on Android, PutString with null acts as Remove.
            /// </summary>
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            private ISharedPreferencesEditor Put<T>(string key, T value)
            {
                _changes[key] = JsonSerializer.SerializeToElement(value);
                _removed.Remove(key);
                return this;
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                _removed.Add(key);
                _changes.Remove(key);
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                _clear = true;
                return this;
            }

            /// <summary>
            /// Writes the file synchronously before returning, unlike Android's Apply, which
            /// updates memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();

            public bool Commit()
            {
                _owner.Save(_changes, _removed, _clear);
                // Always true here, and a failed write throws out of File.WriteAllText, whereas
                // Android's Commit returns false when the write fails.
                return true;
            }
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Content.ISharedPreferences GetDefaultSharedPreferences(Content.Context context) => Content.SharedPreferences.Open(context.PackageName + "_preferences");
    }
}
