/*
 * Code-behind for a XAML-compiled content page; its constructor does nothing beyond loading the
 * markup layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NaturalFocusPage : ContentPage
    {


        public NaturalFocusPage()
        {
            InitializeComponent();
        }
    }
}
