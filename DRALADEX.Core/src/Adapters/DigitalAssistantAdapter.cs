/*
 * Connects the digital assistant component to this app's dialogs, stored configuration, localized
 * texts, links, page navigation and backend choice. Settings are stored by string key under a
 * DigitalAssistantConfigurationKey typed by the value's type, so a value must be read back with
 * the same type it was written with. The chat session id exists only in this object's memory. Page
 * requests go through ShowView, which creates a fresh view model from the service locator and
 * hands the first parameter to the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Facade;
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Adapters;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.ViewModels.Imprint;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using static BleWrapper.Core.TaskExtensions;
using View = Component.DigitalAssistant.Facade.View;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    /// <summary>
    /// The digital assistant's bridge to the app: dialogs, stored configuration, texts, links,
    /// navigation and backend selection. The facade is taken lazily because the facade itself
    /// depends on this adapter.
    /// </summary>
    public class DigitalAssistantAdapter : IDigitalAssistantAdapter, IDraladexDigitalAssistantAdapter
    {
        /// <summary>
        /// Keys of the stored assistant settings. BackendEnvironmentKey is written through
        /// For&lt;T&gt; but read through its own key that carries a Production default.
        /// </summary>
        private const string IsConnectedToTelecareSupportedKey = "IsConnectedToTelecareSupported";
        private const string BackendEnvironmentKey = "BackendEnvironment";
        private const string ChatbotBackendStateKey = "ChatbotBackendState";

        private readonly Lazy<IDigitalAssistantFacade> _digitalAssistantFacade;
        private readonly IConfigurationService _configurationService;
        private readonly ILocalizationService _localizationService;
        private readonly ILocalizationManager _localizationManager;
        private readonly INotificationHelper _notificationHelper;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        /// <summary>
        /// A new id is made when the adapter is built, so each adapter instance starts with its own
        /// session id; it is never written to configuration.
        /// </summary>
        private string _sessionId = Guid.NewGuid().ToString();

        public DigitalAssistantAdapter(IConfigurationService configurationService, Lazy<IDigitalAssistantFacade> digitalAssistantFacade,
            ILocalizationService localizationService, ILocalizationManager localizationManager,
            INotificationHelper notificationHelper, INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _configurationService = configurationService;
            _digitalAssistantFacade = digitalAssistantFacade;
            _localizationService = localizationService;
            _localizationManager = localizationManager;
            _notificationHelper = notificationHelper;
            _navigationService = navigationService;
        }

        public Action UpdateView { get; set; }

        public Action<string> UpdateStyle { get; set; }

        /// <summary>
        /// The current code is returned as it is, without matching it against the supported
        /// languages.
        /// </summary>
        public string Language => _localizationManager.GetCurrentLanguageCode();

        /// <summary>
        /// Passes straight through to the facade's readiness check.
        /// </summary>
        public Task<bool> IsReadyForDaAsync()
		{
			return _digitalAssistantFacade.Value.IsReadyForDA();
		}

        /// <summary>
        /// Reads the stored IsConnectedToTelecareSupported configuration flag; no live connection
        /// check happens here.
        /// </summary>
        public Task<bool> IsConnectedToTelecare()
        {
            return GetConfiguration<bool>(IsConnectedToTelecareSupportedKey);
        }

        /// <summary>
        /// Returns whether the assistant can be used with the connected hearing aids.
        /// </summary>
        public Task<bool> UpdateDigitalAssistantInfo(bool isPairing = false)
        {
            // isPairing does not affect the result; the answer is the facade readiness check.
            return IsReadyForDaAsync();
        }

        public void ShowActionAlert(List<string> actions, Action<int> callback, string title)
        {
            // The dialog is not awaited, so this returns before the user chooses; the choice
            // reaches the caller only through callback.
            _notificationHelper.ShowActionAlert(actions, callback, title).AsFireAndForget();
        }

        public Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "")
        {
            // Empty default texts go to the builder unchanged. The returned task completes when
            // the dialog is answered and carries its bool result.
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithTitle(title)
                .WithMessage(message)
                .WithConfirmButtonText(acceptText)
                .WithCancelButtonText(cancelText)
                .Build();
            return _notificationHelper.ShowConfirmDialogAndWait(dialog);
        }

        public void ShowInputAlert(string message, Action<string> callBack, string title = "", string cancelText = "")
        {
            // The helper takes title and cancelText before the callback, which is a different
            // order from this method's parameters.
            _notificationHelper.ShowInputAlert(message, title, cancelText, callBack).AsFireAndForget();
        }

        public Task<T> GetConfiguration<T>(string key)
        {
            // The key is typed by T, so the stored value is read as T. GetChatbotBackendState uses
            // object here to match how the state was saved.
            return _configurationService.GetConfiguration(DigitalAssistantConfigurationKey.For<T>(key));
        }

        public Task SetConfiguration<T>(string key, T configuration)
        {
            return _configurationService.SetConfiguration(DigitalAssistantConfigurationKey.For<T>(key), configuration);
        }

        public string GetLocalizedString(string localizationKey)
        {
            return _localizationService.GetLocalizedString(localizationKey);
        }

        public void OpenUri(string requestedUri)
        {
            // The Uri constructor throws on a null, relative or malformed string before anything
            // is opened.
            Xamarin.Forms.Device.OpenUri(new Uri(requestedUri));
        }

        public void OpenVideo(Uri mediaWeblinkMediaLinkUri)
        {
            // The uri becomes the only parameter and so the video page's payload; the current page
            // stays on the stack.
            ShowView(View.Video, false, mediaWeblinkMediaLinkUri).AsFireAndForget();
        }

        public string GetSessionId() => _sessionId;

        public string ResetSessionId()
        {
            // The old id is replaced, and later GetSessionId calls return the new one until the
            // next reset.
            _sessionId = Guid.NewGuid().ToString();
            return _sessionId;
        }

        public Task SetCurrentEnvironment(BackendEnvironment environment)
        {
            return SetConfiguration(BackendEnvironmentKey, environment);
        }

        /// <summary>
        /// The production backend is used until another one is chosen.
        /// </summary>
        public async Task<BackendEnvironment> GetCurrentEnvironment()
        {
            // The key is built directly here instead of through For<T>, so that Production is
            // returned when no environment has been stored yet.
            return await _configurationService.GetConfiguration(
                new Component.Contracts.Models.ConfigurationKey<BackendEnvironment>(DigitalAssistantConfigurationKey.ServiceName, BackendEnvironmentKey, BackendEnvironment.Production));
        }

        public Task SaveChatbotBackendState(object backendState)
        {
            // The state is stored as object under one key; saving again overwrites the earlier
            // state.
            return SetConfiguration(ChatbotBackendStateKey, backendState);
        }

        public Task<object> GetChatbotBackendState()
        {
            return GetConfiguration<object>(ChatbotBackendStateKey);
        }

        public Task LeaveChat()
        {
            // It pops one page, the same as NavigateBack.
            return _navigationService.BackAsync();
        }

        /// <summary>
        /// The first parameter, when given, is handed to the page as its navigation payload.
        /// </summary>
        public Task ShowView(View view, bool removePreviousPageFromNavigationStack = false, params object[] parameters)
        {
            // When parameters is null or empty the payload is null, and any parameter after the
            // first is dropped. For example, ShowView(View.Video, false, uri) gives Payload = uri
            // and keeps the previous page.
            var navigationArgs = new BaseNavigationArgs
            {
                Payload = parameters?.FirstOrDefault(),
                RemovePreviousPageFromNavigationStack = removePreviousPageFromNavigationStack
            };

            // Each call creates a new view model instance for the page. A View value without a
            // case navigates nowhere.
            switch (view)
            {
                case View.HomeScreen:
                    _navigationService.Navigate(BasicLocator.CurrentBasic.CreateInstance<HomeViewModel>(), navigationArgs);
                    break;
                case View.DigitalAssistant:
                    _navigationService.Navigate(BasicLocator.CurrentBasic.CreateInstance<DigitalAssistantViewModel>(), navigationArgs);
                    break;
                case View.PersonalData:
                    _navigationService.Navigate(BasicLocator.CurrentBasic.CreateInstance<PersonalDataPageViewModel>(), navigationArgs);
                    break;
                case View.Consent:
                    _navigationService.Navigate(BasicLocator.CurrentBasic.CreateInstance<DigitalAssistantConsentViewModel>(), navigationArgs);
                    break;
                case View.Video:
                    _navigationService.Navigate(BasicLocator.CurrentBasic.CreateInstance<DigitalAssistantVideoViewModel>(), navigationArgs);
                    break;
            }

            // Navigate is not awaited, so the returned task is already complete, and awaiting
            // ShowView does not wait for the page to appear.
            return Task.CompletedTask;
        }

        /// <summary>
        /// It does the same as LeaveChat: it pops the current page off the navigation stack.
        /// </summary>
        public Task NavigateBack()
        {
            return _navigationService.BackAsync();
        }
    }
}
