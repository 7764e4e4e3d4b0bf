/*
 * Shows the shared Alert dialogs as native Android AlertDialogs built on the current activity
 * context. The idle auto-close alert races its buttons against a timer. Whichever fires first
 * stops the timer, dismisses the dialog and reports how the dialog ended. The cancellable alert
 * returns a task that its buttons or a cancel complete. It is stored under a tag so that
 * TryCancellingCancellableAlert can cancel it later from code, which completes that task with
 * false.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Java.Lang;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Utilities;
using Exception = System.Exception;
using INativeActivityIndicator = DRALADEX.Core.Interfaces.Native.INativeActivityIndicator;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class AlertService : Alert
    {
        public override bool CanShowAlert => MainActivity.IsAppStarted;

        /// <summary>
        /// A single timer instance serves all idle auto-close alerts shown by this service.
        /// </summary>
        private readonly ITimer _timer;
        private readonly IUiThreadProvider _uiThreadProvider;

        public AlertService(IConfigurationManager configurationManager, INativeActivityIndicator activityIndicator, ITimer timer, IUiThreadProvider uiThreadProvider, ITextService textService)
            : base(configurationManager, activityIndicator, textService, uiThreadProvider)
        {
            _timer = timer;
            _uiThreadProvider = uiThreadProvider;
        }

        public override void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "",
                                                    string acceptText = "", string cancelText = "", long? autoClosedInterval = null)
        {
            var nativeContainerObject = AppData.ActivityContext;

            var alertDialogueBuilder = new AlertDialog.Builder(nativeContainerObject);
            AlertDialog alertDialog = null;
            alertDialogueBuilder.SetTitle(title);
            alertDialogueBuilder.SetMessage(message);
            alertDialogueBuilder.SetPositiveButton(acceptText, (sender, eventArgs) => { AutoClose(true, false); });

            if (!string.IsNullOrWhiteSpace(cancelText))
            {
                alertDialogueBuilder.SetNeutralButton(cancelText, (sender, eventArgs) => { AutoClose(false, false); });
            }

            alertDialog = alertDialogueBuilder.Create();
            // Back presses and touches outside are disabled, so the dialog ends through a button
            // or the timer.
            alertDialog.SetCanceledOnTouchOutside(false);
            alertDialog.SetCancelable(false);

            // Falls back to 30000 when no interval is given. The timer callback moves to the UI
            // thread before it closes the dialog.
            _timer.StartTimer(autoClosedInterval ?? 30000L, () => { _uiThreadProvider.ExecuteOnUiThread(() => AutoClose(false, true)); });

            alertDialog.Show();

            // Stops the timer first so that it cannot fire after a button press. The arguments are
            // (true, false) for accept, (false, false) for the neutral button and (false, true) on
            // timeout.
            void AutoClose(bool isAccepted, bool isAutoClosed)
            {
                _timer.StopTimer();
                alertDialog.Dismiss();
                autoClosedCallback?.Invoke(isAccepted, isAutoClosed);
            }
        }

        public override Task<bool> ShowCancellableAlert(string tag, string message, string title = "", string acceptText = "", string cancelText = "")
        {
            // TrySetResult is used on every path because a button, the cancel event and a later
            // cancel from code can all try to complete the task. The first one wins and the rest
            // are ignored.
            var tcs = new TaskCompletionSource<bool>();

            var nativeContainerObject = AppData.ActivityContext;

            using (var alertDialogueBuilder = new AlertDialog.Builder(nativeContainerObject))
            {
                alertDialogueBuilder.SetTitle(title);
                alertDialogueBuilder.SetMessage(message);
                alertDialogueBuilder.SetPositiveButton(acceptText, (sender, eventArgs) => tcs.TrySetResult(true));

                if (!string.IsNullOrWhiteSpace(cancelText))
                {
                    alertDialogueBuilder.SetNeutralButton(cancelText, (sender, eventArgs) => tcs.TrySetResult(false));
                }

                var alertDialog = alertDialogueBuilder.Create();
                alertDialog.SetCanceledOnTouchOutside(false);
                alertDialog.SetCancelable(false);
                alertDialog.CancelEvent += (sender, eventArgs) => tcs.TrySetResult(false);
                alertDialog.Show();

                // Registered after Show so that a later TryCancellingCancellableAlert call with
                // the same tag can find and cancel this dialog.
                AddCancellableAlertToTagDictionary(tag, alertDialog);

                return tcs.Task;
            }
        }

        public override bool TryCancellingCancellableAlert(string tag)
        {
            var alertObject = GetCancellableAlertFromTagDictionary(tag);
            // Returns false when the object stored under the tag is not an AlertDialog.
            if (alertObject is AlertDialog alertDialog)
            {
                // Cancelling from code completes the task returned by
                // ShowCancellableAlert with false.
                alertDialog.Cancel();
                // The entry is dropped once the dialog is cancelled, so the tag no longer refers
                // to this dialog.
                RemoveCancellableAlertFromTagDictionary(tag);
                return true;
            }

            return false;
        }
    }
}
