using System;
using Foundation.Core.Ui.MVVM;

namespace Component.DigitalAssistant.Forms.ViewModel
{
    /// <summary>
    /// A video of the digital assistant: its title and the address the video page plays.
    /// </summary>
    public class VideoViewModel : PropertyChangedHandlerBase
    {
        private string _title;
        private Uri _mediaLinkUri;

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public Uri MediaLinkUri
        {
            get => _mediaLinkUri;
            set => SetValue(ref _mediaLinkUri, value);
        }
    }
}
