/*
 * Compiled XAML page whose layout comes from its markup. The constructor only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLE.Ui.DeviceMock
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceMockMainPage : ContentPage
    {
        public DeviceMockMainPage()
        {
            InitializeComponent();
        }
    }
}
