/*
 * Contract for setting up the UI from an activity and its saved bundle.
 */
using Android.OS;

namespace DRALADEX.Droid.ApplicationLayer
{
    public interface IUIInitializationHelper
    {
        void Initialize(Android.App.Activity activity, Bundle bundle);
    }
}
