/*
 * Page code-behind whose constructor only loads its compiled XAML markup; it holds no logic of its
 * own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class AutomaticReceiverDetectionPage : ContentPage
   {
      public AutomaticReceiverDetectionPage()
      {
         InitializeComponent();
      }
   }
}
