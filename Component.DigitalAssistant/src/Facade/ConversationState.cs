/*
 * Conversation phases, implicitly numbered zero to two in declaration order.
 */
namespace Component.DigitalAssistant.Facade
{
    public enum ConversationState
    {
        BeforeConversation,
        InConversation,
        UserDeclaredThatConversationEnded,
    }
}
