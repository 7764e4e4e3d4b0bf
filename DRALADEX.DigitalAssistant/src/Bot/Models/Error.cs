/*
 * Carries a single error message text.
 */
namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public class Error
    {
        public string Message { get; set; }
    }
}
