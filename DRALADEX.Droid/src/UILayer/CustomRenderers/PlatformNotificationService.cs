/*
 * Shows native Android alert dialogs on the UI thread and keeps the latest one in _alertDialog so
 * it can be queried and closed. ShowDialogBox closes any open dialog before showing a new one.
 * ShowIdleAutoCloseAlert also starts a timer, and a button press stops that timer before the
 * callback runs.
 */
using System;
using Android.App;
using Android.Content;

using Component.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Services.Notifications;
using WSA.Foundation.Logger;
using Xamarin.Essentials;

namespace DRALADEX.Droid.UILayer.CustomRenderers;

public class PlatformNotificationService : IPlatformNotificationService
{
    #region Fields

    private readonly ITimer _timer;
    private readonly IUiThreadService _uiThreadService;
    /// <summary>
    /// Interval handed to the timer when ShowIdleAutoCloseAlert gets no autoClosedInterval.
    /// </summary>
    private const long DefaultAutoCloseInterval = 30000;

    /// <summary>
    /// Latest dialog shown by either method, assigned and cleared inside UI-thread actions.
    /// </summary>
    private AlertDialog? _alertDialog;

    #endregion

    public PlatformNotificationService(IUiThreadService uiThreadService, ITimer timer)
    {
        _timer = timer;
        _uiThreadService = uiThreadService;
    }

    #region Public methods
    public void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "", string acceptText = "", string cancelText = "", long? autoClosedInterval = null)
    {
        _uiThreadService.ExecuteOnUiThread(() =>
        {
            var alertDialog = GetAlertDialog(message, title, acceptText, cancelText, (isAccepted) =>
            {
                _timer.Stop();
                // The callback gets the button choice and a fixed false as its second value.
                autoClosedCallback?.Invoke(isAccepted, false);
            });

            _timer.Start(autoClosedInterval ?? DefaultAutoCloseInterval, () =>
            {
                alertDialog.SetButton((int)DialogButtonType.Positive, acceptText, (sender, args) =>
                {
                });
            });

            _alertDialog = alertDialog;
            _alertDialog.Show();
        });
    }

    public void ShowDialogBox(string title, string message, string accept, string cancel = "", Action? acceptCallback = null, Action? declineCallBack = null)
    {
        // Nothing is shown if title, message or accept text is null or empty.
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

        // Closes the previous dialog so that only one dialog is tracked in _alertDialog.
        if (_alertDialog is not null)
        {
            CloseDialogBox();
        }

        _uiThreadService.ExecuteOnUiThread(() =>
        {
            var alertDialog = GetAlertDialog(message, title, accept, cancel, (isAccepted) =>
            {
                if (isAccepted)
                {
                    acceptCallback?.Invoke();
                }
                else
                {
                    Log.Message("SetNegativeButton");
                    declineCallBack?.Invoke();
                }
            });

            _alertDialog = alertDialog;
            _alertDialog.Show();
        });
    }

    /// <summary>
    /// False when no dialog has been shown or it was cleared by CloseDialogBox, otherwise the
    /// dialog's own IsShowing.
    /// </summary>
    public bool IsDialogBoxShown()
    {
        if (_alertDialog is null)
        {
            return false;
        }

        return _alertDialog.IsShowing;
    }

    public void CloseDialogBox()
    {
        if (_alertDialog is not null)
        {
            _uiThreadService?.ExecuteOnUiThread(() =>
            {
                _alertDialog?.Dismiss();
                _alertDialog = null;
            });
        }
    }

    /// <summary>
    /// Builds each dialog on the current activity. The positive button reports true. The cancel
    /// action uses the neutral button, not the negative one, and reports false; it is added only
    /// when cancelText holds non-whitespace text.
    /// </summary>
    private AlertDialog GetAlertDialog(string message, string title = "", string acceptText = "", string cancelText = "", Action<bool>? buttonClickedAction = null)
    {
        var currentActivity = Platform.CurrentActivity;
        var alert = new AlertDialog.Builder(currentActivity);
        alert.SetTitle(title);
        alert.SetMessage(message);

        alert.SetPositiveButton(acceptText, (_, __) =>
        {
            buttonClickedAction?.Invoke(true);
        });

        if (!string.IsNullOrWhiteSpace(cancelText))
        {
            alert.SetNeutralButton(cancelText, (_, __) =>
            {
                buttonClickedAction?.Invoke(false);
            });
        }

        var dialog = alert.Create();
        // Together these keep the dialog open on outside touches and the back key, so it closes
        // only through a button or CloseDialogBox.
        dialog.SetCanceledOnTouchOutside(false);
        dialog.SetCancelable(false);

        return dialog;
    }

    #endregion
}
