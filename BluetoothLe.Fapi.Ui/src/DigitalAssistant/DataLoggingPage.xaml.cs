/*
 * Code-behind for a XAML page compiled at build time; its constructor only loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataLoggingPage 
    {
        public DataLoggingPage()
        {
            InitializeComponent();
        }
    }
}
