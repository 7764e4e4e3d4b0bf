/*
 * Code-behind for a XAML-compiled content page whose constructor only loads its markup-defined
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MicModePage : ContentPage
    {


        public MicModePage()
        {
            InitializeComponent();
        }
    }
}
