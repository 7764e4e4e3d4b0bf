/*
 * Platform services the assistant relies on: alerts and input prompts, typed configuration
 * storage, localization, opening links, videos and the consent page, session ids, backend
 * environment selection, and persistence of chatbot backend state.
 */
namespace DRALADEX.DigitalAssistant.Facade
{
    using System;
    using System.Threading.Tasks;

    using DRALADEX.DigitalAssistant.Bot;

    public interface IDigitalAssistantAdapter
    {
        Action UpdateView { get; set; }

        void ShowActionAlert(System.Collections.Generic.List<string> actions, Action<int> callback, string title);

        Task<bool> CreateAlert(string message, string title = "", string acceptText = "", string cancelText = "");

        void ShowInputAlert(string message, Action<string> callBack, string title = "", string cancelText = "");

        Task<T> GetConfiguration<T>(string key);

        Task SetConfiguration<T>(string key, T configuration);

        string GetLocalizedString(string localizationKey);

        void OpenUri(string requestedUri);

        void OpenVideo(Uri mediaWeblinkMediaLinkUri);

        void OpenConsentPage();

        string Language { get; }

        string NgRokId { get; set; }

        string GetSessionId();

        string ResetSessionId();

        Task SetCurrentEnvironment(BackendEnvironment environment);

        Task<BackendEnvironment> GetCurrentEnvironment();

        /// <summary>
        /// Counterpart of GetChatbotBackendState. Both handle the untyped object that payloads
        /// carry as BackendState.
        /// </summary>
        Task SaveChatbotBackendState(object value);
        Task<object> GetChatbotBackendState();
    }
}
