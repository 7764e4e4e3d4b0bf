/*
 * Remote image element that keeps its URI as text for display. On interaction, it passes the
 * absolute URI to the supplied openUri callback.
 */
using System;
using DRALADEX.DigitalAssistant.Chat.Enums;

namespace DRALADEX.DigitalAssistant.Chat
{
	public class ImageChatElement : ChatElement
	{
		public override ChatElementType Type { get; }
		public override DateTime ReadDate { get; set; }

		public string ImageUri { get; set; }

		public ImageChatElement(Uri imageUri, Action<string> openUri)
			: base(ChatElementSource.Remote, SessionType.DigitalAssistant)
		{
			Type = ChatElementType.Image;
			ImageUri = imageUri.ToString();

			Interaction += async (ChatElement element) =>
			{
				openUri(imageUri.AbsoluteUri);
			};
		}
	}
}
