/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
	[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
	public partial class DataLoggingPage : ContentPage
	{
		public DataLoggingPage()
		{
			// Creates the XAML-declared controls, so named elements exist only after this call.
			InitializeComponent();
		}
	}
}
