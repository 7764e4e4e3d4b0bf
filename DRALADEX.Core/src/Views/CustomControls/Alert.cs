using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.ViewModels.Widgets;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// The alerts every platform shares: message alerts over the current page, and the tags of the cancellable alerts.
    /// The platform head shows the idle auto-close and cancellable alerts with its own dialogs.
    /// </summary>
    public abstract class Alert : IAlertService
    {
        private readonly ITextService _textService;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly Dictionary<string, object> _cancellableAlerts = new Dictionary<string, object>();

        protected Alert(IConfigurationManager configurationManager, Interfaces.Native.INativeActivityIndicator activityIndicator, ITextService textService, IUiThreadProvider uiThreadProvider)
        {
            _textService = textService;
            _uiThreadProvider = uiThreadProvider;
        }

        /// <summary>
        /// The page on top: the last modal page, else the last page of the main page's navigation.
        /// </summary>
        public Page currentPage
        {
            get
            {
                var mainPage = Application.Current?.MainPage;
                return mainPage?.Navigation.ModalStack.LastOrDefault() ?? mainPage?.Navigation.NavigationStack.LastOrDefault() ?? mainPage;
            }
        }

        public virtual bool CanShowAlert => true;

        /// <summary>
        /// Shows the message over the current page; given fewer than two button texts it has one button (OK when none is
        /// given). Returns whether the user accepted, or false when no alert can be shown now.
        /// </summary>
        public async Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "")
        {
            var page = currentPage;
            if (!CanShowAlert || page == null)
            {
                return false;
            }

            var isAccepted = true;
            await _uiThreadProvider.InvokeOnMainThreadAsync(async () =>
            {
                if (string.IsNullOrEmpty(acceptText) || string.IsNullOrEmpty(cancelText))
                {
                    var buttonText = string.IsNullOrEmpty(acceptText) ? cancelText : acceptText;
                    await page.DisplayAlert(title, message, string.IsNullOrEmpty(buttonText) ? _textService.UpdateText(AppResources.Ok) : buttonText);
                }
                else
                {
                    isAccepted = await page.DisplayAlert(title, message, acceptText, cancelText);
                }
            });
            return isAccepted;
        }

        // No caller in this build shows these two.
        public virtual Task<bool> CreateCallInProgressDialogBox() => throw new NotSupportedException();

        public virtual void CreateVolumeAlert(bool isVolumeLowAlert) => throw new NotSupportedException();

        public abstract void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "", string acceptText = "", string cancelText = "", long? autoClosedInterval = null);

        public abstract Task<bool> ShowCancellableAlert(string tag, string message, string title = "", string acceptText = "", string cancelText = "");

        public abstract bool TryCancellingCancellableAlert(string tag);

        protected void AddCancellableAlertToTagDictionary(string tag, object alert)
        {
            lock (_cancellableAlerts)
            {
                _cancellableAlerts[tag] = alert;
            }
        }

        protected object GetCancellableAlertFromTagDictionary(string tag)
        {
            lock (_cancellableAlerts)
            {
                return tag != null && _cancellableAlerts.TryGetValue(tag, out var alert) ? alert : null;
            }
        }

        protected void RemoveCancellableAlertFromTagDictionary(string tag)
        {
            lock (_cancellableAlerts)
            {
                _cancellableAlerts.Remove(tag);
            }
        }
    }
}
