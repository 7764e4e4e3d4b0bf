/*
 * Xamarin.Forms page whose content comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FreeStyle.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdvancedFreeStylePage : ContentPage
    {
        public AdvancedFreeStylePage()
        {
            // Builds the controls declared in XAML; code using them must run after this call.
            InitializeComponent();
        }
    }
}
