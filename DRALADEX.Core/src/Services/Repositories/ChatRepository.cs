/*
 * Loads chat messages page by page and keeps a local cache, which is what callers always get back.
 * GetAsync syncs the requested page only when the device is online and then reads the cache.
 * Offline callers therefore get the last stored messages with a default state. Sync stores message
 * type and payload as JSON strings, and GetAsync deserializes them again on each read. Posting a
 * message and marking messages read go straight to the remote data manager without touching the
 * cache.
 */
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Chat;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Remote;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public class ChatRepository : IChatRepository
    {
        private readonly IChatLocalDataManager _chatLocalDataManager;
        private readonly IChatRemoteDataManager _chatRemoteDataManager;
        private readonly ISerializationService _serializationService;
        private readonly IConnectivityManager _connectivityManager;

        public ChatRepository(IChatLocalDataManager chatLocalDataManager, IChatRemoteDataManager chatRemoteDataManager, ISerializationService serializationService
            , IConnectivityManager connectivityManager)
        {
            _chatLocalDataManager = chatLocalDataManager;
            _chatRemoteDataManager = chatRemoteDataManager;
            _serializationService = serializationService;
            _connectivityManager = connectivityManager;
        }

        public async Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize)
        {
            try
            {
                string message = string.Empty;
                var state = default(HttpOperationResultState);

                if (_connectivityManager.IsInternetConnected())
                {
                    var result = await Sync(PageNumber, PageSize);
                    message = result.Message;
                    state = result.ResultState;
                }

                // The cache is read after the sync so that a successful fetch is included. A
                // failed or skipped sync leaves the older cache in place.
                var chatMessages = _chatLocalDataManager.Get();

                if (null == chatMessages)
                {
                    chatMessages = new List<ChatInformation>();
                }
                else
                {
                    foreach (var chatMessage in chatMessages)
                    {
                        // MessageType was saved from its name string, so it is read back here as
                        // ChatElementType.
                        chatMessage.MessageType = _serializationService.DeserializeJsonString<Chat.Enums.ChatElementType>(chatMessage.MessageTypeJson);
                        chatMessage.Payload = _serializationService.DeserializeJsonString<ChatPayload>(chatMessage.PayloadJson);
                    }
                }

                return new ChatInformationWrapper(chatMessages, state, message);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return new ChatInformationWrapper(new List<ChatInformation>(), default(HttpOperationResultState));
            }
        }

        private async Task<ChatInformationWrapper> Sync(int PageNumber, int PageSize)
        {
            var result = await _chatRemoteDataManager.GetAsync(PageNumber, PageSize);
            if (200 == (int)result.ResultState)
            {
                // The list starts empty, so page 0 replaces the whole cache with the fetched page
                // alone.
                IList<ChatInformation> chatMessages = new List<ChatInformation>();
                foreach (var message in result.ChatMessages)
                {
                    var messageTypeJson = _serializationService.SerializeJsonString(message.MessageType.ToString(), false);
                    message.MessageTypeJson = messageTypeJson;
                    var payloadJson = _serializationService.SerializeJsonString(message.Payload, false);
                    message.PayloadJson = payloadJson;
                }
                // The page is reversed before merging. Example: a cache of [A, B] and page 1
                // returning [X, Y] gives [Y, X], and [Y, X, A, B] after the loop below.
                result.ChatMessages = result.ChatMessages.Reverse().ToList();
                // Any page other than 0 keeps the cached messages and appends them after the new
                // page.
                if (PageNumber != 0)
                {
                    chatMessages = _chatLocalDataManager.Get();
                }

                foreach (var message in chatMessages)
                {
                    result.ChatMessages.Add(message);
                }
                // The cache is cleared and then rewritten with the merged list, so it holds
                // exactly the list just built.
                _chatLocalDataManager.ClearChatInformation();
                _chatLocalDataManager.Set(result.ChatMessages);
            }
            return result;
        }

        public async Task<ChatResponseWrapper> PostMessageAsync(ChatResponse response)
        {
            return await _chatRemoteDataManager.PostUserMessageAsync(response);
        }
        public async Task<PutModelResult> UpdateChatReadStatusAsync(string[] messageIds)
        {
            return await _chatRemoteDataManager.UpdateChatReadStatusAsync(messageIds);
        }
    }
}
