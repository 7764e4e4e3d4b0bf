using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// An image with title and description; a tap opens the image.
    /// </summary>
    public class ImageChatElement : ChatElement
    {
        public ImageChatElement() : base(ChatElementSource.Remote)
        {
        }

        public override ChatElementType Type => ChatElementType.Image;

        public string ImageUri { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }
    }
}
