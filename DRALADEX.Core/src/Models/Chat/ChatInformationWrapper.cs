/*
 * Bundles a list of chat messages with the HTTP operation's result state and a message string, so
 * callers get the data and the outcome together. The constructor stores its arguments as given,
 * without null checks, and every property can still be set afterwards.
 */
using System.Collections.Generic;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;

namespace DRALADEX.Core.Models.Chat
{
    public class ChatInformationWrapper
    {
        public ChatInformationWrapper(IList<ChatInformation> chatMessages,
             HttpOperationResultState state,
             string msg)
        {
            ChatMessages = chatMessages;
            ResultState = state;
            Message = msg;
        }
        public IList<ChatInformation> ChatMessages { get; set; }
        public HttpOperationResultState ResultState { get; set; }
        public string Message { get; set; }
    }
}
