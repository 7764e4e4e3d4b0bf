/*
 * Pairs a list of chat messages with the HTTP result state and optional message text.
 */
using System.Collections;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.HttpManager;

namespace DRALADEX.Core.Models
{    
    public class ChatInformationWrapper
    {
        /// <summary>
        /// msg defaults to null, and the list is stored by reference rather than copied.
        /// </summary>
        public ChatInformationWrapper(IList<ChatInformation> chatMessages, HttpOperationResultState state, string msg = null)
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
