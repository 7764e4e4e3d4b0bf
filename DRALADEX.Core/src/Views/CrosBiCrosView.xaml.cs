using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The CROS/BiCROS tab of the home page: the two volume sliders (CrosBiCrosViewModel).
	/// </summary>
	public partial class CrosBiCrosView : ContentView
	{
		public CrosBiCrosView()
		{
			InitializeComponent();

			// Like VolumeView, the view binds itself to its view model from the locator.
			BindingContext = BasicLocator.CurrentBasic.Resolve<CrosBiCrosViewModel>();
		}
	}
}
