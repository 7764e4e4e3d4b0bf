/*
 * Serves the digital assistant component by forwarding its requests to app services. Dialogs and
 * action sheets go to the notification helper, the loader to the native activity indicator, and
 * URIs to the platform service. Guid sync goes to the component state handler and the context-info
 * page to the navigation service. Language is the one computed member: it maps the localization
 * manager's current code onto a supported language key. The class keeps no state beyond its
 * injected services and the Taiwanese code table.
 */
using Component.Branding.Abstractions.Enums;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Interfaces;
using DRALADEX.Core.ViewModels.DigitalAssistant;
using Component.Contracts;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WSA.Foundation.Locator.Basic;
using DRALADEX.Core.Components.Onboarding;
using Component.Core;
using Component.Core.Navigation;
using Component.DigitalAssistant.Configuration;

namespace DRALADEX.Core.Adapters
{
    public class DigitalAssistantClientAdapter : IDigitalAssistantClientAdapter
    {
        private readonly INotificationHelper _notificationHelper;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IPlatformService _platformService;
        private readonly IConfigurationManager _configurationManager;
        private readonly ILocalizationManager _localizationManager;
        private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Holds the Taiwanese spellings the localization manager may report. Contains on a string
        /// array compares exactly and is case-sensitive, so "ZH-TW" is not treated as Taiwanese.
        /// </summary>
        private readonly string[] _taiwaneseLanguages = new[] { "zh-tw", "zh_TW", "zh-TW" };

        public DigitalAssistantClientAdapter(INotificationHelper notificationHelper,
                                          INativeActivityIndicator nativeActivityIndicator,
                                          IPlatformService platformService,
                                          IConfigurationManager configurationManager,
                                          ILocalizationManager localizationManager,
                                          IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler,
                                          INavigationService navigationService)
        {
            _notificationHelper = notificationHelper;
            _nativeActivityIndicator = nativeActivityIndicator;
            _platformService = platformService;
            _configurationManager = configurationManager;
            _localizationManager = localizationManager;
            _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Reads the current language code on every access. The result is always a key from
        /// SupportedLanguages, with "en" as the fallback when the lookup yields a null key.
        /// </summary>
        public string Language
        {
            get
            {
                //TA has 2 localization strings for Taiwan. For cloud localization api call zh-tw must be used. For local localization file zh_TW
                //Hence strip away language code for _ or -.
                var currentLanguage = _localizationManager.GetCurrentLanguageCode();

                // For example, a current code of "zh_TW" matches here. The result is then the
                // first supported key that is any of the three spellings, such as "zh-tw" if that
                // is the spelling SupportedLanguages holds.
                if (_taiwaneseLanguages.Contains(currentLanguage))
                {
                    return _localizationManager.SupportedLanguages.FirstOrDefault(d => _taiwaneseLanguages.Contains(d.Key)).Key ?? "en";
                }

                // Every other language needs an exact key match. "de" returns "de" only if
                // SupportedLanguages has that key; otherwise the key comes back null and "en" is
                // used.
                return _localizationManager.SupportedLanguages.FirstOrDefault(d => d.Key == currentLanguage).Key ?? "en";
            }
        }

        /// <summary>
        /// The empty defaults are passed to the builder unchanged. The returned task completes with
        /// the bool from ShowConfirmDialogAndWait once the dialog is answered.
        /// </summary>
        public Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "")
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithMessage(message)
                .WithTitle(title)
                .WithConfirmButtonText(acceptText)
                .WithCancelButtonText(cancelText)
                .Build();
            return _notificationHelper.ShowConfirmDialogAndWait(dialog);
        }

        /// <summary>
        /// Same as CreateAlert with an icon name added to the builder. Here every argument must be
        /// supplied.
        /// </summary>
        public Task<bool> CreateAlertWithIcon(string message, string title, string acceptText,
            string cancelText, string icon)
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithMessage(message)
                .WithTitle(title)
                .WithConfirmButtonText(acceptText)
                .WithCancelButtonText(cancelText)
                .WithIconName(icon)
                .Build();
            return _notificationHelper.ShowConfirmDialogAndWait(dialog);
        }

        /// <summary>
        /// Pairs with ShowLoader, since both act on the same native activity indicator.
        /// </summary>
        public void HideLoader()
        {
            _nativeActivityIndicator.DismissLoadingView();
        }

        public void OpenUri(string requestedUri)
        {
            _platformService.OpenUri(requestedUri);
        }

        public void SetIsLoading(bool isLoading)
        {
            // The loading flag is only forwarded for the ELVIRIO record; for any other record the
            // call does nothing.
            if (_configurationManager.AppRecord == AppRecord.ELVIRIO)
            {
                // The view model is resolved from the locator at call time rather than injected.
                // Setting IsLoading therefore affects whichever instance the locator returns.
                var evvidorViewModel = BasicLocator.CurrentBasic.Resolve<EvvidorAssistantViewModel>();
                evvidorViewModel.IsLoading = isLoading;
            }
        }

        /// <summary>
        /// The callback gets an int from the notification helper for the chosen action. The list
        /// and title are passed through untouched.
        /// </summary>
        public void ShowActionAlert(List<string> actions, Action<int> callback, string title)
        {
            _notificationHelper.ShowActionAlert(actions, callback, title);
        }

        public void ShowActionAlertWithMenuIcons(List<SettingsMenuRowItem> actions, Action<int> callback, string title)
        {
            _notificationHelper.ShowActionAlertWithMenuIcons(actions, callback, title);
        }

        public async Task ShowAutoTimeoutDialogAsync(string message, string title, string iconName, TimeSpan timeout)
        {
            // Prevent multiple tapping on the Ask a question button finds the last page in the page stack
            // This is for Samsung
            await _notificationHelper.CancelAllCancelableConfirmDialogs();
            // This runs only after every cancelable confirm dialog has been cancelled. The timeout
            // dialog is therefore the one left showing.
            await _notificationHelper.ShowAutoTimeoutDialog(message, title, iconName, timeout);
        }

        public void ShowLoader(string message)
        {
            _nativeActivityIndicator.ShowLoadingView(message);
        }

        /// <summary>
        /// The only step is awaiting the state handler's SyncDaGuidToTelecare.
        /// </summary>
        public async Task SyncDAGuidWithTelacare()
        {
            await _digitalAssistantComponentStateHandler.SyncDaGuidToTelecare();
        }

        /// <summary>
        /// Navigates to the context-info page without any navigation parameters.
        /// </summary>
        public async Task GetContextInformationOfDA()
        {
            await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_GET_CONTEXT_INFO_PAGE);
        }
    }
}
