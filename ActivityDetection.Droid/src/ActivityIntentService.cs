using Android.App;
using Android.Content;
using Android.Gms.Location;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using System;

namespace ActivityDetection.Droid
{
    /// <summary>
    /// Not exported, so only this app, including pending intents it hands out, can start the
    /// service.
    /// </summary>
    [Service(Exported = false)]
    internal class ActivityIntentService : IntentService
    {
        private Core.IActivityDetectionManager _activityDetectionManager;

        /// <summary>
        /// Called by the system when the service is first created.  Do not call this method directly.
        /// </summary>
        public override void OnCreate()
        {
            // Resolved from the locator because the system, not the app, creates this service
            // instance.
            _activityDetectionManager = Foundation.Core.BusinessLayer.Locator.BasicLocator.CurrentBasic.Resolve<Core.IActivityDetectionManager>();
            base.OnCreate();
        }

        /// <summary>
        /// This method is invoked on the worker thread with a request to process.
        /// Only one Intent is processed at a time, but the processing happens on a
        /// worker thread that runs independently from other application logic.
        /// So, if this code takes a long time, it will hold up other requests to
        /// the same IntentService, but it will not hold up anything else.
        /// When all requests have been handled, the IntentService stops itself,
        /// so you should not call stopSelf().
        /// </summary>
        /// <param name="intent">The value passed to
        /// <see cref="M:Android.App.IntentService.StartService(Android.Content.Intent)" />.
        /// This may be null if the service is being restarted after
        /// its process has gone away; see
        /// <see cref="F:Android.App.StartCommandResult.RedeliverIntent" />
        /// for details.</param>
        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                // The service may be started with intents that carry no recognition result; those
                // are ignored.
                if (ActivityRecognitionResult.HasResult(intent) == false)
                {
                    return;
                }

                var result = ActivityRecognitionResult.ExtractResult(intent).MostProbableActivity;

                // Only the most probable activity is considered, and it must reach 75 %
                // confidence; for example 74 is logged and dropped, 75 is forwarded.
                if (result.Confidence < 75)
                {
                    Log.Warning($"Received new detected activity {ToMotionInformation(result)} from OS: with insufficient confidence of {result.Confidence} %.", "[ActivityDetection]");
                    return;
                }
                Log.Message($"Received new activity from OS: {result.Type.ToString()} with Confidence of {result.Confidence} %.");
                // Only the Android manager can forward the change, so any other registered
                // implementation receives nothing.
                if (_activityDetectionManager is ActivityDetectionManager activityDetectionManagerNative)
                {
                    activityDetectionManagerNative.OnMotionInformationChanged(ToMotionInformation(result));
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged so one bad intent does not crash the worker.
                Log.Exception(e);
            }
        }

        /// <summary>
        /// To the type of the motion information.
        /// </summary>
        /// <param name="detectedActivity">The activity.</param>
        private static MotionInformation ToMotionInformation(DetectedActivity detectedActivity)
        {
            // Several detected types collapse into one: running and on foot count as moving,
            // tilting counts as not moving, and anything else is no data.
            switch (detectedActivity.Type)
            {
                case DetectedActivity.InVehicle:
                    return MotionInformation.Car;
                case DetectedActivity.OnBicycle:
                    return MotionInformation.Bike;
                case DetectedActivity.OnFoot:
                case DetectedActivity.Walking:
                case DetectedActivity.Running:
                    return MotionInformation.Moving;
                case DetectedActivity.Still:
                case DetectedActivity.Tilting:
                    return MotionInformation.NotMoving;
                default:
                    return MotionInformation.NoData;
            }
        }
    }
}
