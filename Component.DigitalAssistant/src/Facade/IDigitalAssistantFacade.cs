/*
 * Entry points for the hosting app: opening the settings sheet, a navigation notice, the chat
 * history, hearing-system connection setup, a readiness check and onboarding state.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;

namespace Component.DigitalAssistant.Facade
{
    public interface IDigitalAssistantFacade
    {
        Task OpenSettingsActionSheet(bool isDebugMode);
        Task NavigatedTo();
        ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }
        Task InitializeHiConnection(bool isDaActiveInHi, Guid digitalAssistantId);

        Task<bool> IsReadyForDA();

        Task<bool> ShouldShowOnboarding();
        Task OnboardingFinished(bool isOnboardingFinished);
    }
}
