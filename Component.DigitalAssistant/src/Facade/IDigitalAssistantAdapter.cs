/*
 * Host services the assistant calls: alerts, stored configuration, localized text, opening links
 * and videos, session id, backend environment, chatbot state and navigation. Menu entries act on
 * the bool that CreateAlert returns. SettingsMenu reads the int passed to the ShowActionAlert
 * callback as an entry index. UpdateView and UpdateStyle are settable callbacks that the content
 * handler invokes after appending a remote message or changing style.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.DigitalAssistant.Configuration;

namespace Component.DigitalAssistant.Facade
{
    public interface IDigitalAssistantAdapter
    {
        Action UpdateView { get; set; }
        Action<string> UpdateStyle { get; set; }

        void ShowActionAlert(List<string> actions, Action<int> callback, string title);
        Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "");
        void ShowInputAlert(string message, Action<string> callBack, string title = "", string cancelText = "");
        Task<T> GetConfiguration<T>(string key);
        Task SetConfiguration<T>(string key, T configuration);
        string GetLocalizedString(string localizationKey);
        void OpenUri(string requestedUri);
        void OpenVideo(Uri mediaWeblinkMediaLinkUri);
        string Language { get; }
        string GetSessionId();
        string ResetSessionId();
        Task SetCurrentEnvironment(BackendEnvironment environment);
        Task<BackendEnvironment> GetCurrentEnvironment();

        Task SaveChatbotBackendState(object backendState);
        Task<object> GetChatbotBackendState();

        Task LeaveChat();
        Task ShowView(View view, bool removePreviousPageFromNavigationStack = false, params object[] parameters);

        Task NavigateBack();
    }
}
