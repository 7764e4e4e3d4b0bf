/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLE.Ui.DeviceMock
{
	[XamlCompilation ( XamlCompilationOptions.Compile )]
	public partial class DisplayMockPropertyPage : ContentPage
	{	
		public DisplayMockPropertyPage ()
		{
			// Builds the XAML-declared controls; they must exist before the page uses them.
			InitializeComponent ();
		}
	}
}
