/*
 * Remote chat element for a video link, copying the thumbnail, link and description from a
 * MediaWeblink. Construction throws ArgumentNullException when the link is missing, and
 * interacting with the element passes the link to the openVideo callback.
 */
using System;
using DRALADEX.DigitalAssistant.Bot.Models;
using DRALADEX.DigitalAssistant.Chat.Enums;
using Xamarin.Forms;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class VideoChatElement : ChatElement
    {
        public override ChatElementType Type { get; }
        public override DateTime ReadDate { get; set; }
        public Uri ThumbnailPreviewImageUri { get; set; }
        public Uri MediaLinkUri { get; set; }
        public string DescriptionText { get; set; }

        public VideoChatElement(MediaWeblink mediaWeblink, Action<Uri> openVideo) : base(ChatElementSource.Remote,
            SessionType.DigitalAssistant)
        {
            Type = ChatElementType.Video;
            ThumbnailPreviewImageUri = mediaWeblink.ThumbnailPreviewImageUri;
            MediaLinkUri = mediaWeblink.MediaLinkUri ?? throw new ArgumentNullException();
            DescriptionText = mediaWeblink.DescriptionText;
            // Opens the MediaWeblink's own link as it is at the time of the interaction, not the
            // MediaLinkUri property, so later changes to that property do not change what opens.
            Interaction += async (element) => { openVideo(mediaWeblink.MediaLinkUri); };
        }
    }
}
