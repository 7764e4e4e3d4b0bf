/*
 * Shows a full-screen, non-cancelable Android Dialog whose content is a rendered Xamarin.Forms
 * page, used either as a loading indicator with a title or as a system-volume notice.
 * InitializePage stores the page and fills in its texts. CreateCustomDialog then turns the page
 * into a native view, replaces any earlier dialog with a new one on the current activity, and
 * calls ShowLoadingView. ShowLoadingView rebuilds a fresh ActivityIndicatorPage when asked to,
 * before the first initialization, or when the message changes; otherwise it only retitles. It
 * shows the dialog if it is not already up, and DismissLoadingView closes it and raises
 * NativeDialogClosed.
 */
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.ViewModels.Widgets;
using DRALADEX.Core.Views.Widgets;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;
using View = Android.Views.View;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class ActivityIndicatorDroid : INativeActivityIndicator, Core.Views.CustomControls.INativeActivityIndicator
    {
        private Dialog _dialog;
        /// <summary>
        /// Set when Show is called and cleared on every Dismiss; it stops a second Show and lets
        /// IsDialogActive report true even while IsShowing is false.
        /// </summary>
        private bool _isDialogDisplayed;
        private bool _isInitialized;
        private object _loadingIndicatorPage;
        private View _nativeView;
        /// <summary>
        /// Last title given to an ActivityIndicatorPage; ShowLoadingView compares each new message
        /// with it to decide between rebuilding the page and just retitling.
        /// </summary>
        private string _activityIndicatorMessage = "";

        public event EventHandler NativeDialogClosed;

        public void InitializePage(object page, string message)
        {
            // A null page falls back to ShowLoadingView, which builds an ActivityIndicatorPage.
            _loadingIndicatorPage = page;
            if (_loadingIndicatorPage != null)
            {
                if (_loadingIndicatorPage is ActivityIndicatorPage activityIndicatorPage)
                {
                    activityIndicatorPage.SetActivityIndicatorTitle(message);
                    // Only an ActivityIndicatorPage updates the stored message; any other page
                    // keeps the previous one, and CreateCustomDialog shows the dialog with it.
                    _activityIndicatorMessage = message;
                }
                CreateCustomDialog(_loadingIndicatorPage);
            }
            else
            {
                ShowLoadingView(message, false);
            }
        }

        public void InitializePage(object page, string title, string message, string header, string minimumVolumeMessage)
        {
            // Resets the stored message, so a later ShowLoadingView with a non-empty message no
            // longer matches and builds a new loading page; one with an empty message matches and
            // reuses the current dialog. If the page is not a volume page with that view model,
            // this reset is the only effect.
            _activityIndicatorMessage = "";
            // The volume page shows its texts through its view model.
            if (page is SystemVolumeNotificationPage { BindingContext: SystemVolumeNotificationViewModel viewModel })
            {
                viewModel.SetSystemVolumeTitle(title);
                viewModel.SetSystemVolumeMessage(message);
                viewModel.SystemVolumeSubHeader = header;
                viewModel.SetMinimumVolumeMessage(minimumVolumeMessage);
                CreateCustomDialog(page);
            }
        }

        private void CreateCustomDialog(object page)
        {
            // A Forms page is never pushed through navigation, so its parent and bounds are set here
            // before its renderer is created. The pages of the loading and volume notices are MAUI pages,
            // which have no Forms renderer: their dialog is shown without a native view.
            if (page is ContentPage contentPage)
            {
                contentPage.Parent = Application.Current.MainPage;
                contentPage.Layout(new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
                IVisualElementRenderer renderer = contentPage.GetOrCreateRenderer();
                _nativeView = renderer.View;
            }
            else
            {
                _nativeView = null;
            }
            // Requires RTApplication._currentActivity to be set. A new Dialog replaces _dialog on
            // every call; the earlier one is dismissed first.
            if (_dialog != null)
            {
                _dialog.Dismiss();
                _isDialogDisplayed = false;
            }
            // RequestWindowFeature has to come before SetContentView on an Android dialog, hence
            // this order.
            _dialog = new Dialog(RTApplication._currentActivity);
            _dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            _dialog.SetCancelable(false);
            _dialog.SetContentView(_nativeView);

            var window = _dialog.Window;
            // Full-size window, no dimming and a transparent background, so only the page's own
            // drawing covers the app.
            window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            window.ClearFlags(WindowManagerFlags.DimBehind);
            window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));

            _isInitialized = true;
            // The message passed here always equals the stored one and _isInitialized is now true,
            // so this call only retitles and shows the dialog. It does not recurse back into
            // InitializePage.
            ShowLoadingView(_activityIndicatorMessage, false);
        }

        public void ShowLoadingView(string message = "", bool pageInitializationRequired = false)
        {
            // Null becomes empty so the Equals comparison below cannot throw and a null message
            // matches the initial empty one.
            if (message == null)
            {
                message = string.Empty;
            }

            // Example: the first call ShowLoadingView("Saving") has _isInitialized false, so
            // InitializePage builds a page, and CreateCustomDialog shows it. The Show check below
            // then finds _isDialogDisplayed already set and does nothing. A repeat call with
            // "Saving" takes the else branch.
            if (pageInitializationRequired || !_isInitialized || !message.Equals(_activityIndicatorMessage))
            {
                InitializePage(new ActivityIndicatorPage(), message);
            }
            else
            {
                _activityIndicatorMessage = message;
                SetDialogTitle(_activityIndicatorMessage);
            }
            if (_dialog != null && !_dialog.IsShowing && !_isDialogDisplayed)
            {
                _dialog.Show();
                _isDialogDisplayed = true;
            }
        }

        public bool IsDialogActive()
        {
            // Counts the dialog as active once Show has been called, even if IsShowing has not
            // turned true yet.
            return _dialog != null && (_dialog.IsShowing || _isDialogDisplayed);
        }

        // The Xamarin.Forms view models' name for the same indicator: the notice has no minimum-volume line there.
        void Core.Views.CustomControls.INativeActivityIndicator.InitializePage(object page, string title, string message, string header) =>
            InitializePage(page, title, message, header, null);

        bool Core.Views.CustomControls.INativeActivityIndicator.isDialogActive() => IsDialogActive();

        public void DismissLoadingView()
        {
            if (_dialog != null)
            {
                _dialog.Dismiss();
                _isDialogDisplayed = false;
                // Raised whenever a dialog object exists, even if it was already dismissed
                // earlier.
                NativeDialogClosed?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only an ActivityIndicatorPage can be retitled, and an empty message leaves its current
        /// title unchanged.
        /// </summary>
        private void SetDialogTitle(string message)
        {
            if (_loadingIndicatorPage != null)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    if (_loadingIndicatorPage is ActivityIndicatorPage activityIndicatorPage)
                    {
                        activityIndicatorPage.SetActivityIndicatorTitle(message);
                    }
                }
            }
        }
    }

    internal static class PlatformExtension
    {
        /// <summary>
        /// Reuses the renderer already attached to the element. If there is none, it creates one
        /// with the current activity as context and attaches it, so later calls for the same page
        /// return the same native view.
        /// </summary>
        public static IVisualElementRenderer GetOrCreateRenderer(this VisualElement bindable)
        {
            IVisualElementRenderer renderer = Platform.GetRenderer(bindable);
            if (renderer == null)
            {
                renderer = Platform.CreateRendererWithContext(bindable, RTApplication._currentActivity);
                Platform.SetRenderer(bindable, renderer);
            }

            return renderer;
        }
    }
}
