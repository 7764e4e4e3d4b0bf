/*
 * Code-behind for the extended data collection page; it only loads the compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExtendedDataCollectionPage : ContentPage
    {
        public ExtendedDataCollectionPage()
        {
            InitializeComponent();
        }
    }
}
