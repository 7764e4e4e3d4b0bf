/*
 * Code-behind for a page whose controls are declared in build-time-compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FitPacketPage : ContentPage
	{
		public FitPacketPage ()
		{
			// Builds the XAML-declared controls, so named elements are null before this call.
			InitializeComponent ();
		}
	}
}
