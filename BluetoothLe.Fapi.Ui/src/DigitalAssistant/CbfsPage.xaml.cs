/*
 * Xamarin.Forms page whose whole layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CbfsPage : ContentPage
	{
		public CbfsPage()
		{
			// Builds the XAML-defined controls; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
