/*
 * Builds popup pages from Dialog settings or plain texts and binds each one to a view model that
 * holds its texts and button callbacks. It then pushes the page onto the popup stack through
 * IPopupNavigationService, mostly inside IUiThreadService.ExecuteOnUiThread. Button callbacks pop
 * the top popup and run the dialog's ConfirmAction or CancelAction, and the order of pop and
 * action differs between methods. The methods ending in AndWait return a task fed by a
 * TaskCompletionSource, which completes only when a button is pressed: true for confirm, false for
 * cancel. Popups bound to CancelableDialogAndPopUpPageViewModel can later be removed in bulk or
 * after a timeout.
 */
using Component.Contracts;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Graphics;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Notifications;
using DRALADEX.Core.Views.Widgets;

namespace DRALADEX.Core.Services.Notifications
{
    public class NotificationHelper : INotificationHelper
    {
        /// <summary>
        /// Icon name given to a dialog that brings no icon of its own.
        /// </summary>
        private const string connexWarning = "torronix_warning";

        private readonly IPopupNavigationService _popupNavigation;
        private readonly IUiThreadService _uiThreadService;
        private readonly INativeActivityIndicator _activityIndicator;
        private readonly ILocalizationService _localizationService;


        public NotificationHelper(IPopupNavigationService popupNavigation, IUiThreadService uiThreadService,
            INativeActivityIndicator activityIndicator, ILocalizationService localizationService)
        {
            _popupNavigation = popupNavigation;
            _uiThreadService = uiThreadService;
            _activityIndicator = activityIndicator;
            _localizationService = localizationService;
        }

        /// <summary>
        /// Delegates with showWarningIcon set to true, so a dialog without an IconName gets the
        /// default warning icon.
        /// </summary>
        public virtual async Task ShowConfirmDialog(Dialog dialog)
        {
            await ShowConfirmDialog(dialog, true);
        }

        public virtual async Task ShowConfirmDialog(Dialog dialog, bool showWarningIcon)
        {
            // The default is applied only when IconName is null or empty and the flag is true; an
            // IconName that is already set is kept in either case.
            if (string.IsNullOrEmpty(dialog.IconName) & showWarningIcon)
            {
                dialog.IconName = connexWarning;
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new DialogAndPopUpPageViewModel(
                    dialog.Title,
                    dialog.Message,
                    dialog.Message2,
                    dialog.IconName,
                    dialog.ConfirmButtonText,
                    dialog.CancelButtonText,
                    async () =>
                    {
                        // PopAsync removes the topmost popup, so popping before the action closes
                        // this dialog even if the action pushes a new popup.
                        await _popupNavigation.PopAsync();

                        dialog.ConfirmAction?.Invoke();
                    },
                    async () =>
                    {
                        await _popupNavigation.PopAsync();

                        dialog.CancelAction?.Invoke();
                    },
                    dialog.IsVerticalLayout)
            };

            // The returned task does not wait for a button press; there is no TaskCompletionSource
            // here, unlike the AndWait methods.
            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        /// <summary>
        /// Like ShowConfirmDialog, but it hands the whole Dialog to an Fgs view model and resolves
        /// to true on confirm or false on cancel.
        /// </summary>
        public async Task<bool> ShowFgsConfirmDialogAndWait(Dialog dialog)
        {
            // Completed only by the two button callbacks, so a caller awaiting the result stays
            // suspended until the user answers.
            var tcs = new TaskCompletionSource<bool>();

            // The static Equals only matches the empty string; a null IconName stays null here,
            // unlike the IsNullOrEmpty check in ShowConfirmDialog.
            if (Equals(dialog.IconName, string.Empty))
            {
                dialog.IconName = connexWarning;
            }

            // The alpha of 0.4 gives a black backdrop that is 40% opaque behind the dialog.
            var dialogPopup = new FgsDialogAndPopupPage
            {
                BackgroundColor = Color.FromRgba(0d, 0d, 0d, 0.4),
                BindingContext = new FgsDialogAndPopUpPageViewModel(
                    dialog,
                    async () =>
                    {
                        await _popupNavigation.PopAsync();

                        dialog.ConfirmAction?.Invoke();

                        // TrySetResult does not throw if the task has already completed, for
                        // example after a second quick press.
                        tcs.TrySetResult(true);
                    },
                    async () =>
                    {
                        await _popupNavigation.PopAsync();

                        dialog.CancelAction?.Invoke();

                        tcs.TrySetResult(false);
                    }
                    )
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });

            return await tcs.Task;

        }

