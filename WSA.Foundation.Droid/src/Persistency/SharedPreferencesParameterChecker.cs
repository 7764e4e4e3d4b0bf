/*
 * Stores hearing-instrument parameters in Android shared preferences, with one value entry and one
 * checksum entry per key. Set writes both entries in one editor and commits, get judges
 * availability by the value entry alone and rebuilds the parameter, and delete removes both
 * entries. Every operation checks cancellation first, then runs synchronously under one lock and
 * returns a completed task with its result.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation.Persistency.Abstractions.Models;

namespace WSA.Foundation.Persistency.Droid
{
    /// <summary>
    /// Keeps each hearing-aid parameter in the shared preferences file "HearingInstrumentParameters",
    /// as its value (JSON) and checksum under the key's text.
    /// </summary>
    public class SharedPreferencesParameterChecker : IHearingInstrumentParameterChecker
    {
        private const string PreferencesName = "HearingInstrumentParameters";
        /// <summary>
        /// One lock per instance serializes the three operations of this instance.
        /// </summary>
        private readonly object _sync = new object();

        public Task<bool> SetValueAsync<T>(HearingInstrumentParameterKey<T> key, HearingInstrumentParameter<T> parameter, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            lock (_sync)
            {
                // Commit writes synchronously and returns whether it succeeded, which becomes the
                // task's result.
                var stored = Preferences.Edit()
                    .PutString(ValueKey(key), JsonSerializer.Serialize(parameter.Value))
                    .PutInt(ChecksumKey(key), parameter.Checksum)
                    .Commit();
                return Task.FromResult(stored);
            }
        }

        public Task<HearingInstrumentParameterAvailability<T>> GetValueAvailabilityAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            lock (_sync)
            {
                // Read once, so the contains check and both reads use the same preferences object.
                var preferences = Preferences;
                if (!preferences.Contains(ValueKey(key)))
                {
                    // A missing value gives availability false, with the default value and a null
                    // checksum.
                    var missing = new HearingInstrumentParameter<T>(default, null);
                    return Task.FromResult(new HearingInstrumentParameterAvailability<T>(false, missing));
                }

                var value = JsonSerializer.Deserialize<T>(preferences.GetString(ValueKey(key), "null"));
                // A value stored without its checksum entry reads back with NoChecksum.
                var checksum = preferences.GetInt(ChecksumKey(key), HearingInstrumentParameter<T>.NoChecksum);
                return Task.FromResult(new HearingInstrumentParameterAvailability<T>(true, new HearingInstrumentParameter<T>(value, checksum)));
            }
        }

        public Task<bool> DeleteValueAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            lock (_sync)
            {
                var deleted = Preferences.Edit()
                    .Remove(ValueKey(key))
                    .Remove(ChecksumKey(key))
                    .Commit();
                return Task.FromResult(deleted);
            }
        }

        private static ISharedPreferences Preferences =>
            (Application.Context ?? new Context()).GetSharedPreferences(PreferencesName, FileCreationMode.Private);

        /// <summary>
        /// The key's ToString supplies the text: a key whose text is "Volume" is stored under
        /// "Volume/value" and "Volume/checksum".
        /// </summary>
        private static string ValueKey<T>(HearingInstrumentParameterKey<T> key) => key + "/value";

        private static string ChecksumKey<T>(HearingInstrumentParameterKey<T> key) => key + "/checksum";
    }
}
