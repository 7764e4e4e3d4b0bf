/*
 * Repository-level chat calls with the same shapes as the remote chat manager: paged get, message
 * post, and read-status update by message ids.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public interface IChatRepository
    {
        Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize);

        Task<ChatResponseWrapper> PostMessageAsync(ChatResponse response);

        Task<Foundation.Core.BusinessLayer.HttpManager.PutModelResult> UpdateChatReadStatusAsync(string[] messageIds);

    }
}
