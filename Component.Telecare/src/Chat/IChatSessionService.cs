namespace Component.Telecare.Chat
{
    /// <summary>
    /// The chat session with the hearing-care professional.
    /// </summary>
    public interface IChatSessionService
    {
        /// <summary>
        /// Drops the current session, so the next chat starts a new one.
        /// </summary>
        void ResetSession();
    }
}
