/*
 * Wraps a PostModelResult, which is null until it is set.
 */
using Foundation.Core.BusinessLayer.HttpManager;

namespace DRALADEX.Core.Models.Chat
{    
    public class ChatResponseWrapper
    {
        public PostModelResult PostModelResult {get; set;}
    }
}
