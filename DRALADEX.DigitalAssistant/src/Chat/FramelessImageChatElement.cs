/*
 * Image element with a caller-chosen source and a plain string URI. Unlike ImageChatElement, it
 * registers no interaction, so tapping it does nothing.
 */
using DRALADEX.DigitalAssistant.Chat.Enums;
using System;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class FramelessImageChatElement: ChatElement
    {
		public override ChatElementType Type { get; }
		public override DateTime ReadDate { get; set; }

		public string ImageUri { get; set; }

		public FramelessImageChatElement(ChatElementSource source, string imageUri)
		   : base(source, SessionType.DigitalAssistant)
        {
            Type = ChatElementType.Image;
            ImageUri = imageUri;
        }
    }
}
