/*
 * Xamarin.Forms page whose layout comes from build-time compiled XAML; it adds no behaviour.
 */
using BluetoothLe.Fapi.Ui.FreeStyle.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FreeStyle.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SerializerFreeStylePage : ContentPage
	{
		public SerializerFreeStylePage()
		{
			// Builds the XAML-declared controls; without it the page stays empty.
			InitializeComponent();
		}
	}
}
