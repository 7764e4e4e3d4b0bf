/*
 * Where a chat element came from, with None as the zero default.
 */
namespace DRALADEX.DigitalAssistant.Chat.Enums
{
    public enum ChatElementSource
    {
        None,

        Local,

        Remote
    }
}
