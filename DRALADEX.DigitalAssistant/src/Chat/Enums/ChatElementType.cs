/*
 * The kind of content a chat element holds, with None meaning unset.
 */
namespace DRALADEX.DigitalAssistant.Chat.Enums
{
    public enum ChatElementType
    {
        None,

        Text,

        Image,

        Video,

        Suggestion,

        Custom
    }
}
