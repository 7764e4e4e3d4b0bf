/*
 * Names the kinds of chat element, from text and media to remote tuning and assistant entries.
 */
namespace DRALADEX.Core.Chat.Enums
{
#pragma warning restore SA1602 // Enumeration items must be documented
    /// <summary>
    /// Specifies the chat element types.
    /// </summary>
    public enum ChatElementType
    {
        None,
        Text,
        RemoteTuning,
        Image,
        Video,
        Suggestion,
        Custom,
        OutOfOffice,
        DigitalAssistant
    }
}
