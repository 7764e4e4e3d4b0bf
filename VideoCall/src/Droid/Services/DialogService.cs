using Android.App;
using System;
using VideoCall.Core.Services;

namespace VideoCall.Droid.Services
{
    /// <summary>
    /// This class implements the IDialogService interface and its methods to display a dialog box using the native APIs for this platform
    /// </summary>
    public class DialogService : IDialogService
    {
        private Activity _activityContext;
        private AlertDialog _alertDialog;

        public DialogService()
        {
        }

        /// <summary>
        /// Shows a dialog box with title, message and with positive and negative buttons with the texts specified.
        /// </summary>
        public void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = null)
        {
            // A null or empty title, message or accept text shows nothing and returns silently,
            // leaving any open dialog in place.
            if (string.IsNullOrEmpty(title))
            {
                return;
            }

            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            if (string.IsNullOrEmpty(accept))
            {
                return;
            }

            // Only one dialog is tracked, so an open one is closed before a new one replaces it.
            if (_alertDialog != null)
            {
                CloseDialogBox();
            }

            _activityContext = Foundation.Core.BusinessLayer.Configuration.AppData.ActivityContext;
            
            
            var alertBuilder = new AlertDialog.Builder(_activityContext);

            alertBuilder.SetTitle(title);
            alertBuilder.SetMessage(message);

            alertBuilder.SetPositiveButton(accept, (sender, eventArgs) =>
            {
                acceptCallback?.Invoke();
            });
                      
            if (!string.IsNullOrEmpty(cancel))
            {
                alertBuilder.SetNegativeButton(cancel, (sender, eventArgs) =>
                {
                    Foundation.Core.BusinessLayer.Logger.Log.Message("SetNegativeButton");
                });
            }

            // Creating and showing happen on the UI thread, so _alertDialog is still null when
            // this method returns and IsDialogBoxShown can report false until then; with no
            // activity nothing is shown.
            _activityContext?.RunOnUiThread(() =>
            {
                _alertDialog = alertBuilder.Create();
                _alertDialog.SetCanceledOnTouchOutside(false);
                // Neither back nor an outside touch dismisses the dialog, so only its buttons
                // close it.
                _alertDialog.SetCancelable(false);
                _alertDialog.Show();
            });
        }

        /// <summary>
        /// Indicates if there is a dialog box currently being shown.
        /// </summary>
        public bool IsDialogBoxShown()
        {
            if (_alertDialog == null)
            {
                return false;
            }

            return _alertDialog.IsShowing;
        }

        /// <summary>
        /// Closes the dialog box if one is being shown.
        /// </summary>
        public void CloseDialogBox()
        {
            if (_alertDialog == null)
            {
                return;
            }

            // The lambda captures this local because _alertDialog is cleared before the queued
            // dismiss runs.
            var dialogToClose = _alertDialog;

            _activityContext?.RunOnUiThread(() =>
            {
                dialogToClose?.Dismiss();
            });

            _alertDialog = null;
        }
    }
}
