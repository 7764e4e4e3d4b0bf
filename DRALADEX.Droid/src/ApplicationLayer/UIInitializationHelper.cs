using Android.App;
using Android.Content;
using Android.OS;
using CarouselView.FormsPlugin.Droid;
using FFImageLoading.Forms.Platform;
using Rg.Plugins.Popup;

namespace DRALADEX.Droid.ApplicationLayer;

using Core;
using WSA.Foundation.Logger;

public class UIInitializationHelper : IUIInitializationHelper
{
    private bool _isInitialized;

    public void Initialize(Activity activity, Bundle bundle)
    {
        Log.Message("Entering UIInitializationHelper");

        // Repeat calls are skipped, except from MainActivity, which always re-runs the full
        // initialisation.
        if (_isInitialized && activity is not MainActivity)
        {
            Log.Message("Already initialized - skipping initialization");
            return;
        }

        Popup.Init(activity);
        CachedImageRenderer.Init(true);
        CarouselViewRenderer.Init();

        Log.Message("Initializing Xamarin.Forms");

        Xamarin.Forms.Forms.Init(activity, bundle);

        Log.Message("Initialized Xamarin.Forms");

        // A missing extra reads as false, so only launches that explicitly set it take this path.
        if (activity?.Intent is not null && activity.Intent.GetBooleanExtra("StartedFromClosedState", false))
        {
            // This startegy is required for register listener while app running in closed state
            // Intent which is received while app is running in closed state, ignored by android OS.
            // Due to this, the code which is present in "onRecivedAttributionData" never get called
            // hence, below code help to register the listener and able to receive the intent
            RTApplication.AppContext = activity;
            RTApplication._currentActivity = activity;

            // This tells Xamarin.Forms that this is no longer the mainPage
            Xamarin.Forms.Application.Current = new App();
        }


        // Also set on a first call from another activity, so later non-main activities skip.
        _isInitialized = true;
    }
}
