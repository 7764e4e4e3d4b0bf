using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The sound balance tab of the home page (SoundBalanceViewModel).
	/// </summary>
	public partial class SoundBalanceView : ContentView
	{
		public SoundBalanceView()
		{
			InitializeComponent();

			// Like VolumeView, the view binds itself to its view model from the locator.
			BindingContext = BasicLocator.CurrentBasic.Resolve<SoundBalanceViewModel>();
		}
	}
}
