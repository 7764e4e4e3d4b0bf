using BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectionPage : ContentPage
    {
        /// <summary>
        /// Lists the devices of ConnectionViewModel; the switch chooses between scanning and the
        /// paired devices.
        /// </summary>
        public ConnectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The switch has no command of its own, so its toggle runs the view model's
        /// ScanModeChanged after the binding has set ScanModeToggled.
        /// </summary>
        private void OnScanModeToggled(object sender, ToggledEventArgs e)
        {
            (BindingContext as ConnectionViewModel)?.ScanModeChanged?.Execute(null);
        }
    }
}
