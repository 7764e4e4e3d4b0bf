/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Foundation.Core.Ui;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLE.Ui.DeviceInformation
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class DisplayDevicePropertyPage : ContentPage
	{
		public DisplayDevicePropertyPage()
		{
			// Builds the XAML-declared controls; named elements stay null until this call.
			InitializeComponent();
		}
	}
}
