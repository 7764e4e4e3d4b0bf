/*
 * Code-behind page whose constructor only loads the layout compiled from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class OwnVoiceDetectionPage : ContentPage
  {
    public OwnVoiceDetectionPage()
    {
      InitializeComponent();
    }
  }
}
