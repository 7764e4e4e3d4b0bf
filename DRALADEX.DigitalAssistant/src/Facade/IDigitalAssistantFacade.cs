/*
 * Surface offered to callers: opening the settings sheet, handling navigation, setting up the
 * hearing-system connection with an assistant id, a readiness check, and a read-only view of the
 * chat history.
 */
namespace DRALADEX.DigitalAssistant.Facade
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;

    using DRALADEX.DigitalAssistant.Chat;

    public interface IDigitalAssistantFacade
    {
        Task OpenSettingsActionSheet(bool isDebugMode);

        Task NavigatedTo();

        ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }

        Task InitializeHiConnection(bool isDaActiveInHi, Guid digitalAssistantId);

        Task<bool> IsReadyForDA();
    }
}
