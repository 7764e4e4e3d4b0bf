/*
 * Code-behind for the audiogram page, whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudiogramPage : ContentPage
    {
        public AudiogramPage()
        {
            // Builds the elements declared in the XAML; skipping it leaves the page empty.
            InitializeComponent();
        }
    }
}
