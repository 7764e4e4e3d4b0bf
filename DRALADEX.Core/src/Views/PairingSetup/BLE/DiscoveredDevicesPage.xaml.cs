using Xamarin.Forms;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.Views.PairingSetup.BLE
{
	/// <summary>
	/// The hearing systems found by the Bluetooth scan (DiscoveredDevicesPageViewModel).
	/// </summary>
	public partial class DiscoveredDevicesPage : ContentPage
	{
		public DiscoveredDevicesPage(DiscoveredDevicesPageViewModel viewModel)
		{
			BindingContext = viewModel;
			InitializeComponent();
		}
	}
}
