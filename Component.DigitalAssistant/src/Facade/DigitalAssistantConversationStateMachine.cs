/*
 * Tracks a conversation through three states: before it starts, in progress, and after the user
 * declared it over. Callers move it forward with ConversationJustStarted and
 * DeclareEndOfConversation, and back with EndConversationCompletely or Reset. No transition checks
 * the current state, so any move is allowed from any state.
 */
namespace Component.DigitalAssistant.Facade
{
    public class DigitalAssistantConversationStateMachine
    {
        public ConversationState ConversationState { get; private set; }

        public void ConversationJustStarted() => 
            ConversationState = ConversationState.InConversation;

        public void DeclareEndOfConversation() => 
            ConversationState = ConversationState.UserDeclaredThatConversationEnded;

        public void EndConversationCompletely() => 
            ConversationState = ConversationState.BeforeConversation;

        public bool HasConversationNotYetStarted() => 
            ConversationState == ConversationState.BeforeConversation;

        /// <summary>
        /// Both factories build a fresh instance; Reset reuses this one to read the initial state,
        /// BeforeConversation.
        /// </summary>
        public static DigitalAssistantConversationStateMachine FromInitialState() =>
            FromState(ConversationState.BeforeConversation);

        public static DigitalAssistantConversationStateMachine FromState(ConversationState state) =>
            new DigitalAssistantConversationStateMachine {ConversationState = state};

        public void Reset() => 
            ConversationState = FromInitialState().ConversationState;
    }
}
