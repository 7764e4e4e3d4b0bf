/*
 * Code-behind for a Xamarin.Forms page whose content comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Log
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogSwitchPage : ContentPage
    {
        public LogSwitchPage()
        {
            // Named XAML elements stay null until this builds the page.
            InitializeComponent();
        }
    }
}
