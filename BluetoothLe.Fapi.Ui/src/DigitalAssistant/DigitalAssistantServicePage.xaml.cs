/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigitalAssistantServicePage : ContentPage
    {
        public DigitalAssistantServicePage()
        {
            // Loads the XAML-defined layout; any named elements are unset until this runs.
            this.InitializeComponent();
        }
    }
}
