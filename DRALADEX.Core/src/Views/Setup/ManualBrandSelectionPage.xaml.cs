using DRALADEX.Core.ViewModels.Setup;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.Setup
{
	/// <summary>
	/// The brand the app is set up for, found by name (ManualBrandSelectionViewModel).
	/// </summary>
	public partial class ManualBrandSelectionPage : ContentPage
	{
		public ManualBrandSelectionPage()
		{
			InitializeComponent();
		}

		public ManualBrandSelectionPage(ManualBrandSelectionViewModel manualBrandSelectionViewModel)
			: this()
		{
			BindingContext = manualBrandSelectionViewModel;
		}
	}
}
