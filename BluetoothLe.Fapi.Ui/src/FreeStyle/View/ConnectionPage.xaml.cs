/*
 * Code-behind for a Xamarin.Forms page whose content is defined entirely in XAML.
 */
using Foundation.Core.Ui.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FreeStyle.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectionPage : ContentPage
    {
        public ConnectionPage()
        {
            // Loads the compiled XAML layout; its named controls exist only after this call.
            InitializeComponent();
        }
    }
}
