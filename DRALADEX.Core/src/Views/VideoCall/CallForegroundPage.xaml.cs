/*
 * Defines a content page whose XAML is compiled at build time, with no code-behind logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DRALADEX.Core.Views.VideoCall
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallForegroundPage : ContentPage
    {
        public CallForegroundPage()
        {
            // Builds the page's controls from its XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
