using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The tinnitus tab of the home page: one coupled or two separate sliders (TinnitusViewModel).
	/// </summary>
	public partial class TinnitusView : ContentView
	{
		public TinnitusView()
		{
			InitializeComponent();

			// Like VolumeView, the view binds itself to its view model from the locator.
			BindingContext = BasicLocator.CurrentBasic.Resolve<TinnitusViewModel>();
		}
	}
}
