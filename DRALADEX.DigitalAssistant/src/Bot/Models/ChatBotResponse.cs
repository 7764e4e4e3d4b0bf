/*
 * Deserialized chatbot reply. Its messages and suggestions are appended to the chat in that order,
 * and StatusCode decides whether the conversation counts as ended.
 */
using System.Collections.Generic;
using Component.DigitalAssistant.Models;

namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public class ChatBotResponse
    {
        public List<ChatBotMessage> ChatBotMessages { get; set; }

        public List<string> UserInputSuggestions { get; set; }

        public ResponsePayload Payload { get; set; }

        public ChatBotStatusCode StatusCode { get; set; }
    }
}
