/*
 * Carries an activity result as event data: the request code, the result code and the returned
 * Intent. Both codes are fixed at construction, and the intent stays publicly settable.
 */
using System;
using Android.App;
using Android.Content;

namespace DRALADEX.Droid.ApplicationLayer.MigrationEventArgs {
    public class MigrationActivityResultEventArgs : EventArgs {
        public int RequestCode { get; private set; }

        public Result ResultCode { get; private set; }

        public Intent IntentData { get; set; }

        public MigrationActivityResultEventArgs(int requestCode, Result resultCode, Intent intentData) {
            RequestCode = requestCode;
            ResultCode = resultCode;
            IntentData = intentData;
        }
    }
}
