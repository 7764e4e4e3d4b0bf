/*
 * A chat element for a video: a required media link, an optional thumbnail and a description that
 * defaults to an empty string.
 */
using System;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat
{
    public class VideoChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }
        public Uri ThumbnailPreviewImageUri { get; set; }
        public Uri MediaLinkUri { get; set; }
        public string DescriptionText { get; set; }
        public DateTime CreatedDate { get; set; }

        public VideoChatElement(ChatElementSource source,
            SessionType sessionType,
            DateTime createdDate,
            ChatElementType type,
            Uri mediaUri,
            Uri thumbnailUri = null,
            string description = "") : base(source, sessionType, createdDate, type)
        {
            ThumbnailPreviewImageUri = thumbnailUri;
            // A null media URI throws ArgumentNullException after the base constructor has run and
            // the thumbnail is set, so no element is returned.
            MediaLinkUri = mediaUri ?? throw new ArgumentNullException();
            DescriptionText = description;
            CreatedDate = createdDate;
        }
    }
}
