// Stand-in for Google Play services' Android.Gms.Location: location settings and activity recognition that report what the host or a test sets.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        /// <summary>
        /// These default to 0 here; a real request starts at balanced-power priority with an
        /// hour-long interval.
        /// </summary>
        public int Priority { get; private set; }

        public long Interval { get; private set; }

        public long FastestInterval { get; private set; }

        public LocationRequest SetPriority(int priority)
        {
            Priority = priority;
            return this;
        }

        public LocationRequest SetInterval(long millis)
        {
            Interval = millis;
            return this;
        }

        public LocationRequest SetFastestInterval(long millis)
        {
            FastestInterval = millis;
            return this;
        }
    }

    public class LocationSettingsRequest : Java.Lang.Object
    {
        private LocationSettingsRequest()
        {
        }

        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// The request is dropped, so the settings check depends only on LocationEnabled and
            /// not on what is asked for.
            /// </summary>
            public Builder AddLocationRequest(LocationRequest request) => this;

            public LocationSettingsRequest Build() => new LocationSettingsRequest();
        }
    }

    public static class LocationSettingsStatusCodes
    {
        public const int Success = CommonStatusCodes.Success;
        public const int ResolutionRequired = CommonStatusCodes.ResolutionRequired;
        public const int SettingsChangeUnavailable = 8502;
    }

    public class LocationSettingsResult : Java.Lang.Object
    {
        internal LocationSettingsResult(Statuses status)
        {
            Status = status;
        }

        public Statuses Status { get; }
    }

    public interface ISettingsApi
    {
        Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);
    }

    public static class LocationServices
    {
        public static Api API { get; } = new Api("LocationServices.API");

        public static ISettingsApi SettingsApi { get; } = new Settings();

        /// <summary>Whether the phone's location setting is on (the user can turn it on through the resolution dialog).</summary>
        public static bool LocationEnabled { get; set; } = true;

        private sealed class Settings : ISettingsApi
        {
            public Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest)
            {
                var status = LocationEnabled
                    ? new Statuses(LocationSettingsStatusCodes.Success)
                    : new Statuses(LocationSettingsStatusCodes.ResolutionRequired, "Location is off", (activity, requestCode) =>
                    {
                        // The user answers "turn on" in the system dialog.
                        LocationEnabled = true;
                        // The result is delivered synchronously during StartResolutionForResult
                        // and is always Ok; on Android it arrives later and may be Canceled.
                        activity.PerformActivityResult(requestCode, Result.Ok, null);
                    });
                return Task.FromResult(new LocationSettingsResult(status));
            }
        }
    }

    public class DetectedActivity : Java.Lang.Object
    {
        public const int InVehicle = 0;
        public const int OnBicycle = 1;
        public const int OnFoot = 2;
        public const int Still = 3;
        public const int Unknown = 4;
        public const int Tilting = 5;
        public const int Walking = 7;
        public const int Running = 8;

        public DetectedActivity(int activityType, int confidence)
        {
            Type = activityType;
            Confidence = confidence;
        }

        public int Type { get; }

        public int Confidence { get; }
    }

    public class ActivityRecognitionResult : Java.Lang.Object
    {
        internal const string Extra = "com.google.android.location.internal.EXTRA_ACTIVITY_RESULT";

        internal ActivityRecognitionResult(DetectedActivity mostProbableActivity)
        {
            MostProbableActivity = mostProbableActivity;
        }

        public DetectedActivity MostProbableActivity { get; }

        public static bool HasResult(Intent intent) => intent != null && intent.HasExtra(Extra);

        public static ActivityRecognitionResult ExtractResult(Intent intent) => intent?.GetParcelableExtra<ActivityRecognitionResult>(Extra);
    }

    public interface IActivityRecognitionApi
    {
        Task<Statuses> RequestActivityUpdatesAsync(GoogleApiClient client, long detectionIntervalMillis, PendingIntent callbackIntent);

        Task<Statuses> RemoveActivityUpdatesAsync(GoogleApiClient client, PendingIntent callbackIntent);
    }

    public static class ActivityRecognition
    {
        private static readonly Recognizer _recognizer = new Recognizer();

        public static Api API { get; } = new Api("ActivityRecognition.API");

        public static IActivityRecognitionApi ActivityRecognitionApi => _recognizer;

        /// <summary>The phone detects an activity: every registered callback intent is sent with the result.</summary>
        public static void Report(int activityType, int confidence)
        {
            PendingIntent[] targets;
            lock (_recognizer.Registered)
            {
                targets = _recognizer.Registered.ToArray();
            }
            foreach (var pendingIntent in targets)
            {
                var result = new Intent();
                result.PutExtra(ActivityRecognitionResult.Extra, new ActivityRecognitionResult(new DetectedActivity(activityType, confidence)));
                pendingIntent.Send(result);
            }
        }

        private sealed class Recognizer : IActivityRecognitionApi
        {
            internal readonly List<PendingIntent> Registered = new List<PendingIntent>();

            /// <summary>
            /// The interval is ignored, and results arrive only when Report is called.
            /// </summary>
            public Task<Statuses> RequestActivityUpdatesAsync(GoogleApiClient client, long detectionIntervalMillis, PendingIntent callbackIntent)
            {
                if (client == null || !client.IsConnected)
                {
                    return Task.FromResult(new Statuses(CommonStatusCodes.Error, "GoogleApiClient is not connected yet."));
                }
                lock (Registered)
                {
                    if (!Registered.Contains(callbackIntent))
                    {
                        Registered.Add(callbackIntent);
                    }
                }
                return Task.FromResult(new Statuses(CommonStatusCodes.Success));
            }

            public Task<Statuses> RemoveActivityUpdatesAsync(GoogleApiClient client, PendingIntent callbackIntent)
            {
                if (client == null || !client.IsConnected)
                {
                    return Task.FromResult(new Statuses(CommonStatusCodes.Error, "GoogleApiClient is not connected yet."));
                }
                lock (Registered)
                {
                    Registered.Remove(callbackIntent);
                }
                return Task.FromResult(new Statuses(CommonStatusCodes.Success));
            }
        }
    }
}
