using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The streaming tab of the home page (StreamingViewModel).
	/// </summary>
	public partial class StreamingView : ContentView
	{
		public StreamingView()
		{
			InitializeComponent();

			// Like VolumeView, the view binds itself to its view model from the locator.
			BindingContext = BasicLocator.CurrentBasic.Resolve<StreamingViewModel>();
		}
	}
}
