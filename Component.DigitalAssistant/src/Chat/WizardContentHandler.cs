/*
 * Chat content handler built on ChatContentHandler that fixes Company and replaces several append
 * steps. Suggestions and remote messages become plain or icon elements, depending on whether a
 * content URI is present. Video and image elements open their media through the adapter when their
 * Interaction runs. Style changes go to the adapter's UpdateStyle through ExecuteOnUiThread.
 */
using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// Content handler for the Elroto company; the environment info, avatar and waiting message
    /// are left empty.
    /// </summary>
    public class WizardContentHandler : ChatContentHandler
    {
        public WizardContentHandler(IDigitalAssistantAdapter digitalAssistantAdapter, ILogAdapter logger)
            : base(digitalAssistantAdapter, logger)
        {
            // Company is assigned after the base constructor has finished, so the base's own setup
            // does not see this value.
            Company = Company.Elroto;
        }

        public override async Task AppendEnvironmentInfo()
        {
            await Task.FromResult(true);
        }

        public override async Task AppendDigitalAssistantAvatarToChat()
        {
            await Task.FromResult(true);
        }

        public override async Task AppendDialogEngineUserInputSuggestionsToChat(SuggestionDto suggestion)
        {
            // A null or empty ContentUri selects the plain suggestion element; any other value
            // selects the variant with an icon.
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
        /// The selected text is ignored; this callback only clears the active session, and
        /// ProcessUserSelection reaches the element separately.
        /// </summary>
        private async Task AppendSelectedSuggestionToChat(string input)
        {
            await ClearActiveSession();
        }

        public override async Task AppendWaitingMessage()
        {
            await Task.FromResult(true);
        }

        public override async Task Append(ChatElement element)
        {
            // Wraps the single element in a one-item array so it goes through the base's batch
            // AddElements path.
            await AddElements(new[] { element });
        }

        public override async Task AppendRemoteMessage(MessageDto message)
        {
            if (string.IsNullOrEmpty(message.ContentUri))
            {
                await Append(new TextChatElement(ChatElementSource.Remote, message));
            }
            else
            {
                await Append(new TextWithIconChatElement(ChatElementSource.Remote, message));
            }

            // Null-conditional call: when no UpdateView callback is set, the message is still
            // appended.
            DigitalAssistantAdapter.UpdateView?.Invoke();
        }

        public override async Task ChangeStyle(string style)
        {
            await ExecuteOnUiThread(() =>
            {
                DigitalAssistantAdapter.UpdateStyle(style);
            });
        }

        protected override async Task AppendVideo(string title, string description, Uri videoUri, Uri previewUri)
        {
            await Append(new VideoChatElement
            {
                Title = title,
                Description = description,
                MediaLinkUri = videoUri,
                ThumbnailPreviewImageUri = previewUri,
                Interaction = () => Task.Run(() =>
                {
                    // Task.Run moves the open call off the caller's thread, and the returned task
                    // completes when OpenVideo returns.
                    DigitalAssistantAdapter.OpenVideo(videoUri);
                })
            });
        }

        protected override async Task AppendImage(string title, string description, Uri imageUri)
        {
            await Append(new ImageChatElement
            {
                ImageUri = imageUri.ToString(),
                Title = title,
                Description = description,
                Interaction = () => Task.Run(() =>
                {
                    DigitalAssistantAdapter.OpenUri(imageUri.AbsoluteUri);
                }),
            });
        }
    }
}
