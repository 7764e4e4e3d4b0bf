/*
 * Ranking of a chat session, with None as the zero value.
 */
namespace DRALADEX.DigitalAssistant.Chat.Enums
{
    public enum SessionPriority
    {
        None,

        Default,

        Preferred
    }
}
