/*
 * Enums tagging chat elements by origin, local or remote, and by the kind of content they carry.
 */
namespace Component.DigitalAssistant.Chat.Enums
{
    public enum ChatElementSource
    {
        None = 0,
        Local = 1,
        Remote = 2
    }

    public enum ChatElementType
    {
        None = 0,
        Text = 1,
        Image = 2,
        Video = 3,
        Suggestion = 4,
        Custom = 5,
        Animation = 6,
        Programming = 7
    }
}