        /// <summary>
        /// Uses the view model overload without Message2 and without the layout flag. Here the
        /// action runs before the pop, and the result is set last.
        /// </summary>
        public async Task<bool> ShowConfirmDialogAndWait(Dialog dialog)
        {
            var tcs = new TaskCompletionSource<bool>();

            if (Equals(dialog.IconName, string.Empty))
            {
                dialog.IconName = connexWarning;
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new DialogAndPopUpPageViewModel(
                    dialog.Title,
                    dialog.Message,
                    dialog.IconName,
                    dialog.ConfirmButtonText,
                    dialog.CancelButtonText,
                    async () =>
                    {
                        dialog.ConfirmAction?.Invoke();

                        await _popupNavigation.PopAsync();

                        tcs.TrySetResult(true);
                    },
                    async () =>
                    {
                        dialog.CancelAction?.Invoke();

                        await _popupNavigation.PopAsync();

                        tcs.TrySetResult(false);
                    }
                    )
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });

            return await tcs.Task;

        }

        /// <summary>
        /// Shows a title glyph from an icon font instead of an image icon, passing null in the
        /// icon-name slot. When the flag is true, any inline icon already on the dialog is
        /// overwritten with the Warning glyph; when false, the dialog's own inline icon values are
        /// used.
        /// </summary>
        public async Task ShowConfirmCancelInlineDialog(Dialog dialog, bool shouldShowInlineWarningIcon)
        {
            if (shouldShowInlineWarningIcon)
            {
                dialog.InlineTitleIcon = DRALADEX.Core.Helpers.ElviRioFontIcons.Warning;
                dialog.InlineTitleIconFont = "ElviRioFontIcons";
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new DialogAndPopUpPageViewModel(
                    dialog.Title,
                    dialog.Message,
                    null,
                    dialog.InlineTitleIconFont,
                    dialog.InlineTitleIcon,
                    dialog.ConfirmButtonText,
                    dialog.CancelButtonText,
                    async () =>
                    {
                        await _popupNavigation.PopAsync();

                        dialog.ConfirmAction?.Invoke();
                    },
                    async () =>
                    {
                        await _popupNavigation.PopAsync();

                        dialog.CancelAction?.Invoke();
                    },
                    dialog.IsVerticalLayout)
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        /// <summary>
        /// Only a confirm callback is passed, with no cancel text, so the returned task can only
        /// complete with true.
        /// </summary>
        public async Task<bool> ShowConfirmInlineDialogAndWait(Dialog dialog)
        {
            var tcs = new TaskCompletionSource<bool>();

            if (Equals(dialog.IconName, string.Empty))
            {
                dialog.IconName = connexWarning;
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new DialogAndPopUpPageViewModel(
                    dialog.Title,
                    dialog.Message,
                    dialog.IconName,
                    dialog.InlineTitleIconFont,
                    dialog.InlineTitleIcon,
                    dialog.ConfirmButtonText,
                    async () =>
                    {
                        dialog.ConfirmAction?.Invoke();

                        await _popupNavigation.PopAsync();

                        tcs.TrySetResult(true);
                    },
                    dialog.IsVerticalLayout
                )
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });

            return await tcs.Task;

        }

        /// <summary>
        /// A single-button image dialog whose task always resolves to true. Unlike most methods
        /// here, the push is not wrapped in ExecuteOnUiThread.
        /// </summary>
        public async Task<bool> ShowImageDialogAndWait(string message, string imageSource, string confirmButtonText)
        {
            var tcs = new TaskCompletionSource<bool>();

            var dialogPopup = new ImageDialogPopupPage
            {
                BindingContext = new ImageDialogPopupViewModel(
                    message,
                    imageSource,
                    confirmButtonText,
                    async () =>
                    {
                        // The result is set before PopAsync, so the awaiting caller can resume
                        // before the popup has been removed.
                        tcs.TrySetResult(true);

                        await _popupNavigation.PopAsync();
                    }
                    )
            };

            await _popupNavigation.PushAsync(dialogPopup, false);

            return await tcs.Task;
        }

        /// <summary>
        /// Same page as ShowImageDialogAndWait; the Boolean is discarded, but the task still
        /// completes only after the button is pressed.
        /// </summary>
        public async Task ShowImageDialog(string message, string imageSource, string confirmButtonText)
        {
            var tcs = new TaskCompletionSource<bool>();

            var dialogPopup = new ImageDialogPopupPage
            {
                BindingContext = new ImageDialogPopupViewModel(
                    message,
                    imageSource,
                    confirmButtonText,
                    async () =>
                    {
                        tcs.TrySetResult(true);

                        await _popupNavigation.PopAsync();
                    }
                    )
            };

            await _popupNavigation.PushAsync(dialogPopup, false);

            await tcs.Task;
        }

        /// <summary>
        /// Binding to CancelableDialogAndPopUpPageViewModel makes this popup one of those that
        /// CancelAllCancelableConfirmDialogs removes. The method returns after the push.
        /// </summary>
        public async Task ShowCancelableConfirmDialog(Dialog dialog)
        {
            if (Equals(dialog.IconName, string.Empty))
            {
                dialog.IconName = connexWarning;
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new CancelableDialogAndPopUpPageViewModel(
                    dialog.Title,
                    dialog.Message,
                    dialog.IconName,
                    dialog.ConfirmButtonText,
                    async () =>
                    {
                        dialog.ConfirmAction?.Invoke();

                        await _popupNavigation.PopAsync();
                    }
                )
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        /// <summary>
        /// Passes null as the button text, and the button callback only pops. After the push, the
        /// method waits for the timeout and then removes the popup. For example, a 5-second timeout
        /// makes the returned task finish about 5 seconds after the popup appears.
        /// </summary>
        public async Task ShowAutoTimeoutDialog(string message, string title, string iconName, TimeSpan timeout)
        {
            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new CancelableDialogAndPopUpPageViewModel(
                    title,
                    message,
                    iconName,
                    null,
                    async () =>
                    {
                        await _popupNavigation.PopAsync();
                    })
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });

            await Task.Delay(timeout);

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                // Removal is skipped when the popup has already left the stack, closed by its
                // button or by CancelAllCancelableConfirmDialogs.
                if (_popupNavigation.GetPopUpStack().Contains(dialogPopup))
                {
                    await _popupNavigation.RemovePageAsync(dialogPopup, false);
                }
            });
        }

        /// <summary>
        /// Removes every popup bound to CancelableDialogAndPopUpPageViewModel, from
        /// ShowCancelableConfirmDialog or ShowAutoTimeoutDialog, and leaves other popups in place.
        /// No confirm or cancel action runs for the removed pages.
        /// </summary>
        public async Task CancelAllCancelableConfirmDialogs()
        {
            // ToList copies the stack first, because each RemovePageAsync changes the stack while
            // the loop is still walking it.
            foreach (var uiPage in _popupNavigation.GetPopUpStack().ToList())
            {
                var dialog = uiPage.BindingContext as CancelableDialogAndPopUpPageViewModel;
                if (dialog is not null)
                {
                    await _popupNavigation.RemovePageAsync(uiPage, false);
                }
            }
        }

        /// <summary>
        /// The view model receives the input callback and a close delegate that pops this popup; it
        /// decides when each one runs.
        /// </summary>
        public async Task ShowInputAlert(string message, string title, string buttonText, Action<string> inputCallback)
        {
            var dialogPopup = new InputAlertPage
            {
                BindingContext = new InputAlertPageViewModel(message, title, buttonText, inputCallback, () =>
                {
                    _popupNavigation.PopAsync();
                })
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        /// <summary>
        /// The actions, callback and optional cancel text go straight to ActionAlertViewModel
        /// together with a close delegate that pops the popup.
        /// </summary>
        public async Task ShowActionAlert(List<string> actions, Action<int> callback, string title,
            string cancelButtonText = null)
        {
            var dialogPopup = new ActionAlertPage
            {
                BindingContext = new ActionAlertViewModel(actions, callback, title, cancelButtonText, () =>
                {
                    _popupNavigation.PopAsync();
                })
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        /// <summary>
        /// Shown through the native activity indicator instead of the popup stack, and skipped
        /// while a native dialog is active. Note the argument order given to InitializePage: title,
        /// message, subHeader, then minimumVolumeMessage.
        /// </summary>
        public void ShowVolumeAlert(string title, string subHeader, string message, string minimumVolumeMessage)
        {
            _uiThreadService.ExecuteOnUiThread(() =>
            {
                if (!_activityIndicator.IsDialogActive())
                {
                    _activityIndicator.InitializePage(new SystemVolumeNotificationPage(), title, message, subHeader,
                        minimumVolumeMessage);
                }
            });
        }

        /// <summary>
        /// Returns a new builder on each call, sharing this helper's localization service.
        /// </summary>
        public DialogBuilder CreateDialogBuilder()
        {
            return new DialogBuilder(_localizationService);
        }

        /// <summary>
        /// Same flow as ShowActionAlert, but the entries are SettingsMenuRowItem rows, and
        /// cancelButtonText has no default.
        /// </summary>
        public async Task ShowActionAlertWithMenuIcons(List<Component.DigitalAssistant.Chat.MenuEntries.SettingsMenuRowItem> actions, Action<int> callback, string title,
            string cancelButtonText)
        {
            var dialogPopup = new ActionAlertRowItemPage
            {
                BindingContext = new ActionAlertRowItemViewModel(actions, callback, title, cancelButtonText, () =>
                {
                    _popupNavigation.PopAsync();
                })
            };

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }
    }
}
