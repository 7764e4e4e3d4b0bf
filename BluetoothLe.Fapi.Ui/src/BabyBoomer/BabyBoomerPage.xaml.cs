/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.BabyBoomer
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class BabyBoomerPage : ContentPage
	{
		public BabyBoomerPage ()
		{
			// Builds the page's XAML-declared controls, so it must run before they are used.
			InitializeComponent ();
		}
	}
}
