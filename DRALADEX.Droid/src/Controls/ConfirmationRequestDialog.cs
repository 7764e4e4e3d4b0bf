/*
 * Asks the user to allow a remote fitting through an auto-closing alert and returns the answer as
 * a Task<bool>. Show posts the alert to the UI thread of the activity held in
 * AppData.ActivityContext. A TaskCompletionSource links the alert's close callback to the awaiting
 * caller. Only an accepted alert yields true, and acceptance also posts a second UI-thread action
 * that shows the fitting banner.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using VideoCall.Core.Services;

namespace DRALADEX.Droid.Controls
{
    public class ConfirmationRequestDialog : DRALADEX.Core.UILayer.Controls.RemoteFitting.IConfirmationRequestDialog
    {
        private readonly IVideoRemoteFittingComponent _videoRemoteFittingComponent;
        private readonly DRALADEX.Core.Services.Notifications.IPlatformNotificationService _platformNotificationService;

        public ConfirmationRequestDialog(IVideoRemoteFittingComponent videoRemoteFittingComponent, DRALADEX.Core.Services.Notifications.IPlatformNotificationService platformNotificationService)
        {
            _videoRemoteFittingComponent = videoRemoteFittingComponent;
            _platformNotificationService = platformNotificationService;
        }

        /// <summary>
        /// Returns at once with an incomplete task, which completes only when the alert's close
        /// callback runs. AppData.ActivityContext must hold an Activity, or the cast throws.
        /// </summary>
        public Task<bool> Show(int timeOut)
        {
            Foundation.Core.BusinessLayer.Logger.Log.Message("OnInputFromUserAsync entered");
            var alertTcs = new TaskCompletionSource<bool>();
            ((Activity)Foundation.Core.BusinessLayer.Configuration.AppData.ActivityContext).RunOnUiThread(
                () =>
                {
                    _platformNotificationService.ShowIdleAutoCloseAlert(
                        (isAccepted, isAutoClosed) =>
                        {
                            Foundation.Core.BusinessLayer.Logger.Log.Message("OnAlertClose entered");
                            // A cancel and an auto-close both leave the result false, since
                            // isAutoClosed is never read.
                            bool result = false;
                            if (isAccepted)
                            {
                                result = true;
                                ((Activity)Foundation.Core.BusinessLayer.Configuration.AppData.ActivityContext).RunOnUiThread(
                                    () =>
                                    {
                                        Foundation.Core.BusinessLayer.Logger.Log.Message("UiThreadProvider for showing fitting banner entered");
                                        _videoRemoteFittingComponent.ShowHideFittingBanner(true);
                                        Foundation.Core.BusinessLayer.Logger.Log.Message("ShowHideFittingBanner finished");
                                    }
                                );
                            }
                            // Completed after the banner action is only posted, so an awaiting
                            // caller can resume before the banner is actually shown.
                            alertTcs.SetResult(result);
                        },
                        AppResources.RemoteFitting_Allow_Title,
                        string.Empty,
                        AppResources.Ok,
                        AppResources.Cancel,
                        timeOut
                    );
                    Foundation.Core.BusinessLayer.Logger.Log.Message("ShowIdleAutoCloseAlert finished");
                }
            );
            // When Show is called off the UI thread, this can log before the alert appears,
            // because RunOnUiThread then only queues the action.
            Foundation.Core.BusinessLayer.Logger.Log.Message("OnInputFromUserAsync finished");
            return alertTcs.Task;
        }
    }
}
