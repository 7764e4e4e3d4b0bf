/*
 * Video page state: on navigation it sets a fixed title and takes the media URI from the
 * navigation payload.
 */
using System;
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    public class DigitalAssistantVideoViewModel : BaseViewModel, INavigateable
    {
        private string _title;
        private Uri _mediaLinkUri;

        public string Title
        {
            get { return _title; }
            set { SetValue(ref _title, value); }
        }

        public Uri MediaLinkUri
        {
            get { return _mediaLinkUri; }
            set { SetValue(ref _mediaLinkUri, value); }
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            Title = "Video";
            // A payload of another type throws an InvalidCastException; a null payload leaves the
            // URI null.
            MediaLinkUri = (Uri)arg.Payload;
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
