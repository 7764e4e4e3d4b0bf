/*
 * Kind of a chat session; None is the zero default.
 */
namespace DRALADEX.Core.Chat.Enums
{
    public enum SessionType
    {
        None,

        DigitalAssistant,

        TeleCare
    }
}
