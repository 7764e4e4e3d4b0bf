/*
 * Code-behind for a XAML page compiled at build time; its constructor only loads the page's
 * markup.
 */
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChannelGainPage 
    {
        public ChannelGainPage()
        {
            InitializeComponent();
        }
    }
}
