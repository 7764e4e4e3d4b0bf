/*
 * Stores and reads chat messages through the injected database service and keeps no state of its
 * own. Saving a list saves each message on its own call, with the same false flag as the
 * single-message overload.
 */
using System.Collections.Generic;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Local
{
    public class ChatLocalDataManger : IChatLocalDataManager
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public ChatLocalDataManger(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }

        public int ClearChatInformation()
        {
            return _draladexDatabaseService.DeleteChatMessages();
        }

        public IList<ChatInformation> Get()
        {
            return _draladexDatabaseService.GetChatMessages();
        }

        /// <summary>
        /// Adds up the per-message results, so three messages that each return 1 give 3. An empty
        /// list gives 0, and a null list throws when the foreach starts.
        /// </summary>
        public int Set(IList<ChatInformation> chatMessages)
        {
            int result = 0;
            foreach (var chatMessage in chatMessages)
            {
                result += _draladexDatabaseService.SaveChatMessages(chatMessage, false);
            }

            return result;
        }

        public int Set(ChatInformation chatInformation)
        {
            return _draladexDatabaseService.SaveChatMessages(chatInformation, false);
        }
    }
}
