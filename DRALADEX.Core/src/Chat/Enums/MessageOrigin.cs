namespace DRALADEX.Core.Chat.Enums
{
    /// <summary>
    /// Defines the message of chat element comes from - to be visualized on client
    /// </summary>
    public enum MessageOrigin
    {
        /// <summary>
        /// The side that sent the message.
        /// </summary>
        None,

        APP,

        PORTAL
    }
}
