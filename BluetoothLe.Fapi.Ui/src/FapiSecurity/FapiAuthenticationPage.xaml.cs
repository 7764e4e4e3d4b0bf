/*
 * Code-behind for the authentication page; its constructor only loads the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FapiSecurity
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FapiAuthenticationPage : ContentPage
    {
        public FapiAuthenticationPage()
        {
            InitializeComponent();
        }
    }
}
