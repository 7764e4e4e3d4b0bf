/*
 * Code-behind for a compiled XAML page; the constructor only loads the markup.
 */
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.ManualSteerableBeam
{
    [XamlCompilation(XamlCompilationOptions.Compile)]   
    public partial class MsbmPage
    {
        public MsbmPage()
        {
            InitializeComponent();
        }
    }
}
