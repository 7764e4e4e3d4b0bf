/*
 * Content page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace BluetoothLE.Ui.Connection
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class DebugBluetoothConnectionPage : ContentPage
  {
    public DebugBluetoothConnectionPage()
    {
      // Builds the XAML-declared controls; they exist only after this runs.
      InitializeComponent();
    }
  }
}
