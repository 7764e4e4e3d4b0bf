// Stand-in for Mopups' PopupPage: a content page shown on the popup stack over the app.
using Microsoft.Maui.Controls;

namespace Mopups.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
