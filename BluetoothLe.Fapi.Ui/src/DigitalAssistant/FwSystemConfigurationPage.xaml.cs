/*
 * Code-behind for a Xamarin.Forms page compiled from XAML; the constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FwSystemConfigurationPage : ContentPage
    {
        public FwSystemConfigurationPage()
        {
            InitializeComponent();
        }
    }
}
