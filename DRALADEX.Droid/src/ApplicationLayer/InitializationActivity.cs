/*
 * Acts as a transparent pass-through activity. It runs UI initialization for itself, then starts
 * the video call activity in a new task carrying the extras of the intent it was launched with. It
 * then finishes, so it does not stay on the back stack.
 */
using Android.App;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace DRALADEX.Droid.ApplicationLayer
{
    [Activity(Label = "InitializationActivity", Theme = "@android:style/Theme.Translucent.NoTitleBar")]
    public class InitializationActivity : Activity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            Log.Message("Entering InitializationActivity", "");
            
            base.OnCreate(savedInstanceState); 

            var initHelper = BasicLocator.CurrentBasic.Resolve<IUIInitializationHelper>();
            initHelper.Initialize(this, savedInstanceState);

            var intent = new Android.Content.Intent(RTApplication.AppInstance, typeof(VideoCall.Droid.VideoCallActivity));
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);
            intent.PutExtras(Intent);
            StartActivity(intent);

            // Close this activity
            Finish();
        }
    }
}
