using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Repositories.Local
{
    /// <summary>
    /// Represents the local chat data manager
    /// </summary>
    public interface IChatLocalDataManager
    {
        /// <summary>
        /// Gets the chat messages
        /// </summary>
        /// <returns>The chat messages.</returns>
        IList<ChatInformation> Get();

        /// <summary>
        /// Sets the chat messages.
        /// </summary>
        /// <param name="chatMessages">Chat messages.</param>
        int Set(IList<ChatInformation> chatMessages);

        /// <summary>
        /// Saves the chat information.
        /// </summary>
        /// <returns>The chat information.</returns>
        /// <param name="chatInformation">Chat information.</param>
        int Set(ChatInformation chatInformation);

        /// <summary>
        /// Deletes the chat information from database.
        /// </summary>
        /// <returns>The number of deleted entries.</returns>
        int ClearChatInformation();
    }
}
