/*
 * Read state of a chat message; None is the zero default.
 */
namespace DRALADEX.Core.Chat.Enums
{
    public enum ReadStatus
    {
        None,

        Unread,

        Read
    }
}
