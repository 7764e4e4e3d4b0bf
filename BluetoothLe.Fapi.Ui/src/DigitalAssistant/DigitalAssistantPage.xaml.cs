using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigitalAssistantPage : ContentPage
    {
        /// <summary>
        /// Menu of the digital assistant services; the markup binds Title, Options and
        /// SelectedOption of DigitalAssistantViewModel.
        /// </summary>
        public DigitalAssistantPage()
        {
            InitializeComponent();
        }
    }
}
