/*
 * Keeps the chat's history as an observable list that views see read-only, plus a separate list
 * holding the elements of the latest turn. Every addition goes through Append and then
 * AddElements, which runs on ExecuteOnUiThread, adds the non-null elements to the history and
 * replaces LastReceivedChatElements, raising PropertyChanged. Each remote message first removes
 * the typing indicator, then is appended, then triggers the adapter's UpdateView. Suggestion
 * elements are built with two callbacks: a tap first swaps all offered suggestions for the user's
 * own text message, then hands the text to ProcessUserSelection. ProcessUserSelection therefore
 * has to be set before suggestions are appended, because each element captures the delegate's
 * value when it is created.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// Keeps the chat history the view shows and turns the dialog's texts, suggestions and media
    /// into chat elements.
    /// </summary>
    public class ChatContentHandler : IChatContentHandler
    {
        /// <summary>
        /// A Remote text element with exactly this text is the typing indicator.
        /// </summary>
        private const string WaitingMessage = "...";

        /// <summary>
        /// The history is changed only inside ExecuteOnUiThread actions and is exposed through the
        /// read-only wrapper built in the constructor.
        /// </summary>
        private readonly ObservableCollection<ChatElement> _chatElementsInHistory = new ObservableCollection<ChatElement>();
        private ObservableCollection<ChatElement> _lastReceivedChatElements = new ObservableCollection<ChatElement>();

        public ChatContentHandler(IDigitalAssistantAdapter digitalAssistantAdapter, ILogAdapter logger)
        {
            DigitalAssistantAdapter = digitalAssistantAdapter;
            Logger = logger;
            // The wrapper reads the backing collection live, so views observing
            // ChatElementsInHistory see every add, remove and clear.
            ChatElementsInHistory = new ReadOnlyObservableCollection<ChatElement>(_chatElementsInHistory);
            // Without a UI thread (no view attached) the action runs on the calling thread.
            ExecuteOnUiThread = action =>
            {
                action();
                return Task.CompletedTask;
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected IDigitalAssistantAdapter DigitalAssistantAdapter { get; }

        protected ILogAdapter Logger { get; }

        public ReadOnlyObservableCollection<ChatElement> ChatElementsInHistory { get; }

        /// <summary>
        /// The elements of the latest turn; replaced with every turn so a view can show the
        /// current suggestions.
        /// </summary>
        public ObservableCollection<ChatElement> LastReceivedChatElements
        {
            get => _lastReceivedChatElements;
            set
            {
                _lastReceivedChatElements = value;
                // The setter assigns a new collection rather than changing the old one, so the
                // event is what tells bound views to pick up the new turn.
                OnPropertyChanged();
            }
        }

        public bool LastMessageWasFinal { get; set; }

        public Func<string, Task> ProcessUserSelection { get; set; }

        /// <summary>
        /// All history changes go through this delegate, so a host can put a dispatcher here;
        /// callers await its task, so they resume only after the change has run.
        /// </summary>
        public Func<Action, Task> ExecuteOnUiThread { get; set; }

        /// <summary>
        /// Only subclasses can set this; the code here never assigns it.
        /// </summary>
        public Company Company { get; protected set; }

        public virtual async Task AppendEnvironmentInfo()
        {
            // Only test backends are named in the chat, so a user never sees a note on production.
            var environment = await DigitalAssistantAdapter.GetCurrentEnvironment();
            if (environment != BackendEnvironment.Production)
            {
                await Append(new TextChatElement(ChatElementSource.Remote, new MessageDto { DisplayText = environment.ToString() }));
            }
        }

        public virtual async Task AppendDigitalAssistantAvatarToChat()
        {
            await Append(new ImageChatElement { ImageUri = "DigitalAssistant_Avatar" });
        }

        public virtual async Task AppendDialogEngineUserInputSuggestionsToChat(SuggestionDto suggestion)
        {
            // A null or empty ContentUri gives a plain suggestion; any other value gives the
            // variant with an icon.
            if (string.IsNullOrEmpty(suggestion.ContentUri))
            {
                await Append(new SuggestionChatElement(suggestion, AppendSelectedSuggestionToChat, ProcessUserSelection));
            }
            else
            {
                await Append(new SuggestionWithIconChatElement(suggestion, AppendSelectedSuggestionToChat, ProcessUserSelection));
            }
        }

        /// <summary>
        /// The picked answer is shown as the user's own message; the offered suggestions go away.
        /// </summary>
        private async Task AppendSelectedSuggestionToChat(string input)
        {
            await ExecuteOnUiThread(() =>
            {
                // ToList takes a snapshot first, because removing items from an
                // ObservableCollection while enumerating it throws InvalidOperationException.
                foreach (var suggestion in _chatElementsInHistory.OfType<SuggestionChatElement>().ToList())
                {
                    _chatElementsInHistory.Remove(suggestion);
                }
            });
            // This append also replaces LastReceivedChatElements with a list holding only the
            // user's pick.
            await Append(new TextChatElement(ChatElementSource.Local, new MessageDto { DisplayText = input }));
        }

        public virtual async Task AppendRemoteMessage(MessageDto message)
        {
            // The indicator is removed first, so the reply takes the place of "..." instead of
            // appearing below it.
            await RemoveWaitingMessage();
            if (string.IsNullOrEmpty(message.ContentUri))
            {
                await Append(new TextChatElement(ChatElementSource.Remote, message));
            }
            else
            {
                await Append(new TextWithIconChatElement(ChatElementSource.Remote, message));
            }

            DigitalAssistantAdapter.UpdateView?.Invoke();
        }

        /// <summary>
        /// At most one typing indicator at a time.
        /// </summary>
        public virtual async Task AppendWaitingMessage()
        {
            // The check runs on the calling thread, outside ExecuteOnUiThread.
            if (GetWaitingMessages().Any())
                return;
            await Append(new TextChatElement(ChatElementSource.Remote, new MessageDto { DisplayText = WaitingMessage }));
        }

        public async Task RemoveWaitingMessage()
        {
            await ExecuteOnUiThread(() =>
            {
                // GetWaitingMessages returns a separate list, so removing from the history inside
                // this loop is allowed.
                foreach (var message in GetWaitingMessages())
                {
                    _chatElementsInHistory.Remove(message);
                }
            });
        }

        public List<ChatElement> GetWaitingMessages()
        {
            // The `as` cast yields null for non-text elements, so only Remote text elements whose
            // text is exactly "..." match; a user's own "..." is Local and is kept.
            return _chatElementsInHistory
                .Where(element => element.Source == ChatElementSource.Remote && (element as TextChatElement)?.Message == WaitingMessage)
                .ToList();
        }

        public virtual async Task Append(ChatElement element)
        {
            await AddElements(new[] { element });
        }

        /// <summary>
        /// Adds the elements to the history and makes them the latest turn.
        /// </summary>
        protected async Task AddElements(IEnumerable<ChatElement> elements)
        {
            // Nulls are filtered out first; for example, Append(null) leaves the history unchanged
            // but still replaces the latest turn with an empty collection.
            var newElements = elements.Where(e => e != null).ToList();
            await ExecuteOnUiThread(() =>
            {
                foreach (var element in newElements)
                {
                    _chatElementsInHistory.Add(element);
                }

                LastReceivedChatElements = new ObservableCollection<ChatElement>(newElements);
            });
        }

        public async Task ClearActiveSession()
        {
            // Only the history is cleared; LastReceivedChatElements keeps the last turn.
            await ExecuteOnUiThread(() => _chatElementsInHistory.Clear());
        }

        public virtual async Task ProcessException()
        {
            // Going through AppendRemoteMessage also removes the typing indicator and calls
            // UpdateView.
            await AppendRemoteMessage(new MessageDto { DisplayText = DigitalAssistantAdapter.GetLocalizedString(LocalizationKeys.TryAgainLater) });
        }

        public virtual async Task ChangeStyle(string style)
        {
            // Nothing happens if the adapter has no UpdateStyle handler.
            await ExecuteOnUiThread(() => DigitalAssistantAdapter.UpdateStyle?.Invoke(style));
        }

        public Task AppendVideo(string title, string description, string videoUrl, string previewUrl)
        {
            // Each string goes through ToUri, so a null or empty URL becomes a null Uri on the
            // element.
            return AppendVideo(title, description, ToUri(videoUrl), ToUri(previewUrl));
        }

        public Task AppendImage(string title, string description, string imageUrl)
        {
            return AppendImage(title, description, ToUri(imageUrl));
        }

        protected virtual async Task AppendVideo(string title, string description, Uri videoUri, Uri previewUri)
        {
            // The tap handler captures videoUri and runs OpenVideo on the thread pool through
            // Task.Run.
            await Append(new VideoChatElement
            {
                Title = title,
                Description = description,
                MediaLinkUri = videoUri,
                ThumbnailPreviewImageUri = previewUri,
                Interaction = () => Task.Run(() => DigitalAssistantAdapter.OpenVideo(videoUri))
            });
        }

        protected virtual async Task AppendImage(string title, string description, Uri imageUri)
        {
            // ImageUri stores the Uri's ToString text, while a tap opens AbsoluteUri; both are
            // null when imageUri is null.
            await Append(new ImageChatElement
            {
                ImageUri = imageUri?.ToString(),
                Title = title,
                Description = description,
                Interaction = () => Task.Run(() => DigitalAssistantAdapter.OpenUri(imageUri?.AbsoluteUri))
            });
        }

        private static Uri ToUri(string url) => string.IsNullOrEmpty(url) ? null : new Uri(url, UriKind.RelativeOrAbsolute);

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
