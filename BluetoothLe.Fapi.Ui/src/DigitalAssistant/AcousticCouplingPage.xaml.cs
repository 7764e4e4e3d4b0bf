/*
 * Code-behind for a XAML content page whose constructor only loads the compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AcousticCouplingPage : ContentPage
    {
        public AcousticCouplingPage()
        {
            InitializeComponent();
        }
    }
}
