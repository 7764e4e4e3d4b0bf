/*
 * Request body posted to the chatbot backend; SessionId and LanguageCode are marked required, and
 * ChatBotService fills either TextInput or Event.
 */
using System.ComponentModel.DataAnnotations;
using Component.DigitalAssistant.Models;

namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public class ChatBotRequest
    {
        [Required]
        public string SessionId { get; set; }

        [Required]
        public string LanguageCode { get; set; }

        public string TextInput { get; set; }

        public string Event { get; set; }

        public RequestPayload Payload { get; set; }
        
        public bool ResetContext { get; set; } = false;
    }
}
