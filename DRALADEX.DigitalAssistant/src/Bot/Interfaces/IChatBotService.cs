/*
 * Contract for asking the chatbot about typed text or a named event, each with an optional
 * payload, and for setting and reading a current language code.
 */
namespace DRALADEX.DigitalAssistant.Bot.Interfaces
{
    using System.Threading.Tasks;

    using DRALADEX.DigitalAssistant.Bot.Models;
    using Component.DigitalAssistant.Models;

    public interface IChatBotService
    {
        Task<ChatBotResponse> GetChatBotResponseForText(string queryText, RequestPayload payload = null);

        Task<ChatBotResponse> GetChatBotResponseForEvent(string eventName, bool resetContext, RequestPayload payload = null);

        void SetLanguageCode(string languageCode);

        string GetCurrentLanguageCode();
    }
}
