/*
 * Code-behind for a Xamarin.Forms page with no logic beyond its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FreeStyle.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FreeStyleSelectionPage : ContentPage
    {
        public FreeStyleSelectionPage()
        {
            // Loads the layout that was compiled at build time.
            InitializeComponent();
        }
    }
}
