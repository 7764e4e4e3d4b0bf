// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: hosts a Xamarin.Forms Application in an activity and
// forwards the activity lifecycle and back key to it; the page it shows appears, the one it replaces disappears.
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
            _application.PropertyChanging += (sender, e) => { if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage)) Show(_application.MainPage, false); };
            _application.PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage)) Show(_application.MainPage, true); };
        }

        /// <summary>A drawer's renderer also shows (or hides) its detail page.</summary>
        private static void Show(Page page, bool appearing)
        {
            foreach (var shown in page is FlyoutPage flyout ? new[] { page, flyout.Detail } : new[] { page })
            {
                if (appearing && shown != null) shown.IsPlatformEnabled = true; // rendered: its alerts show
                if (appearing) shown?.SendAppearing(); else shown?.SendDisappearing();
                if (appearing && shown is NavigationPage navigation)
                {
                    Follow(navigation);
                }
            }
        }

        /// <summary>
        /// A navigation page's renderer shows the page pushed onto it and hides the one it covers; a pop shows the page
        /// beneath again.
        /// </summary>
        private static void Follow(NavigationPage navigation)
        {
            navigation.Pushed -= OnPushed;
            navigation.Pushed += OnPushed;
            navigation.Popped -= OnPopped;
            navigation.Popped += OnPopped;
        }

        private static void OnPushed(object sender, NavigationEventArgs e)
        {
            var stack = ((NavigationPage)sender).Navigation.NavigationStack;
            if (stack.Count > 1)
            {
                stack[stack.Count - 2].SendDisappearing();
            }
            e.Page.IsPlatformEnabled = true;
            e.Page.SendAppearing();
        }

        private static void OnPopped(object sender, NavigationEventArgs e)
        {
            e.Page.SendDisappearing();
            ((NavigationPage)sender).CurrentPage?.SendAppearing();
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
