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
    /// <summary>
    /// Shows a Forms ContentPage inside a full-screen, non-cancelable, transparent native Dialog.
    /// It serves as the blocking loading overlay or the system volume notice.
    /// </summary>
    public class ActivityIndicatorDroid : INativeActivityIndicator
    {
        private Dialog _dialog;
        private bool _isDialogDisplayed;
        private bool _isInitialized;
        private ContentPage _loadingIndicatorPage;
        private View _nativeView;
        private string _activityIndicatorMessage = "";

        public event EventHandler NativeDialogClosed;

        public void InitializePage(object page, string message)
        {
            // Direct cast: a non-null page that is not a ContentPage throws. A null page falls
            // back to ShowLoadingView, which builds an ActivityIndicatorPage.
            _loadingIndicatorPage = (ContentPage)page;
            if (_loadingIndicatorPage != null)
            {
                if (_loadingIndicatorPage is ActivityIndicatorPage)
                {
                    ((ActivityIndicatorPage)_loadingIndicatorPage).SetActivityIndicatorTitle(message);
                    _activityIndicatorMessage = message;
                }
                CreateCustomDialog(_loadingIndicatorPage);
            }
            else
            {
                ShowLoadingView(message, false);
            }
        }

        public void InitializePage(object page, string title, string message, string header)
        {
            var content = (ContentPage)page;
            // Cleared so that a later ShowLoadingView with a non-empty message builds a loading
            // page instead of reusing this dialog.
            _activityIndicatorMessage = "";
            if (content != null)
            {
                if (content is SystemVolumeNotificationPage)
                {
                    ((SystemVolumeNotificationPage)content).SetSystemVolumeTitle(title);
                    ((SystemVolumeNotificationPage)content).SetSystemVolumeMessage(message);
                    ((SystemVolumeNotificationPage)content).SetSystemVolumeHeader(header);
                    CreateCustomDialog(content);
                }
            }
        }

        private void CreateCustomDialog(ContentPage contentPage)
        {
            // The page is never pushed through navigation, so its parent and bounds are set here
            // before its renderer is created.
            contentPage.Parent = Application.Current.MainPage;
            contentPage.Layout(new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
            IVisualElementRenderer renderer = contentPage.GetOrCreateRenderer();
            _nativeView = renderer.View;
            // Requires RTApplication._currentActivity to be set. A new Dialog replaces _dialog on
            // every call.
            _dialog = new Dialog(RTApplication._currentActivity);
            _dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            _dialog.SetCancelable(false);
            _dialog.SetContentView(_nativeView);

            var window = _dialog.Window;
            window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            window.ClearFlags(WindowManagerFlags.DimBehind);
            window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));

            _isInitialized = true;
            // _isInitialized is now true and the message matches, so this takes the update branch
            // and only shows the dialog. It does not build again.
            ShowLoadingView(_activityIndicatorMessage, false);
        }

        public void ShowLoadingView(string message = "", bool pageInitializationRequired = false)
        {
            if (message == null)
            {
                message = string.Empty;
            }

            // A new page and dialog are built on the first call, when forced, or when the message
            // differs. An equal message only refreshes the title.
            if (pageInitializationRequired || !_isInitialized || !message.Equals(_activityIndicatorMessage))
            {
                InitializePage(new ActivityIndicatorPage(), message);
            }
            else
            {
                _activityIndicatorMessage = message;
                SetDialogTitle(_activityIndicatorMessage);
            }
            // Show runs at most once until DismissLoadingView clears the flag.
            if (_dialog != null && !_dialog.IsShowing && !_isDialogDisplayed)
            {
                _dialog.Show();
                _isDialogDisplayed = true;
            }
        }

        public bool IsDialogActive()
        {
            // Counts as active from Show until Dismiss, even before IsShowing turns true.
            return _dialog != null && (_dialog.IsShowing || _isDialogDisplayed);
        }

        public void DismissLoadingView()
        {
            if (_dialog != null)
            {
                _dialog.Dismiss();
                _isDialogDisplayed = false;
                // Fires on every call while a dialog exists, even if it was not showing.
                NativeDialogClosed?.Invoke(this, new EventArgs());
            }
        }

        private void SetDialogTitle(string message)
        {
            if (_loadingIndicatorPage != null)
            {
                // An empty message leaves the previous title in place.
                if (!string.IsNullOrEmpty(message))
                {
                    if (_loadingIndicatorPage is ActivityIndicatorPage)
                    {
                        ((ActivityIndicatorPage)_loadingIndicatorPage).SetActivityIndicatorTitle(message);
                    }
                }
            }
        }
    }

    internal static class PlatformExtension
    {
        /// <summary>
        /// Reuses the renderer already attached to the element. Otherwise it creates one with the
        /// current activity and attaches it, so later calls find it.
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
