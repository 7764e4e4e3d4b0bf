using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The directional hearing tab of the home page (DirectionalHearingViewModel).
	/// </summary>
	public partial class DirectionalHearingView : ContentView
	{
		public DirectionalHearingView()
		{
			InitializeComponent();

			// Like VolumeView, the view binds itself to its view model from the locator.
			BindingContext = BasicLocator.CurrentBasic.Resolve<DirectionalHearingViewModel>();
		}
	}
}
