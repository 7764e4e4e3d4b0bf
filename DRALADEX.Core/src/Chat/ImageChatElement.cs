/*
 * A chat element referencing an image by URI string. Its members match the frameless image
 * element; only the type differs, which shows in EasyName and in any type checks.
 */
using System;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat
{
    public class ImageChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public string ImageUri { get; set; }
        public DateTime CreatedDate { get; set; }

        public ImageChatElement(ChatElementSource source,
            SessionType sessionType,
            DateTime createdDate,
            ChatElementType type,
            string imageUri) : base(source, sessionType, createdDate, type)
        {
            ImageUri = imageUri;
            CreatedDate = createdDate;
        }
    }
}
