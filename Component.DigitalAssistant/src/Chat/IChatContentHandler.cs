/*
 * Contract for the object that owns the chat transcript. It exposes the history as a read-only
 * observable collection, keeps the latest batch of received elements, and raises property-change
 * notifications. Callers feed it through the Append methods, one entry point per kind of content.
 * They also set ProcessUserSelection and ExecuteOnUiThread, so appended elements can report user
 * choices back and style changes run on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Chat
{
    public interface IChatContentHandler : INotifyPropertyChanged
    {
        ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }
        ObservableCollection<ChatElement> LastReceivedChatElements { get; set; }

        bool LastMessageWasFinal { get; set; }

        Func<string, Task> ProcessUserSelection { get; set; }
        Func<Action, Task> ExecuteOnUiThread { get; set; }
        Company Company { get; }

        Task RemoveWaitingMessage();
        Task AppendEnvironmentInfo();
        Task AppendDigitalAssistantAvatarToChat();
        Task AppendVideo(string title, string description, string videoUrl, string previewUrl);
        Task AppendImage(string title, string description, string imageUrl);
        Task AppendDialogEngineUserInputSuggestionsToChat(SuggestionDto suggestion);
        Task AppendRemoteMessage(MessageDto message);
        Task AppendWaitingMessage();
        Task Append(ChatElement element);
        Task ClearActiveSession();
        List<ChatElement> GetWaitingMessages();
        Task ProcessException();
        Task ChangeStyle(string style);
    }
}
