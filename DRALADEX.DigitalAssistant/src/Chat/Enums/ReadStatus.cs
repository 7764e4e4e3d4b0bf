/*
 * Read state of a chat element, with None as the unset default.
 */
namespace DRALADEX.DigitalAssistant.Chat.Enums
{
    public enum ReadStatus
    {
        None,

        Unread,

        Read
    }
}
