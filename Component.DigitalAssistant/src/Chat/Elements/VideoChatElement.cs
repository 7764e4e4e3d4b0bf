using System;
using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// A video shown as its preview image; a tap opens the video.
    /// </summary>
    public class VideoChatElement : ChatElement
    {
        public VideoChatElement() : base(ChatElementSource.Remote)
        {
        }

        public override ChatElementType Type => ChatElementType.Video;

        public string Title { get; set; }

        public string Description { get; set; }

        public Uri MediaLinkUri { get; set; }

        public Uri ThumbnailPreviewImageUri { get; set; }
    }
}
