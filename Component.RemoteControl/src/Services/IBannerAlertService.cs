using System;

namespace Component.RemoteControl.Services
{
    /// <summary>
    /// The banner the remote control screen shows above its controls, with an action button and a
    /// dismiss button.
    /// </summary>
    public interface IBannerAlertService
    {
        void ShowBannerAlert(string message, string actionText, string dismissText, Action onDismiss, Action onAction);

        void HideBannerAlert();
    }
}
