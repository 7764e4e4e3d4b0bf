/*
 * Which kind of conversation a chat session is, with None meaning unset.
 */
namespace DRALADEX.DigitalAssistant.Chat.Enums
{
    public enum SessionType
    {
        None,

        DigitalAssistant,

        TeleCare
    }
}
