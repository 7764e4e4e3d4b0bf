/*
 * Receives activity recognition results sent through AadManager's PendingIntent and passes them
 * back to AadManager. Each intent is handled on the IntentService worker thread. The most probable
 * activity is mapped to the app's category and stored as CurrentActivity, and RunAad decides
 * whether a command is sent.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Location;
using BluetoothLE.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    [Service(Exported = false)]
    public class AadService : IntentService
    {
        private const string Tag = "AadService";
        private IAadManager _aadManager;

        public AadService() : base("AadService")
        {
        }

        /// <summary>
        /// The manager is resolved here, before any intent is handled, so OnHandleIntent can use
        /// it.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();
            ResolveContainerObjects();
        }

        private void ResolveContainerObjects()
        {
            var serviceLocator = Locator.Current;
            _aadManager = serviceLocator.Resolve<IAadManager>();
        }

        protected override void OnHandleIntent(Intent intent)
        {
            var mostProbableActivity = ActivityRecognitionResult.ExtractResult(intent).MostProbableActivity;
            var activityType = _aadManager.GetActivity(mostProbableActivity.Type);
            _aadManager.CurrentActivity = activityType;
            Log.Message(Tag + $"Activity Detected : EnumActivity type = {activityType} android activity type = " +
                        $"{mostProbableActivity.Type}",
                LogChannels.Communication);
            // Called without the program-change flag, so a command goes out only when the activity
            // changed under the adaptive hearing program.
            _aadManager.RunAad();
        }
    }
}
