/*
 * Stores chat messages in the local database and reads or clears them, passing the database
 * service's counts back to the caller.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Repositories.Local
{
    public class ChatLocalDataManger : IChatLocalDataManager
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public ChatLocalDataManger(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }
        /// <summary>
        /// Returns the count reported by the database delete.
        /// </summary>
        public int ClearChatInformation()
        {
            return _draladexDatabaseService.DeleteChatMessages();
        }

        public IList<ChatInformation> Get()
        {
            return _draladexDatabaseService.GetChatMessages();
        }

        /// <summary>
        /// Saves messages one at a time and sums the counts returned. Three saves returning 1 each
        /// give 3, and an empty list gives 0.
        /// </summary>
        public int Set(IList<ChatInformation> chatMessages)
        {

            int count = 0;
            // A null list throws here, since foreach dereferences it.
            foreach (var chatMessage in chatMessages)
            {
                count += _draladexDatabaseService.SaveChatMessages(chatMessage);
            }
            return count;
        }

        public int Set(ChatInformation chatInformation)
        {
            return _draladexDatabaseService.SaveChatMessages(chatInformation);
        }
    }
}
