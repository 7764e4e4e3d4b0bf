using System.Collections.Generic;
using Android.Content;
using Android.Preferences;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Org.Json;

namespace Foundation.Droid.ApplicationLayer.Utilities
{
    public class SharedPreference : ISharedPreference
    {
        private const string LogTag = "Shared Preferences";
        private Context _context;
        private ISharedPreferences _preferences;

        public SharedPreference()
        {
        }

        /// <summary>
        /// Set a value against given preference key,
        /// The value will be always overwritten
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <param name="value">A value which need to save as preference against given key</param>
        public void SetInteger(string key, int value)
        {
            Log.Message("Shared Preferences Inside SetInteger method.", LogChannels.PlatformSpecific);
            // Each accessor resolves the preferences lazily, so every call needs
            // AppData.ApplicationContext already set.
            GetSharedPreferences(AppData.ApplicationContext);

            var editor = _preferences.Edit();
            editor.PutInt(key, value);
            // Apply writes to disk asynchronously, but the new value is visible to reads in this
            // process right away.
            editor.Apply();
        }

        /// <summary>
        ///  Get a value from a preference file for given preference key,
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <returns>Which is stored against given key</returns>
        public int GetInteger(string key)
        {
            Log.Message("Shared Preferences Inside GetInteger method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            // A missing key reads back as 0, the same as a stored 0.
            return _preferences.GetInt(key, 0);
        }

        /// <summary>
        /// Set a value against given preference key,
        /// The value will be always overwritten
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <param name="value">A value which need to save as preference against given key</param>
        public void SetString(string key, string value)
        {
            Log.Message("Shared Preferences Inside SetString method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            var editor = _preferences.Edit();
            editor.PutString(key, value);
            editor.Apply();
        }


        /// <summary>
        ///  Get a value from a preference file for given preference key,
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <returns>Which is stored against given key</returns>
        public string GetString(string key)
        {
            Log.Message("Shared Preferences Inside GetString method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            // A missing key reads back as an empty string, the same as a cleared value.
            return _preferences.GetString(key, string.Empty);
        }

        /// <summary>
        /// Set a value against given preference key,
        /// The value will be always overwritten
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <param name="value">A value which need to save as preference against given key</param>
        public void SetBoolean(string key, bool value)
        {
            Log.Message("Shared Preferences Inside SetBoolean method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            var editor = _preferences.Edit();
            editor.PutBoolean(key, value);
            editor.Apply();
        }

        /// <summary>
        ///  Get a value from a preference file for given preference key,
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <returns>Which is stored against given key</returns>
        public bool GetBoolean(string key)
        {
            Log.Message("Shared Preferences Inside GetBool method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            // A missing key reads back as false.
            return _preferences.GetBoolean(key, false);
        }

        /// <summary>
        /// Set a value list against given preference key,
        /// The value will be always overwritten
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <param name="values">A value which need to save as preference against given key</param>
        public void SetStringList(string key, List<string> values)
        {
            Log.Message("Shared Preferences Inside SetStringAsList method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            var editor = _preferences.Edit();

            // The list is stored as one JSON object keyed by 1-based positions, e.g. ["a","b"]
            // becomes {"1":"a","2":"b"}.
            JSONObject jsonObject = new JSONObject();

            int count = 0;
            // A null list throws here; an empty list is stored as "{}", which GetStringList reads
            // back as null.
            foreach (var entry in values)
            {
                count++;
                jsonObject.Put(count.ToString(), entry);
            }

            // The value is kept as a string, so GetString on the same key returns the raw JSON
            // text.
            editor.PutString(key, jsonObject.ToString());
            editor.Apply();
        }

        /// <summary>
        ///  Get a value list from a preference file for given preference key,
        /// </summary>
        /// <param name="key">A unique preference key</param>
        /// <returns>Which is stored against given key</returns>
        public List<string> GetStringList(string key)
        {
            Log.Message("Shared Preferences Inside GetStringList method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            var jsonString = _preferences.GetString(key, string.Empty);

            // Missing, cleared and empty lists all come back as null, never as an empty list.
            if (string.IsNullOrEmpty(jsonString))
            {
                return null;
            }

            JSONObject jSONObject = new JSONObject(jsonString);

            if (jSONObject.Length() == 0)
            {
                return null;
            }

            var result = new List<string>();
            // Keys are read back in order "1" up to the count, matching the numbering used by
            // SetStringList.
            for (int i = 1; i <= jSONObject.Length(); i++)
            {
                // A stored JSON null comes back as the text "null" rather than a C# null.
                result.Add(jSONObject.Get(i.ToString()).ToString());
            }

            return result;
        }

        /// <summary>
        /// Chnage preference value to string.empty
        /// </summary>
        /// <param name="key">A unique preference key</param>
        public void ClearValue(string key)
        {
            Log.Message("Shared Preferences Inside GetValueAsList method.", LogChannels.PlatformSpecific);
            GetSharedPreferences(AppData.ApplicationContext);

            Log.Message("Shared Preferences Checking if preference contains key.", LogChannels.PlatformSpecific);

            // A missing key is left absent; otherwise the entry is removed, so every getter
            // returns its default.
            if (_preferences.Contains(key))
            {
                Log.Message("Shared Preferences Preference contains key.", LogChannels.PlatformSpecific);
                var editor = _preferences.Edit();

                Log.Message("Shared Preferences Clearing key.", LogChannels.PlatformSpecific);
                // Removing the entry keeps every typed getter safe, whatever type the key held.
                editor.Remove(key);

                Log.Message("Shared Preferences Saving Preference.", LogChannels.PlatformSpecific);
                editor.Apply();

            }
        }

        private void GetSharedPreferences(Context context)
        {
            // The first context passed is kept for the life of this instance; later ones are
            // ignored.
            if (_context == null)
            {
                _context = context;
            }

            // The default preferences file is fetched once and reused by every later call.
            if (_preferences == null)
            {
                _preferences = PreferenceManager.GetDefaultSharedPreferences(_context);
            }
        }
    }
}
