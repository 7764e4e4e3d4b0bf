/*
 * Priority of a chat session; None is the zero default.
 */
namespace DRALADEX.Core.Chat.Enums
{
    public enum SessionPriority
    {
        None,

        Default,

        Preferred
    }
}
