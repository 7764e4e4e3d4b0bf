using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigPage : ContentPage
    {
        /// <summary>
        /// ConfigViewModel has no bindings, so the page holds no controls.
        /// </summary>
        public ConfigPage()
        {
            InitializeComponent();
        }
    }
}
