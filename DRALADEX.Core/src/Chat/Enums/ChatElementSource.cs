/*
 * Where a chat element came from; None is the zero default.
 */
namespace DRALADEX.Core.Chat.Enums
{
    public enum ChatElementSource
    {
        None,

        Local,

        Remote
    }
}
