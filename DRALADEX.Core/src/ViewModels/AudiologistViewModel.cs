/*
 * Drives the chat screen with the hearing care professional. Each time the page is shown, and on
 * refresh, LoadAsync reads the professional's name and picture and the first page of messages,
 * rebuilds the shared chat history from them and marks the professional's unread messages as read.
 * Sending posts the typed text and appends it to the same history only after the server accepts
 * it. Both paths raise UpdateChatView so the page can scroll to the newest message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Chat;
using DRALADEX.Core.Chat.Enums;
using DRALADEX.Core.Chat.Interfaces;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Chat with the hearing care professional: the professional's name and picture, the message
    /// history and the input line.
    /// </summary>
    public class AudiologistViewModel : BaseViewModel
    {
        /// <summary>
        /// Only the first page of 20 messages is loaded; this view model fetches no older pages.
        /// </summary>
        private const int FirstChatPage = 1;
        private const int ChatPageSize = 20;

        private readonly IAudiologistRepository _audiologistRepository;
        private readonly IChatRepository _chatRepository;
        /// <summary>
        /// Holds the collection the page binds to through History; LoadAsync replaces its contents
        /// and SendMessageAsync appends to it.
        /// </summary>
        private readonly IChatHistory _chatHistory;
        private readonly ICommandFactoryService _commandFactoryService;
        private string _title;
        private string _zentanixProfileSourceImage;
        private bool _isZentanixImageAvailable;
        private string _zentanixProfileName;
        private bool _isRefreshing;
        private string _inputMessage;

        public AudiologistViewModel(IAudiologistRepository audiologistRepository,
            IChatRepository chatRepository,
            IChatHistory chatHistory,
            ICommandFactoryService commandFactoryService)
        {
            _audiologistRepository = audiologistRepository;
            _chatRepository = chatRepository;
            _chatHistory = chatHistory;
            _commandFactoryService = commandFactoryService;
            Title = UpdateLocalizedText(AppResources.AudiologistPage_Title);

            ShowAudiologistInfoCommand = _commandFactoryService.Create(OnShowAudiologistInfo);
            // Refresh and the page's appearance run the same LoadAsync, so both reload everything
            // from the repositories.
            RefreshCommand = _commandFactoryService.CreateAsync(LoadAsync);
            SendMessageCommand = _commandFactoryService.CreateAsync(SendMessageAsync);
        }

        /// <summary>
        /// Raised when the history changed, so the page scrolls to the last message.
        /// </summary>
        public event Action UpdateChatView;

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public string ZentanixProfileSourceImage
        {
            get => _zentanixProfileSourceImage;
            set => SetValue(ref _zentanixProfileSourceImage, value);
        }

        public bool IsZentanixImageAvailable
        {
            get => _isZentanixImageAvailable;
            set => SetValue(ref _isZentanixImageAvailable, value);
        }

        public string ZentanixProfileName
        {
            get => _zentanixProfileName;
            set => SetValue(ref _zentanixProfileName, value);
        }

        public ObservableCollection<ChatElement> History => _chatHistory.ChatElementsInHistory;

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetValue(ref _isRefreshing, value);
        }

        public string InputMessage
        {
            get => _inputMessage;
            set => SetValue(ref _inputMessage, value);
        }

        public ICommand ShowAudiologistInfoCommand { get; }

        public ICommand RefreshCommand { get; }

        public ICommand SendMessageCommand { get; }

        /// <summary>
        /// Loads the page's data each time the screen is shown.
        /// </summary>
        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            await LoadAsync();
        }

        /// <summary>
        /// Reads the professional's details and the first page of messages (synced with the server
        /// when online) into the history.
        /// </summary>
        private async Task LoadAsync()
        {
            // IsRefreshing drives the refresh indicator and is reset in finally, so a failed load
            // still stops it.
            IsRefreshing = true;
            try
            {
                // If the data or its zentanixInformation is missing, the previous name and picture
                // stay as they were.
                var zentanixInformation = (await _audiologistRepository.GetAsync())?.zentanixInformation;
                if (zentanixInformation != null)
                {
                    ZentanixProfileSourceImage = zentanixInformation.ImageLink;
                    IsZentanixImageAvailable = !string.IsNullOrEmpty(ZentanixProfileSourceImage);
                    ZentanixProfileName = zentanixInformation.ZentanixName;
                }

                var chatMessages = (await _chatRepository.GetAsync(FirstChatPage, ChatPageSize))?.ChatMessages;
                if (chatMessages != null)
                {
                    var elements = new List<ChatElement>();
                    var unreadMessageIds = new List<string>();
                    // Each message becomes a text element. A null MessageOrigin makes the IndexOf
                    // result null, which fails the >= 0 test, so that message counts as Remote.
                    // Any origin that contains APP in any letter case, such as "app", counts as
                    // Local.
                    foreach (var chatMessage in chatMessages)
                    {
                        // Messages written in the app are local, the professional's (portal) remote.
                        var source = chatMessage.MessageOrigin?.IndexOf(nameof(MessageOrigin.APP), StringComparison.OrdinalIgnoreCase) >= 0
                            ? ChatElementSource.Local
                            : ChatElementSource.Remote;
                        elements.Add(new TextChatElement(source, SessionType.TeleCare, chatMessage.CreateDate,
                            ChatElementType.Text, chatMessage.Message));
                        // Only the professional's messages that have no read date are collected; a
                        // message without an Id is skipped because it cannot be reported.
                        if (source == ChatElementSource.Remote && chatMessage.ReadOnDate == null && chatMessage.Id != null)
                        {
                            unreadMessageIds.Add(chatMessage.Id);
                        }
                    }

                    // The server order is not relied on: elements are sorted by creation date,
                    // oldest first, before they replace the history.
                    elements.Sort((first, second) => first.CreationDate.CompareTo(second.CreationDate));
                    _chatHistory.InitializeChatHistory(elements);

                    // The professional's messages now shown are reported read.
                    if (unreadMessageIds.Count > 0)
                    {
                        // This runs after the history is shown. If it throws, the messages stay
                        // displayed, the exception is logged and UpdateChatView is not raised.
                        await _chatRepository.UpdateChatReadStatusAsync(unreadMessageIds.ToArray());
                    }
                }

                // Raised even when no messages came back, so the page scrolls after every
                // completed load.
                UpdateChatView?.Invoke();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Posts the typed message; it joins the history only when the server took it.
        /// </summary>
        private async Task SendMessageAsync()
        {
            // The text is read once, so the empty check, the posted message and the history entry
            // all use the same value.
            var message = InputMessage;
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            try
            {
                // One timestamp serves both the post and the local history element, so their dates
                // match.
                var createdDate = DateTime.Now;
                var result = await _chatRepository.PostMessageAsync(new ChatResponse { Message = message, CreatedDate = createdDate });
                var resultState = result?.PostModelResult?.ResultState;
                // Only Success or Created counts as sent; a null result gives a null state and
                // falls to the else branch.
                if (resultState == HttpOperationResultState.Success || resultState == HttpOperationResultState.Created)
                {
                    InputMessage = string.Empty;
                    History.Add(new TextChatElement(ChatElementSource.Local, SessionType.TeleCare, createdDate,
                        ChatElementType.Text, message));
                    UpdateChatView?.Invoke();
                }
                else
                {
                    // On failure the input is kept, so the user can send the same text again.
                    Log.Message($"Chat message not sent: {resultState} {result?.PostModelResult?.Message}");
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        private void OnShowAudiologistInfo()
        {
            // A new info view model is created on each tap and handed to the navigation service.
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<AudiologistInfoViewModel>();
            BasicLocator.CurrentBasic.Resolve<NavigationServiceManager>().NavigateTo(viewModel);
        }
    }
}
