/*
 * Code-behind for the FAPI data migration page; it only loads the compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.Migration
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FapiDataMigrationPage : ContentPage
    {
        public FapiDataMigrationPage()
        {
            this.InitializeComponent();
        }
    }
}
