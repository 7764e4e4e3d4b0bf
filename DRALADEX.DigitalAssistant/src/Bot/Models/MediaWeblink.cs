/*
 * Media link with an optional description and preview image; a MediaLinkUri containing ".png" is
 * shown as an image, any other as a video.
 */
using System;

namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public class MediaWeblink
    {
        public string DescriptionText { get; set; }
        public Uri ThumbnailPreviewImageUri { get; set; }
        public Uri MediaLinkUri { get; set; }
    }
}
