/*
 * Code-behind for a Xamarin.Forms page compiled from XAML; its constructor just loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class GeneralHearingInstrumentDescriptionPage : ContentPage
    {
        public GeneralHearingInstrumentDescriptionPage()
        {
            InitializeComponent();
        }
    }
}
