/*
 * State of a chat session; None is the zero default.
 */
namespace DRALADEX.Core.Chat.Enums
{
    public enum SessionState
    {
        None,

        Active,

        Suspended
    }
}
