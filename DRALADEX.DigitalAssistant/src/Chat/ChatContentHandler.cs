/*
 * Builds the visible chat from chatbot responses and local input, grouping elements into chat
 * sessions. Every element goes through Append, which places it in a matching open session or opens
 * a new one. The callbacks given to ChatSessionHandler add and remove elements in the read-only
 * history and recompute the unread total. A response is rendered as an avatar, then its messages,
 * then its suggestions, then the final-message flag and a view refresh. A pending reply is shown
 * as an avatar plus "...", which RemoveWaitingMessage takes out again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DRALADEX.DigitalAssistant.Bot.Models;
using DRALADEX.DigitalAssistant.Chat.Enums;
using DRALADEX.DigitalAssistant.Chat.Interfaces;
using DRALADEX.DigitalAssistant.Facade;

namespace DRALADEX.DigitalAssistant.Chat
{
    /// <summary>
    /// This class provides the functionality to handle the ChatContent.
    /// </summary>
    public class ChatContentHandler : INotifyPropertyChanged
    {
        /// <summary>
        /// GetWaitingMessages finds placeholders by comparing remote text elements with this exact
        /// string, so a bot message of "..." also counts as one.
        /// </summary>
        private const string WaitingMessage = "...";
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly ChatSessionHandler _chatSessionHandler;
        /// <summary>
        /// Changed by the ChatSessionHandler callbacks, RemoveWaitingMessage and
        /// ClearActiveSession; exposed read-only through ChatElementsInHistory.
        /// </summary>
        private readonly ObservableCollection<ChatElement> _chatElementsInHistory;
        private int _unreadMessagesCount;

        public ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged.
        /// </summary>
        public int UnreadMessagesCount
        {
            set
            {
                _unreadMessagesCount = value;
                OnPropertyChanged();
            }
            get { return _unreadMessagesCount; }
        }
        
        /// <summary>
        /// Set from each response's status code; it is true only when the latest response ended the
        /// conversation.
        /// </summary>
        public bool LastMessageWasFinal { get; set; }

        /// <summary>
        /// The first open session flagged active, or null when none is.
        /// </summary>
        public IChatSession ActiveChatSession => OpenChatSessions.FirstOrDefault(x => x.IsActive);

        public IList<IChatSession> OpenChatSessions { get; }

        /// <summary>
        /// Each SuggestionChatElement captures this value when it is created, so it must be set
        /// before a response with suggestions is appended.
        /// </summary>
        public Func<string, Task> ProcessUserSuggestionSelection { get; set; }

        public ChatContentHandler(IDigitalAssistantAdapter digitalAssistantAdapter)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            OpenChatSessions = new List<IChatSession>();
            _chatElementsInHistory = new ObservableCollection<ChatElement>();
            ChatElementsInHistory = new ReadOnlyObservableCollection<ChatElement>(_chatElementsInHistory);
            UnreadMessagesCount = 0;
            // All three callbacks ignore null elements. The third sets UnreadMessagesCount to the
            // sum over the open sessions, so sessions with 2 and 3 unread messages give 5.
            _chatSessionHandler =
                new ChatSessionHandler((chatElement) =>
                    {
                        if (chatElement != null)
                            _chatElementsInHistory.Add(chatElement);
                    }
                    , (chatElement) =>
                    {
                        if (chatElement != null)
                            _chatElementsInHistory.Remove(chatElement);
                    },
                    () => UnreadMessagesCount = OpenChatSessions?.Sum(x => x.UnreadMessages) ?? 0);
        }

        public void AppendChatBotResponseToChat(ChatBotResponse chatBotResponse)
        {
            // A null response changes nothing, not even the final-message flag.
            if (chatBotResponse == null)
                return;
            AppendDigitalAssistantAvatarToChat();
            AppendChatBotMessagesToChat(chatBotResponse.ChatBotMessages);
            AppendUserInputSuggestionsToChat(chatBotResponse.UserInputSuggestions);
            UpdateFinalMessageState(chatBotResponse);
            UpdateView();
        }
        
        public void RemoveWaitingMessage()
        {
            // The list is a copy, so removing from the history inside the loop does not disturb
            // the iteration.
            var waitingMessages = GetWaitingMessages();
            foreach (var message in waitingMessages)
            {
                // Removes the element just before each placeholder, relying on
                // AppendWaitingMessage having put the avatar there. The index is taken before the
                // placeholder itself is removed.
                _chatElementsInHistory.RemoveAt(_chatElementsInHistory.IndexOf(message) - 1);
                _chatElementsInHistory.Remove(message);
            }
            UpdateView();
        }

        private void AppendDigitalAssistantAvatarToChat()
        {
            Append(new FramelessImageChatElement(ChatElementSource.Remote, "DigitalAssistant_Simon"));
        }

        private void AppendChatBotMessagesToChat(IList<ChatBotMessage> chatBotMessages)
        {
            if (chatBotMessages == null)
                return;
            foreach (var chatBotMessage in chatBotMessages)
            {
                AppendSingleChatBotMessageToChat(chatBotMessage);
            }
        }

        private void AppendSingleChatBotMessageToChat(ChatBotMessage chatBotMessage)
        {
            // Non-blank text wins. Otherwise a link containing ".png" in any letter case, such as
            // ".../Chart.PNG?x=1", becomes an image, and any other link becomes a video. A message
            // with neither is dropped.
            if (!string.IsNullOrWhiteSpace(chatBotMessage.SimpleText))
            {
                AppendTextChatElement(chatBotMessage);
            }
            else if (chatBotMessage.MediaWeblink?.MediaLinkUri?.ToString().ToLower().Contains(".png") == true)
            {
                AppendImageChatElement(chatBotMessage);
            }
            else if (chatBotMessage.MediaWeblink != null)
            {
                AppendVideoChatElement(chatBotMessage);
            }
        }

        private void AppendTextChatElement(ChatBotMessage chatBotMessage)
        {
            Append(new TextChatElement(ChatElementSource.Remote, chatBotMessage.SimpleText));
        }

        private void AppendImageChatElement(ChatBotMessage chatBotMessage)
        {
            Append(new ImageChatElement(chatBotMessage.MediaWeblink.MediaLinkUri, _digitalAssistantAdapter.OpenUri));
        }
        
        private void AppendVideoChatElement(ChatBotMessage chatBotMessage)
        {
            Append(new VideoChatElement(chatBotMessage.MediaWeblink, _digitalAssistantAdapter.OpenVideo));
        }

        private void AppendUserInputSuggestionsToChat(IList<string> userInputSuggestions)
        {
            if (userInputSuggestions == null)
                return;
            // Each selection first echoes the suggestion as local text and then hands it to
            // ProcessUserSuggestionSelection.
            foreach (var userInputSuggestion in userInputSuggestions)
            {
                Append(new SuggestionChatElement(userInputSuggestion, AppendSelectedSuggestionToChat,
                    ProcessUserSuggestionSelection));
            }
        }

        private void AppendSelectedSuggestionToChat(string input)
        {
            Append(new TextChatElement(ChatElementSource.Local, input));
            UpdateView();
        }

        public void AppendRemoteMessage(string messageText)
        {
            Append(new TextChatElement(ChatElementSource.Remote, messageText));
            UpdateView();
        }

        private void UpdateFinalMessageState(ChatBotResponse chatBotResponse)
        {
            LastMessageWasFinal = chatBotResponse.StatusCode == ChatBotStatusCode.EndsConversation;
        }

        private void UpdateView()
        {
            _digitalAssistantAdapter.UpdateView?.Invoke();
        }
        
        public void AppendWaitingMessage()
        {
            // At most one placeholder exists at a time; a second call while one is shown does
            // nothing.
            if(GetWaitingMessages().Count() > 0)
                return;
            AppendDigitalAssistantAvatarToChat();
            Append(new TextChatElement(ChatElementSource.Remote, WaitingMessage));
        }

        /// <summary>
        /// Local elements go only to the active session. Remote elements go to every open session
        /// whose first element has the same SessionType, so one element can land in several
        /// sessions. An element that no session took starts a new session.
        /// </summary>
        public void Append(ChatElement element)
        {
            bool isAdded = false;
            if (element.Source == ChatElementSource.Local)
            {
                foreach (var session in OpenChatSessions)
                {
                    // With no active session, ActiveChatSession is null and no session takes
                    // the element.
                    if (ActiveChatSession != null && session.Id == ActiveChatSession.Id)
                    {
                        session.Append(element);
                        isAdded = true;
                    }
                }
            }
            else
            {
                foreach (var session in OpenChatSessions)
                {
                    if (session.ChatElementsInSession.Any() && session.ChatElementsInSession.First().SessionType == element.SessionType)
                    {
                        session.Append(element);
                        isAdded = true;
                    }
                }
            }

            if (!isAdded)
            {
                var chatSession = new ChatSession(_chatSessionHandler);
                chatSession.Append(element);
                // Only a session created while no other session is open is resumed.
                if (!OpenChatSessions.Any())
                {
                    chatSession.Resume();
                }
                OpenChatSessions.Add(chatSession);
            }
        }

        public void ClearActiveSession()
        {
            // Clears the whole history, not only the active session's elements; with no active
            // session, no session is removed.
            _chatElementsInHistory.Clear();
            OpenChatSessions.Remove(ActiveChatSession);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns a new list of the remote text elements whose message equals WaitingMessage.
        /// </summary>
        public List<ChatElement> GetWaitingMessages()
        {
            return _chatElementsInHistory
                .Where(element => element.Type == Enums.ChatElementType.Text && element.Source == ChatElementSource.Remote && (element as TextChatElement)?.Message == WaitingMessage).ToList();
        }
    }
}
