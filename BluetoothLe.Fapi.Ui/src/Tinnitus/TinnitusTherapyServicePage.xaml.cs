/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.Tinnitus {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TinnitusTherapyServicePage : ContentPage {
		public TinnitusTherapyServicePage () {
			// Loads the XAML-declared content; named elements are unset until this runs.
			InitializeComponent();
		}
	}
}
