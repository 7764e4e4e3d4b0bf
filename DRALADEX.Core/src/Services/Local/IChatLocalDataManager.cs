/*
 * Local store for chat messages: read all, save a list or a single message, and clear all; the
 * writes return an int.
 */
using DRALADEX.Core.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Local
{
    public interface IChatLocalDataManager
    {
        IList<ChatInformation> Get();

        int Set(IList<ChatInformation> chatMessages);

        int Set(ChatInformation chatInformation);

        int ClearChatInformation();
    }
}
