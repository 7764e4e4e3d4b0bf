// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: hosts a Xamarin.Forms Application in an activity and
// forwards the activity lifecycle and back key to it.
using Android.OS;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AppCompatActivity
    {
        private Xamarin.Forms.Application _application;

        public void LoadApplication(Xamarin.Forms.Application application)
        {
            _application = application;
            Xamarin.Forms.Application.Current = application;
        }

        protected override void OnStart()
        {
            base.OnStart();
            _application?.SendStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
            _application?.SendResume();
        }

        protected override void OnStop()
        {
            base.OnStop();
            _application?.SendSleep();
        }

        /// <summary>The current page handles back first; if it does not, the activity goes back.</summary>
        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true)
            {
                return;
            }
            base.OnBackPressed();
        }
    }
}
