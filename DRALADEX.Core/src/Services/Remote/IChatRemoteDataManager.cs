/*
 * Remote chat calls: fetch a page of messages by number and size, post a user message, and mark
 * message ids as read through a put result.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Remote
{
    public interface IChatRemoteDataManager
    {
        Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize);

        Task<ChatResponseWrapper> PostUserMessageAsync(ChatResponse response);

        Task<Foundation.Core.BusinessLayer.HttpManager.PutModelResult> UpdateChatReadStatusAsync(string[] messageIds);

    }
}
