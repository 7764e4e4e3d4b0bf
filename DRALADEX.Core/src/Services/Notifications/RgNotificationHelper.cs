/*
 * Each method builds a popup page whose view model callbacks run the caller's action and then pop
 * the top popup. ShowConfirmDialogAndWait and ShowImageDialog finish only when a button is
 * pressed, through a TaskCompletionSource; the others return once the page is pushed. The
 * cancelable view model type marks the pages that CancelAllCancelableConfirmDialogs removes. In
 * the confirm dialogs, an empty icon name is replaced by a default icon.
 */
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Notifications;
using Mopups.Pages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Shows confirm, image, input and choice pop-ups on the popup stack; pushes go through the
    /// main thread except in ShowImageDialog.
    /// </summary>
    public class RgNotificationHelper : IRgNotificationHelper
    {
        private readonly IPopupNavigationService _popupNavigation;
        private readonly IUiThreadProvider _uiThreadProvider;

        public RgNotificationHelper(IPopupNavigationService popupNavigation, IUiThreadProvider uiThreadProvider)
        {
            _popupNavigation = popupNavigation;
            _uiThreadProvider = uiThreadProvider;
        }

        public async Task ShowConfirmDialog(string message, string title = null, string iconName = "",
            string confirmButtonText = null, string cancelButtonText = null, Action confirmAction = null, Action cancelAction = null)
        {
            // Only an exact empty string is replaced; a null icon name is passed through as null.
            if (object.Equals(iconName, string.Empty))
            {
                iconName = "Torronix_warning";
            }

            // The page is built on the calling thread; only the push below is moved to the main
            // thread. The callbacks pop the top popup, which is this page unless another one was
            // pushed above it.
            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new DialogAndPopUpPageViewModel(title, message, iconName, confirmButtonText, cancelButtonText,
                    async () =>
                    {
                        // The caller's action runs before the page is popped.
                        confirmAction?.Invoke();
                        await _popupNavigation.PopAsync();
                    },
                    async () =>
                    {
                        cancelAction?.Invoke();
                        await _popupNavigation.PopAsync();
                    })
            };

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        public async Task<bool> ShowConfirmDialogAndWait(string message, string title = null, string iconName = "",
            string confirmButtonText = null, string cancelButtonText = null, Action confirmAction = null, Action cancelAction = null)
        {
            // Completed by whichever button is pressed first; TrySetResult keeps a second press
            // from throwing. If the page is removed without a button press, the returned task
            // stays pending.
            var tcs = new TaskCompletionSource<bool>();

            if (object.Equals(iconName, string.Empty))
            {
                iconName = "Torronix_warning";
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new DialogAndPopUpPageViewModel(title, message, iconName, confirmButtonText, cancelButtonText,
                    async () =>
                    {
                        confirmAction?.Invoke();
                        await _popupNavigation.PopAsync();
                        // The result is set after the pop has finished, so the awaiting caller
                        // resumes once the dialog is gone.
                        tcs.TrySetResult(true);
                    },
                    async () =>
                    {
                        cancelAction?.Invoke();
                        await _popupNavigation.PopAsync();
                        tcs.TrySetResult(false);
                    })
            };

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });

            return await tcs.Task;
        }

        /// <summary>
        /// Pushes on the calling thread without the main-thread hop and returns when confirm is
        /// pressed. The result is set before the pop, so the caller can resume while the page is
        /// still being removed.
        /// </summary>
        public async Task ShowImageDialog(string message, string imageSource, string confirmButtonText)
        {
            var tcs = new TaskCompletionSource<bool>();

            var dialogPopup = new ImageDialogPopupPage
            {
                BindingContext = new ImageDialogPopupViewModel(message, imageSource, confirmButtonText, async () =>
                {
                    tcs.TrySetResult(true);
                    await _popupNavigation.PopAsync();
                })
            };

            await _popupNavigation.PushAsync(dialogPopup, false);

            await tcs.Task;
        }

        /// <summary>
        /// Has no cancel callback and no button texts. Its cancelable view model type lets
        /// CancelAllCancelableConfirmDialogs remove it. Returns as soon as the page is pushed.
        /// </summary>
        public async Task ShowCancelableConfirmDialog(string message, string title = null, string iconName = "", Action confirmAction = null)
        {
            if (object.Equals(iconName, string.Empty))
            {
                iconName = "Torronix_warning";
            }

            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new CancelableDialogAndPopUpPageViewModel(title, message, iconName, null, null,
                    async () =>
                    {
                        confirmAction?.Invoke();
                        await _popupNavigation.PopAsync();
                    },
                    null)
            };

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });

        }

        /// <summary>
        /// Returns only after the timeout has elapsed and the removal check has run. Pressing
        /// confirm pops the page earlier, and the check then finds it gone.
        /// </summary>
        public async Task ShowAutoTimeoutDialog(string message, string title, string iconName, TimeSpan timeout)
        {
            var dialogPopup = new DialogAndPopupPage
            {
                BindingContext = new CancelableDialogAndPopUpPageViewModel(title, message, iconName, null, null,
                    async () =>
                    {
                        await _popupNavigation.PopAsync();

                    },
                    null)
            };

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });


            // Task.Delay waits forever on an infinite TimeSpan and throws
            // ArgumentOutOfRangeException on any other negative value.
            await Task.Delay(timeout);

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                // Popping only if this dialog is still on the stack avoids closing an unrelated
                // popup after the user already dismissed it. This dialog is removed directly, so a
                // popup pushed on top of it stays open.
                if (_popupNavigation.GetPopUpStack().Contains(dialogPopup))
                {
                    await _popupNavigation.RemovePageAsync(dialogPopup, false);
                }
            });
        }

        public async Task CancelAllCancelableConfirmDialogs()
        {
            // ToList takes a snapshot, so removing pages during the loop does not change the
            // sequence being enumerated. Unlike the other methods, this does not switch to the
            // main thread.
            IEnumerable<PopupPage> popupStack = _popupNavigation.GetPopUpStack().ToList();
            foreach (var popupPage in popupStack)
            {
                // The match is on the view model type, so auto-timeout dialogs are removed as
                // well, since they use the same view model.
                if (popupPage.BindingContext is CancelableDialogAndPopUpPageViewModel)
                {
                    await _popupNavigation.RemovePageAsync(popupPage, false);
                }
            }
        }

        /// <summary>
        /// The close callback starts the pop without awaiting it; the method returns once the page
        /// is pushed.
        /// </summary>
        public async Task ShowInputAlert(string message, string title, string buttonText, Action<string> inputCallback)
        {
            var dialogPopup = new InputAlertPage
            {
                BindingContext = new InputAlertPageViewModel(message, title, buttonText, inputCallback, () =>
                {
                      _popupNavigation.PopAsync();
                }
                 )
            };

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }

        /// <summary>
        /// The close callback pops without awaiting, as in ShowInputAlert; the method returns once
        /// the page is pushed.
        /// </summary>
        public async Task ShowActionAlert(List<string> actions, Action<int> callback, string title, string cancelButtonText = null)
        {
            var dialogPopup = new ActionAlertPage
            {
                BindingContext = new ActionAlertViewModel(actions, callback, title, cancelButtonText, () =>
                {
                    _popupNavigation.PopAsync();
                }
                )
            };

            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                await _popupNavigation.PushAsync(dialogPopup, false);
            });
        }
    }
}
