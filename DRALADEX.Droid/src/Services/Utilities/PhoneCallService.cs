/*
 * Opens the system dialer prefilled with a number and reports whether it could.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Droid.Services.Utilities
{
    public class PhoneCallService : IPhoneCallService
    {
        public PhoneCallResult LaunchDialer(string phoneNumber)
        {
            var packageManager = Android.App.Application.Context.PackageManager;
            // Devices without telephony get reached: false, and no activity is started.
            if (!packageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureTelephony))
            {
                return new PhoneCallResultBuilder().WithReachedTarget(reached: false).Build();
            }

            var number = Android.Net.Uri.Parse("tel:" + phoneNumber);
            // ActionDial only fills in the number, and the user still presses call. NewTask is
            // required because the application context starts the activity.
            var callIntent = new Android.Content.Intent(Android.Content.Intent.ActionDial, number);
            callIntent.AddFlags(Android.Content.ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(callIntent);
            return new PhoneCallResultBuilder().WithReachedTarget(reached: true).Build();
        }
    }
}
