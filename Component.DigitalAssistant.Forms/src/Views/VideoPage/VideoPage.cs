using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Views.VideoPage
{
    /// <summary>
    /// Plays the wrapped VideoViewModel's video in a web view under its title.
    /// </summary>
    public class VideoPage : ContentPage
    {
        public VideoPage()
        {
            this.SetBinding(TitleProperty, "ViewModel.Title");
            var webView = new WebView();
            webView.SetBinding(WebView.SourceProperty, "ViewModel.MediaLinkUri");
            Content = webView;
        }
    }
}
