/*
 * Routes the app into the digital assistant screens and hands unresolved problems to a chat view.
 * NavigateToDigitalAssistant, which NavigateToDa also calls, can reset the chat session and then
 * records a DA_Used event stamped with the provider's UTC time. It then chooses the welcome page
 * or the chat page from the HasConversationStarted configuration flag. The notification entry
 * point acts on a single notification type and goes straight to the welcome page. A branding
 * feature toggle gates the no-solution hand-off.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Contracts.Constants.DataCollection;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.Telecare.Chat;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Analytics.DataCollection;
using DRALADEX.Core.Services.Utilities;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using LocalizationKeys = DRALADEX.Core.Localization.LocalizationKeys;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.Adapters
{
    [ExcludeFromCodeCoverage]
    public class DigitalAssistantNavigator : IDigitalAssistantNavigator, IDigitalAssistantHelper
    {
        private readonly ILocalizationService _localizationService;
        private readonly INavigationService _navigationService;
        private readonly IConfigurationService _configurationService;
        private readonly IChatSessionService _chatSessionService;
        private readonly IBrandingService _brandingService;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IInternalDataCollection _internalDataCollection;


        public DigitalAssistantNavigator(ILocalizationService localizationService, INavigationService navigationService, IConfigurationService configurationService, IChatSessionService chatSessionService, IBrandingService brandingService,
            IDateTimeProvider dateTimeProvider, IInternalDataCollection internalDataCollection)
        {
            _localizationService = localizationService;
            _configurationService = configurationService;
            _chatSessionService = chatSessionService;
            _navigationService = navigationService;
            _brandingService = brandingService;
            _dateTimeProvider = dateTimeProvider;
            _internalDataCollection = internalDataCollection;
        }

        public async void NavigateToChatServiceAndSendMessageToZentanix(string problemStatement)
        {
            // The branding lookup is awaited without blocking the calling thread. With the
            // no-solution handler toggle off, no message is built and no navigation happens.
            if (!await GetFeatureStatus(ToggleFeatureConstantKeys.UseDigitalAssistantNoSolutionHandler)) return;
            // string.Format inserts problemStatement into the localized template's placeholders.
            // The finished message is what the chat view receives.
            var messageToZentanix = string.Format(_localizationService.GetLocalizedString(LocalizationKeys.DigitalAssistantNoSolutionMessageToZentanix), problemStatement);
            // The flag and the message are passed under fixed string keys, so the receiving view
            // finds them by these exact names.
            var navigationParameters = new NavigationParameters
            {
                {"SendChatMessageToZentanix",true},
                {"ChatMessage", messageToZentanix }
            };
            _navigationService.NavigateAsync(NavigationPaths.AudiologistView, navigationParameters);
        }

        public async Task NavigateToDigitalAssistant(bool startNewSession)
        {
            // The reset happens before the page choice. That choice reads the configuration flag,
            // not the session.
            if (startNewSession)
            {
                _chatSessionService.ResetSession();
            }

            // The usage event is recorded on every call, before any navigation, whichever page is
            // chosen.
            NotifyDaUsed();

            // If HasConversationStarted is false, ShowDaWelcomePage returns true and the welcome
            // page opens. If the flag is true, the chat page opens directly.
            var showWelcomePage = await ShowDaWelcomePage();
            if (showWelcomePage)
            {
                await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE);
            }
            else
            {
                await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
            }

        }

        private async Task<bool> ShowDaWelcomePage()
        {
            var isSessionInitiated = await _configurationService.GetConfiguration(DigitalAssistantConfigurationKey.For<bool>(Component.DigitalAssistant.ConfigurationKeys.HasConversationStarted));
            // The flag is negated: a conversation that has not started means the welcome page
            // should be shown.
            return !isSessionInitiated;
        }

        private async Task<bool> GetFeatureStatus(string featureName)
        {
            var featureStatus = await _brandingService.GetFeatureStatus(featureName);
            // Only Enabled counts as on. Disabled, and any other status, yields false.
            return featureStatus == FeatureStatus.Enabled;
        }

        private void NotifyDaUsed()
        {
            // The payload is empty. The timestamp comes from the injected provider, so it follows
            // whatever time that provider reports.
            var eventOnDAUsed = new InternalDataCollectionEvent
            {
                EventType = InternalDataCollectionEvents.DA_Used,
                Payload = string.Empty,
                TimeStampUtc = _dateTimeProvider.UtcNow
            };
            _internalDataCollection.NotifyEvent(eventOnDAUsed);
        }

        public Task NavigateToDa(bool clearSessionBefore)
        {
            // An alias that passes clearSessionBefore straight through as startNewSession.
            return NavigateToDigitalAssistant(clearSessionBefore);
        }

        public async Task NavigateToDigitalAssistantFromNotification(string notificationType)
        {
            // This is an exact, case-sensitive match. Any other notification type does nothing,
            // not even record usage.
            if (notificationType == "DigitalAssistant_RarelyUsed_Notification")
            {
                var notificationQueryParams = new NavigationParameters
                {
                    {Constants.DA_Notification_Tapped, true}
                };

                // Unlike the normal entry point, this path does not reset the session or check the
                // configuration flag. It always opens the welcome page with the tapped flag set.
                NotifyDaUsed();

                await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE,notificationQueryParams);
            }
        }
    }
}
