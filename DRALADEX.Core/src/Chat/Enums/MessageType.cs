/*
 * Lists chat message kinds, including remote tuning and marketing messages.
 */
namespace DRALADEX.Core.Chat.Enums
{
    public enum MessageType
    {
        Text,
        RemoteTuning,
        OutOfOffice,
        MarketingMessage,
        DigitalAssistant
    }
}
