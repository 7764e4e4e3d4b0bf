using System;
using Android.App;
using Component.RemoteControl.Services;

namespace DRALADEX.Droid.Services;

/// <summary>
/// Shows the banner alert over the current activity as a dialog with the action and the dismiss
/// button; each button closes it and runs its callback. A new banner replaces a shown one.
/// </summary>
public class BannerAlertService : IBannerAlertService
{
    private AlertDialog _banner;

    public void ShowBannerAlert(string message, string actionText, string dismissText, Action onDismiss, Action onAction)
    {
        Activity activity = Xamarin.Essentials.Platform.CurrentActivity;
        activity.RunOnUiThread(() =>
        {
            _banner?.Dismiss();
            _banner = new AlertDialog.Builder(activity)
                .SetMessage(message)
                .SetPositiveButton(actionText, (sender, args) => onAction?.Invoke())
                .SetNegativeButton(dismissText, (sender, args) => onDismiss?.Invoke())
                .Create();
            _banner.Show();
        });
    }

    public void HideBannerAlert()
    {
        Xamarin.Essentials.Platform.CurrentActivity?.RunOnUiThread(() =>
        {
            _banner?.Dismiss();
            _banner = null;
        });
    }
}
