/*
 * Code-behind for a XAML-compiled content page whose constructor only loads the controls declared
 * in its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLE.Ui.DeviceInformation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DeviceMainPage : ContentPage
	{

		public DeviceMainPage()
		{
			InitializeComponent();
		}
	}
}
