using Xamarin.Forms;

using MauiPage = Microsoft.Maui.Controls.Page;

namespace Component.Core.Forms.Views
{
    /// <summary>
    /// Shows a page that stands only as a MAUI page inside a Xamarin.Forms view, where the program places a view rather than
    /// a page (an overlay of the drawer's pages); the page keeps its own binding context.
    /// </summary>
    public class MauiPageView : ContentView
    {
        public MauiPageView(MauiPage hostedPage)
        {
            HostedPage = hostedPage;
        }

        /// <summary>
        /// The MAUI page this view shows.
        /// </summary>
        public MauiPage HostedPage { get; }
    }
}
