/*
 * One bot message: ChatContentHandler shows SimpleText when it is not blank, otherwise it shows
 * the MediaWeblink.
 */
namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public class ChatBotMessage
    {
        public string SimpleText { get; set; }

        public MediaWeblink MediaWeblink { get; set; }
    }
}
