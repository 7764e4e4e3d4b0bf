using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using EnumPermission = Foundation.Core.BusinessLayer.Manager.EnumPermission;
using IPermissionManager = Foundation.Core.BusinessLayer.Manager.IPermissionManager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core;
using DRALADEX.Droid.ApplicationLayer;
using DRALADEX.Droid.ApplicationLayer.Bluetooth;
using DRALADEX.Droid.ApplicationLayer.MigrationEventArgs;
using Xamarin.Forms.Platform.Android;

namespace DRALADEX.Droid
{
    /// <summary>
    /// The launcher activity: sets up the UI and loads the Xamarin.Forms app, and hands the
    /// results of the activities it started on to whoever waits for them.
    /// </summary>
    [Activity(MainLauncher = true, Icon = "@drawable/icon_draladex_android")]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// True from the app's load until this activity is destroyed; false means the app is in
        /// its closed state.
        /// </summary>
        public static bool IsAppStarted { get; private set; }

        public event EventHandler<BluetoothAdapterState> UserRespondedToBluetoothRequest;
        public event EventHandler<Result> OnLocationStatusResultChange;
        public event EventHandler<MigrationActivityResultEventArgs> UserRespondedInFileExplorer;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RTApplication._currentActivity = this;
            AppData.ActivityContext = this;

            BasicLocator.CurrentBasic.Resolve<IUIInitializationHelper>().Initialize(this, bundle);
            var app = new App();
            LoadApplication(app);
            IsAppStarted = true;
            // a notification that started the app opens its page after the launch's own first screen
            app.Launched.ContinueWith(_ => HandlePushResponse(Intent));
        }

        /// <summary>
        /// A tapped notification opens this activity again: the app's chat or lessons notification (PushNotification
        /// action) or one Android showed for a push message (its data as extras); its type and payload go to the push
        /// handler as the user's response. One Android showed while the app was closed starts it with that intent.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            HandlePushResponse(intent);
        }

        private static void HandlePushResponse(Intent intent)
        {
            if (intent?.Action == DRALADEX.Droid.Models.IntentActions.PushNotificationIntentAction
                || intent?.GetStringExtra(DRALADEX.Droid.Models.BundleKeys.PushNotificationType) != null)
            {
                BasicLocator.CurrentBasic.Resolve<DRALADEX.Droid.Services.PushNotification.PushNotificationHandler>().HandleRemotePushResponse(intent);
            }
        }

        protected override void OnDestroy()
        {
            IsAppStarted = false;
            base.OnDestroy();
        }

        /// <summary>
        /// The foundation's permission manager asks with the permission's number as request code and waits for this answer.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            BasicLocator.CurrentBasic.Resolve<IPermissionManager>()
                .OnRequestPermissionsResult((EnumPermission)requestCode, permissions, grantResults.Select(result => (int)result).ToArray());
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            switch (requestCode)
            {
                // BleDroidPairing and BluetoothAdapterService ask with the same request code.
                case BluetoothAdapterService.EnableBluetoothRequestCode:
                    RTApplication._blePermissionResultCallback?.BluetoothPermissionResult(requestCode, resultCode == Result.Ok);
                    UserRespondedToBluetoothRequest?.Invoke(this, resultCode == Result.Ok ? BluetoothAdapterState.On : BluetoothAdapterState.Off);
                    break;
                case BluetoothDiscoveryService.EnableLocationRequestCode:
                    OnLocationStatusResultChange?.Invoke(this, resultCode);
                    break;
                // EolFileServiceAboveAndroid10.OpenMigrationDataTextFileRequestCode (that service waits for the app's encryption).
                case 99:
                    UserRespondedInFileExplorer?.Invoke(this, new MigrationActivityResultEventArgs(requestCode, resultCode, data));
                    break;
            }
        }
    }
}
